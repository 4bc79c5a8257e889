using System;

namespace ExtListMotion.My
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute(@"MyTemplate", "8.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    internal class MyApplication : Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase
    {
        private static System.Collections.Generic.List<WeakReference> __ENCList = new System.Collections.Generic.List<WeakReference>();
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public MyApplication()
        {
            lock(__ENCList) {
                __ENCList.Add(new WeakReference(this));
            }
        }
        
        [System.Diagnostics.DebuggerHidden()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.STAThreadAttribute()]
        internal static void Main(global::System.String[] Args)
        {
            try {
                global::System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(global::Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase.UseCompatibleTextRendering);
            }
            finally {
            }
            global::ExtListMotion.My.MyProject.Application.Run(Args);
        }
    }
}
