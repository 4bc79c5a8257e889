using System;

namespace MotionBuilder4
{
    /// <summary>
    /// Carries the form type to switch to.
    /// </summary>
    public class FormTypeChangeEventArgs : EventArgs
    {
        public FormTypeChangeEventArgs(d.formType formType)
        {
            this.formType = formType;
        }
        public d.formType formType;
    }
}
