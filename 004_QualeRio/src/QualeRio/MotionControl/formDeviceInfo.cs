/*
 * A dockable window for device information: the constructor builds the tabs, runs UpdateInfo once,
 * then subscribes it to the device number change event, which closing removes again. LoadResource
 * reads named objects from the assembly's resources.
 */
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace QualeRio.MotionControl
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class formDeviceInfo : DockContent
    {
        public formDeviceInfo()
        {
            InitializeComponent();

            // Called directly once so the view reflects the current device before any change event
            // arrives.
            UpdateInfo(null, null);

            ElvaVia.WelredexSys.deviceNumberChangeEvent += UpdateInfo;

            // In Expert style the window can only float, never dock.
            if (AppSetup.t.style.StyleMode == d.StyleMode.Expert) DockAreas = DockAreas.Float;
        }

        private void formDeviceInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The event is static, so without this removal a closed form would keep receiving
            // calls.
            ElvaVia.WelredexSys.deviceNumberChangeEvent -= UpdateInfo;
        }

        private void UpdateInfo(object sender, EventArgs e)
        {

        }

        protected object LoadResource(String resourceName)
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            // The base name follows the assembly name, so renaming the assembly changes where
            // resources are looked up.
            String resouceNames = String.Format("{0}.Properties.Resources", assembly.GetName().Name);
            System.Resources.ResourceManager rm = new System.Resources.ResourceManager(resouceNames, assembly);

            return rm.GetObject(resourceName);
        }

        protected override void Dispose(bool disposing)
        {
            // Exceptions during disposal are logged, not rethrown.
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (NullReferenceException e)
            {
                ElvaVia.Log.Add(new ElvaVia.LogInfo(Text, "Disspose", e));
            }
            catch (Exception e)
            {
                ElvaVia.Log.Add(new ElvaVia.LogInfo(Text, "Disspose", e));
            }
        }
    }
}
