// Stand-in for the ActiveX slider Axmscomctl.AxSlider (an AxHost in the original): a plain TrackBar with the members
// the programs use. The control's saved state (OcxState) is kept but not read: with none the slider runs 0 to 100.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Axmscomctl
{
    public class AxSlider : TrackBar, ISupportInitialize
    {
        public AxSlider()
        {
            Minimum = 0;
            Maximum = 100;
            TickFrequency = 10;
            AutoSize = false;
        }

        /// <summary>The ActiveX saved state as the designer hands it (may be null).</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AxHost.State OcxState { get; set; }
    }
}
