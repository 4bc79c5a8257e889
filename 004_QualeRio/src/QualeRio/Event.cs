/*
 * Event argument classes that carry values from the code raising an event to its handlers; each
 * constructor stores its arguments in fields, and all but SetupModeChangeEventArgs expose them as
 * public fields.
 */
#region ● using
using System;
#endregion

namespace QualeRio
{
    public class SxSpeedChangeEventArgs : EventArgs
    {
        public int axisNo;
        public string form;
        public d.SpeedChageSource source;

        /// <summary>
        /// Only axisNo is set here; form stays null and source keeps its default value unless the
        /// raising code assigns them after construction.
        /// </summary>
        public SxSpeedChangeEventArgs(int axisNo)
        {
            this.axisNo = axisNo;

        }
    }

    public class SetupModeChangeEventArgs : EventArgs
    {
        bool isPropertyMode = false;

        public SetupModeChangeEventArgs(bool isPropertyMode)
        {
            this.isPropertyMode = isPropertyMode;
        }
    }

    public class MultiSelectEventArgs : EventArgs
    {
        public bool isMultiSelect = false;

        public MultiSelectEventArgs(bool isMultiSelect)
        {
            this.isMultiSelect = isMultiSelect;
        }
    }

    public class FormDisposeEventArgs : EventArgs
    {
        public ElvaVia.Item.IoType ioType;

        public int deviceNumber;

        /// <summary>
        /// Both values are stored unchanged, with no range check on deviceNumber.
        /// </summary>
        public FormDisposeEventArgs(ElvaVia.Item.IoType ioType, int deviceNumber)
        {
            this.ioType = ioType;
            this.deviceNumber = deviceNumber;
        }
    }

    public class FormTypeChangeEventArgs : EventArgs
    {
        public d.formType formType;

        public FormTypeChangeEventArgs(d.formType formType)
        {
            this.formType = formType;
        }
    }

    public class NaviInfoEventArgs : EventArgs
    {
        public string state;

        public NaviInfoEventArgs(string state)
        {
            this.state = state;
        }
    }
}
