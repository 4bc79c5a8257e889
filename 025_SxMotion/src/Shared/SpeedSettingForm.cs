namespace Shared
{
    /// <summary>The speed pattern dialog as this program names it: 021's MxMotion.SpeedSettingForm for the one axis given
    /// (its list shows axis i where entry i is not -1).</summary>
    public class SpeedSettingForm : MxMotion.SpeedSettingForm
    {
        public SpeedSettingForm(int nAxis) : base(Axes(nAxis), nAxis + 1) { }

        static int[] Axes(int nAxis)
        {
            int[] anAxes = new int[nAxis + 1];   // none selected (-1): an empty list
            for (int i = 0; i < anAxes.Length; i++) anAxes[i] = i == nAxis ? i : -1;
            return anAxes;
        }
    }
}
