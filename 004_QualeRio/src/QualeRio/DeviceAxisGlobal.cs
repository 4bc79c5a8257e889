/*
 * Keeps the program-wide selection of device, motion entry, axis and axis mask in static fields
 * and announces changes through static events. Setting CurrentDevice clears v.isMainStateRun,
 * picks the device's first motion entry and runs DeviceChange. DeviceChange stops the motion
 * timers, moves CurrentAxis to the first axis while isDevNumberChanging suppresses the axis event,
 * raises deviceNumberChangeEvent and restarts the timers. CurrentMotion refills Item's sync, home
 * and axis-name fields. The axis and mask setters raise events only after v.isLoadComplete is set.
 */
using System;

namespace QualeRio
{
    public static class Device
    {
        //事件解器
        public delegate void deviceNumberChangeHandler(object sender, EventArgs e);

        public static event deviceNumberChangeHandler deviceNumberChangeEvent;

        //當前類別
        public static DeviceInfo CurrentDevice
        {
            get
            {
                return currentDevice;
            }
            set
            {
                // Setting the same device again, or any device while none are listed, returns
                // before the flag is cleared or any event runs.
                if (currentDevice == value) return;
                if (List.device.Count == 0) return;

                v.isMainStateRun = false;
                System.Threading.Thread.Sleep(20);
                // The empty case writes the motion field directly because the CurrentMotion setter
                // returns early when the new device has no motion entries, which would leave the
                // old device's motion selected.
                currentDevice = value;

                //動作裝座位置不為空
                if (currentDevice.motionList.Count != 0) CurrentMotion = currentDevice[0];
                else motion = null;

                //裝置改變
                DeviceChange();

                v.isMainStateRun = true;
            }
        }
        public static DeviceInfo_Motion CurrentMotion
        {
            get { return motion; }
            set
            {
                // Reselecting the current motion returns at once, so Item is not refilled.
                if (motion == value) return;
                if (CurrentDevice.motionList.Count == 0) return;

                motion = value;

                // NEMO sets only homeMode, so syncType and syncMethod keep the values from the
                // last PULSE or ETHERCAT motion; any other property leaves all three untouched.
                switch (motion.deviceProperty)
                {
                    case d.DeviceProperty.PULSE:
                        Item.syncType = Item.syncType_P;
                        Item.syncMethod = Item.syncMethod_P;
                        Item.homeMode = Item.homeMode_P;
                        break;
                    case d.DeviceProperty.NEMO:
                        Item.homeMode = Item.homeMode_N;
                        break;
                    case d.DeviceProperty.ETHERCAT:
                        Item.syncType = Item.syncType_E;
                        Item.syncMethod = Item.syncMethod_E;
                        Item.homeMode = Item.homeMode_E;
                        break;
                }

                // Each axis writes its label at index axisNumber, so axis numbers must run 0 to
                // AxisCount-1; axis 2 named Z gives "[2] Z" in slot 2, and a number at or above
                // AxisCount throws IndexOutOfRangeException.
                Item.axisNumber = new string[CurrentMotion.AxisCount];
                CurrentMotion.axisList.ForEach(x => Item.axisNumber[x.axisNumber] = string.Format("[{0}] {1}", x.axisNumber, x.AxisName));
            }
        }

        private static DeviceInfo currentDevice;
        private static DeviceInfo_Motion motion;

        public static bool isDevNumberChanging = false;
        public static int prvDeviceNumber = -1;
        public static d.DevType loadingDeviceType;
        
        private static void changingHandler(DeviceInfo_Motion dim)
        {
            v.isMainStateRun = false;

            //停止所有監控定時器。
            List.motionTimer.ForEach(x => x.Stop());

            // While this is set, Axis.AxisChange skips its event, so the CurrentAxis assignment
            // below raises no axisNumberChangeEvent ahead of the device event.
            isDevNumberChanging = true;

            if (AppSetup.isMotionOne && CurrentMotion != null)
            {
                foreach (AxisInfo a in CurrentMotion.axisList)
                {
                    a.isVisible = false;
                }
                // This line and the loop above run only when CurrentMotion is set.
                if (CurrentMotion.AxisCount != 0) CurrentMotion[0].isVisible = true;
            }

            if (CurrentMotion != null && CurrentMotion.AxisCount > 0)
            {
                Axis.CurrentAxis = CurrentMotion[0];
                // The CurrentAxis setter just stored the previous selection's axis number in
                // prvAxisNumber; this discards it.
                Axis.prvAxisNumber = -1;
            }
            if (CurrentMotion != null) CurrentMotion.MonitorAxis.MonitorAxisUpdate();

            // Reached only through DeviceChange, which checks for subscribers first; sender and
            // args are null.
            deviceNumberChangeEvent(null, null);

            isDevNumberChanging = false;

            v.isMainStateRun = true;

            //啟動所有監控定時器。
            List.motionTimer.ForEach(x => x.Start());
        }

        public static void DeviceChange()
        {
            if (deviceNumberChangeEvent != null) changingHandler(CurrentMotion);
        }
    }

    public static class Axis
    {
        //事件解器
        public delegate void axisNumberChangeHandler(object sender, EventArgs e);

        public static event axisNumberChangeHandler axisNumberChangeEvent;

        //當前類別
        public static AxisInfo CurrentAxis
        {
            // With no current motion, or one with no axes, readers get emptyAxis rather than
            // whatever the field last held.
            get 
            { 
                //判断动作装置是否存在
                if (Device.CurrentMotion == null) return emptyAxis;
                //判断装置的轴是否为空
                else if (Device.CurrentMotion.AxisCount == 0) return emptyAxis;
                else return currentAxis;
            }
            // Device.CurrentMotion must be non-null here, since AxisCount is read unchecked; there
            // is no equality test, so assigning the same axis still updates prvAxisNumber and can
            // raise the event.
            set
            {
                //保存原有轴
                if (currentAxis != null) prvAxisNumber = currentAxis.axisNumber;

                if (Device.CurrentMotion.AxisCount != 0)
                {
                    currentAxis = value;
                    if(v.isLoadComplete)AxisChange();
                }
                //无轴
                else currentAxis = emptyAxis;
            }
        }

        private static AxisInfo currentAxis;

        public static int prvAxisNumber = -1;
        public static AxisInfo emptyAxis;

        public static void AxisChange()
        {
            if (axisNumberChangeEvent != null)
                if (!Device.isDevNumberChanging) axisChangingHandler();
        }

        private static void axisChangingHandler()
        {
            axisNumberChangeEvent(null, null);
        }
    }

    public static class AxisMask
    {
        //事件解器
        public delegate void axisMaskChangeHandler(object sender, AxisMaskChangeEventArgs e);

        public static event axisMaskChangeHandler axisMaskChangeEvent;

        //當前類別
        public static int CurrentAxisMask
        {
            get { return currentAxisMask; }
            set
            {
                if (currentAxisMask == value) return;

                currentAxisMask = value;

                // Changes made before v.isLoadComplete, or with no subscribers, are stored
                // silently and leave prvAxisMask unchanged.
                if (v.isLoadComplete && axisMaskChangeEvent != null)
                {
                    // prvAxisMask is the last mask announced: with it at 3, setting 6 unheard then
                    // 3 again passes the equality test above but matches here, so no event fires.
                    if (prvAxisMask != currentAxisMask)
                    {
                        axisMaskChangeEvent(null,new AxisMaskChangeEventArgs (currentAxisMask));
                        prvAxisMask = currentAxisMask;
                    }
                }
            }
        }

        private static int prvAxisMask = 0;
        private static int currentAxisMask = 0;
    }
}
