// Stand-in for the graph ActiveX control's saved state (what a form's designer keeps in OcxState):
// the X range and the plot channels the control starts with. It holds no licence key.
namespace Graph
{
    using System;
    using System.Runtime.Serialization;
    using System.Windows.Forms;

    [Serializable]
    public class GraphState : AxHost.State, ISerializable
    {
        public double XMin, XMax;
        public string[] ChannelTitles;
        public uint[] ChannelColors;

        public GraphState(double xMin, double xMax, string[] channelTitles, uint[] channelColors)
            : base(new System.IO.MemoryStream(), 1, false, null)
        {
            XMin = xMin;
            XMax = xMax;
            ChannelTitles = channelTitles;
            ChannelColors = channelColors;
        }

        protected GraphState(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            XMin = info.GetDouble("XMin");
            XMax = info.GetDouble("XMax");
            ChannelTitles = (string[])info.GetValue("ChannelTitles", typeof(string[]));
            ChannelColors = (uint[])info.GetValue("ChannelColors", typeof(uint[]));
        }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("XMin", XMin);
            info.AddValue("XMax", XMax);
            info.AddValue("ChannelTitles", ChannelTitles);
            info.AddValue("ChannelColors", ChannelColors);
        }

        /// <summary>Gives the graph this state's X range and its channels, all on X axis 0 and Y axis 0.</summary>
        public void ApplyTo(GraphControl graph)
        {
            graph.SetXAxisRange(0, XMin, XMax, 1);
            for (int i = 0; i < ChannelTitles.Length; i++)
            {
                graph.AddPlotChannel(0, 0, ChannelColors[i]);
                graph.Channels[i].Title = ChannelTitles[i];
            }
        }
    }
}
