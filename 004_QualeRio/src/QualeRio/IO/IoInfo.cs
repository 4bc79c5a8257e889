/*
 * Holds per-form I/O settings. CntParameter wraps a formCounter so a property grid can edit its
 * name, refresh interval and one channel's name; each edit is pushed to the form's caption or tree
 * view, and the name and interval setters raise change events. FormIoInfo is a plain record of
 * device and channel fields.
 */
using System;
using ElvaVia;
using Shared004;

namespace QualeRio.IO
{
    /// <summary>
    /// Property-grid adapter; the Category, Description and DisplayName attributes set how each
    /// property is grouped and labeled in the grid.
    /// </summary>
    public class CntParameter
    {
        public delegate void FormNameChangeHandler(object sender, NameChangeEventArgs e);
        public delegate void UpdateIntervalHandler(object sender, UpdateIntervalEventArgs e);

        public event FormNameChangeHandler FormNameChangeEvent;
        public event UpdateIntervalHandler UpdateIntervalChangeEvent;
        
        protected formCounter pf;
        protected string formName;

        /// <summary>
        /// Selects which entry of pf.info.chList ChannelName reads and writes.
        /// </summary>
        public int   channelNumber = 0;

        public CntParameter(formCounter pf)
        {
            this.pf = pf;
            this.formName = pf.info.name;
        }

        [System.ComponentModel.Category("Form")]
        [System.ComponentModel.Description("Form 의 이름을 변경합니다.")]
        [System.ComponentModel.DisplayName("Form Name")]
        public string FormName
        {
            get
            {
                return this.formName;
            }
            // Updates the stored name, the form caption and the tree's root node text, then raises
            // FormNameChangeEvent with the new name.
            set
            {
                this.formName = value;
                pf.Text = FormName;
                if (pf.tvwChList.Nodes.Count > 0)
                    pf.tvwChList.Nodes[0].Text = FormName;

                FormNameChangeEvent(this, new NameChangeEventArgs(formName));
            }
        }

        [System.ComponentModel.Description("Form의 갱신 주기를 설정합니다.")]
        [System.ComponentModel.Category("Form")]
        [System.ComponentModel.DisplayName("Update Interval")]
        public string UpdateInterval
        {
            get
            {
                return v.cntUpdateInterval.ToString();
            }
            set
            {
                // Text that does not parse resets the interval to 50, so "abc" gives 50 and "100"
                // gives 100. The event is raised in both cases, with a null sender.
                if (!int.TryParse(value, out v.cntUpdateInterval))   v.cntUpdateInterval = 50;
                UpdateIntervalChangeEvent(null, new UpdateIntervalEventArgs(v.cntUpdateInterval));
            }
        }

        [System.ComponentModel.DisplayName("Name")]
        [System.ComponentModel.Description("Channel 의 이름을 변경합니다.")]
        [System.ComponentModel.Category("Channel")]
        public string ChannelName
        {
            get
            {
                // channelNumber must be a valid index into pf.info.chList before the grid reads this
                // property.
                return pf.info.chList[channelNumber].name;
            }
            // Writes the name into chList and mirrors it onto the matching child node under the
            // tree's root.
            set
            {
                pf.info.chList[channelNumber].name = value;
                // The root node's children are assumed to follow pf.info.chList order, so channel N's text
                // is at Nodes[0].Nodes[N].
                pf.tvwChList.Nodes[0].Nodes[channelNumber].Text = pf.info.chList[channelNumber].name;
            }
        }
    }

    /// <summary>
    /// Describes one form's device binding: device type and identity, handle, and the channel range
    /// given by chOffset and chCount.
    /// </summary>
    public class FormIoInfo
    {
        public DevType devType;
        public int slaveInfo;
        public int deviceIndex;
        public int deviceID;
        public int chCount;
        public int chOffset;
        public IntPtr hDevice;
        public bool isDo;             // AO, DO 등의 채널
        public int  indexOnDevice;    // flash에 채널 저장할때의 index
        public string name;

        public FormIoInfo()
        {
        }
    }
}
