using System.Collections.Generic;

namespace ElvaVia
{
    /// <summary>
    /// The motion part of a device: axisCount axes from axisStart, on one node, one axis object
    /// each (made by the bus variant: servo axes on a board, pulse axes on a node's motion module).
    /// </summary>
    public abstract partial class Info_Mot
    {
        public Info_Dev devInfo;
        public string name;
        public int nodeID;
        public List<Info_Axis> axisList = new List<Info_Axis>();

        protected Info_Mot(Info_Dev devInfo, int axisCount, int axisStart, string name, int nodeID)
        {
            this.devInfo = devInfo;
            this.name = name;
            this.nodeID = nodeID;
            for (int i = 0; i < axisCount; i++)
            {
                AInfo info = new AInfo { axisIndex = i, axisID = axisStart + i, nodeID = nodeID };
                axisList.Add(CreateAxis(info));
            }
        }

        protected abstract Info_Axis CreateAxis(AInfo info);

        /// <summary>
        /// ID of the device (board) the driver calls go to.
        /// </summary>
        public int ID { get { return devInfo.ID; } }

        public int AxisCount { get { return axisList.Count; } }

        /// <summary>
        /// The motion sits on a node of a servo network (a pulse motion module), not on the board.
        /// </summary>
        protected bool IsNode { get { return devInfo.parent != null; } }
    }

    public class Info_Mot_RTEX : Info_Mot
    {
        public Info_Mot_RTEX(Info_Dev devInfo, int axisCount, int axisStart, string name, int nodeID) : base(devInfo, axisCount, axisStart, name, nodeID) { }
        protected override Info_Axis CreateAxis(AInfo info) { return IsNode ? new Info_Axis_RTEX_Pulse(this, info) : (Info_Axis)new Info_Axis_RTEX(this, info); }
    }

    public class Info_Mot_MLink2 : Info_Mot
    {
        public Info_Mot_MLink2(Info_Dev devInfo, int axisCount, int axisStart, string name, int nodeID) : base(devInfo, axisCount, axisStart, name, nodeID) { }
        protected override Info_Axis CreateAxis(AInfo info) { return IsNode ? new Info_Axis_MLink2_Pulse(this, info) : (Info_Axis)new Info_Axis_MLink2(this, info); }
    }

    public class Info_Mot_MLink3 : Info_Mot
    {
        public Info_Mot_MLink3(Info_Dev devInfo, int axisCount, int axisStart, string name, int nodeID) : base(devInfo, axisCount, axisStart, name, nodeID) { }
        protected override Info_Axis CreateAxis(AInfo info) { return IsNode ? new Info_Axis_MLink3_Pulse(this, info) : (Info_Axis)new Info_Axis_MLink3(this, info); }
    }

    public class Info_Mot_SSCNET : Info_Mot
    {
        public Info_Mot_SSCNET(Info_Dev devInfo, int axisCount, int axisStart, string name, int nodeID) : base(devInfo, axisCount, axisStart, name, nodeID) { }
        protected override Info_Axis CreateAxis(AInfo info) { return new Info_Axis_SSCNET(this, info); }
    }
}
