/*
 * Loads the pulse-type motion boards through the native motion library, enumerates their motion
 * and digital I/O devices, and registers each board in the shared device list, the device tree and
 * the DI/DO ribbon panels. A single load call reports the total axis count, and every later step
 * is skipped when that count is zero. Each board gets a DeviceInfo with one motion group, plus
 * optional DI and DO windows and buttons. An extra aggregate entry spanning all axes follows the
 * boards. The finished tree node is added last.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static CMDLL.SafeNativeMethods;
using MotionBuilder4.Properties;
using WeifenLuo.WinFormsUI.Docking;
using static MotionBuilder4.d;

namespace MotionBuilder4
{
    public partial class frmMain : Form
    {
        public void DeviceLoad_Pulse()
        {
            // Set before the load so the loading text and any code reading this field know which
            // bus is being brought up.
            Device.loadingDeviceType = DevType.PCI_Pulse;
            Loading.UpdateText(String.Format("Device loading.. (" + Device.loadingDeviceType + ")"));
            TMotDevEnum devices = new TMotDevEnum();
            TDioDevEnum dioDevices = new TDioDevEnum();

            int axis = 0;

            try
            {
                // Receives the total axis count across all boards by reference. Enumeration runs
                // only when the load returns 0.
                errorCode = cmmGnDeviceLoad(AppSetup.deviceResetOnLoad, ref axis);
                ucLogView.sLog.Add("-", "cmmGnDeviceLoad", String.Format("isResetDevice = true. numAxes = {0}", axis), errorCode, Log.logType.Command);
                if (errorCode == 0)
                {
                    errorCode = cmmAdvEnumMotDevices(ref devices);
                    ucLogView.sLog.Add("-", "cmmAdvEnumMotDevices", "", errorCode, Log.logType.Command);

                    errorCode = cmmAdvEnumDioDevices(ref dioDevices);
                    ucLogView.sLog.Add("-", "cmmAdvEnumDioDevices", "", errorCode, Log.logType.Command);
                }
            }
            catch (BadImageFormatException)
            {
                ucLogView.sLog.Add(DevType.PCI_Pulse.ToString(), "DeviceLoad", "DLL does not match the version of OS", 100, Log.logType.Error);
            }
            catch (DllNotFoundException)
            {
                ucLogView.sLog.Add(DevType.PCI_Pulse.ToString(), "DeviceLoad", "File not found : Cmmsdk.DLL", 100, Log.logType.Error);
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add(DevType.PCI_Pulse.ToString(), "DeviceLoad", ex.Message.ToString(), 100, Log.logType.Error);
            }

            // A zero axis count means nothing usable was loaded, so no device, tree node or button
            // is created.
            if (axis != 0)
            {
                string ionName = string.Empty;
                TreeNode treeNode = new TreeNode();
                treeNode.Name = "Motion_00";
                treeNode.Text = "Pulse Motion";
                // Each board adds exactly one entry below, followed by the aggregate entry. This
                // value is therefore the index the aggregate entry will get. Example: 2 existing
                // entries and 3 boards give Tag 5.
                treeNode.Tag = List.device.Count + devices.numDevs;

                for (int device = 0; device < devices.numDevs; device++)
                {
                    // Only the listed IDs change the name. An unlisted ID keeps whatever
                    // deviceName held before, such as the previous board's name.
                    switch (devices.Dev[device].deviceID.ToString("x4").ToUpper())
                    {
                        case "A502":
                            deviceSetup.deviceName = "WELREDEX-LX502";
                            break;
                        case "A504":
                            deviceSetup.deviceName = "WELREDEX-LX504";
                            break;
                        case "A508":
                            deviceSetup.deviceName = "WELREDEX-LX508";
                            break;
                        case "A534":
                            deviceSetup.deviceName = "WELREDEX-LX534";
                            break;
                        case "A544":
                            deviceSetup.deviceName = "WELREDEX-LX504a";
                            break;
                        case "FE50":
                            deviceSetup.deviceName = "WELREDEX-SRC508";
                            break;
                    }

                    DeviceInfo setupDevice = new DeviceInfo(deviceSetup.deviceName, DevType.PCI_Pulse, (int)devices.Dev[device].deviceID, true);
                    // Writes the constructed name back so the shared setup field matches this
                    // board.
                    deviceSetup.deviceName = setupDevice.name;

                    setupDevice.GetVerison();

                    // The Tag equals the index setupDevice gets when it is added at the end of
                    // this iteration.
                    treeNode.Nodes.Add(new TreeNode()
                    {
                        Name = String.Format("Motion_{0:00}", 0),
                        Text = String.Format("[{0}] {1}", device, setupDevice.name),
                        Tag = List.device.Count
                    });

                    setupDevice.motionList.Add(new DeviceInfo_Motion(DevType.PCI_Pulse, setupDevice.deviceProperty,
                        setupDevice.motionList.Count,
                        (int)devices.Dev[device].numAxes,
                        (int)devices.Dev[device].iniAxis));

                    // Finds the first DIO entry flagged as belonging to a motion board. The board
                    // at position n is then paired with DIO entry n plus this offset. Example: if
                    // the first flagged entry is at 2, board 1 reads entry 3. With no flagged
                    // entry, the loop ends at numDevs.
                    int dioDeviceNumber = 0;
                    for (dioDeviceNumber = 0; dioDeviceNumber < dioDevices.numDevs; dioDeviceNumber++)
                        if (dioDevices.Dev[dioDeviceNumber].bMotionDevice)
                            break;

                    if (dioDevices.Dev[device + dioDeviceNumber].diNum != 0)
                    {
                        switch (dioDevices.Dev[device + dioDeviceNumber].diNum)
                        {
                            case 32: ionName = "WELREDEX-TM403"; break;
                            case 16: ionName = "WELREDEX-TM404"; break;
                            default: ionName = "Digital In"; break;
                        }

                        // The button count is read before the button is added. This lets the tree
                        // node name, the formDIO index and the new button's position all share one
                        // number.
                        treeNode.Nodes[device].Nodes.Add(new TreeNode() { Text = ionName, Name = String.Format("DI_{0:00}", diBtnList.Count) });
                        setupDevice.diList.Add(new formDIO(DevType.PCI_Pulse, IoSubType.NONE, false, diBtnList.Count, 0, diBtnList.Count, dioDevices.Dev[device + dioDeviceNumber].diNum, dioDevices.Dev[device + dioDeviceNumber].diIniChan, IntPtr.Zero));
                        // rnd.Next(0, 2) yields 0 or 1, while rnd.Next(8, 9) always yields 8, so
                        // only the large icon varies.
                        diBtnList.Add(new RibbonButton { CheckOnClick = true, Image = imgList[rnd.Next(0, 2)], SmallImage = imgList[rnd.Next(8, 9)], Text = setupDevice.name });
                        rbPnlDi.Items.Add(diBtnList[diBtnList.Count - 1]);
                    }

                    if (dioDevices.Dev[device + dioDeviceNumber].doNum != 0)
                    {
                        switch (dioDevices.Dev[device + dioDeviceNumber].doNum)
                        {
                            case 32: ionName = "WELREDEX-TM402"; break;
                            case 16: ionName = "WELREDEX-TM404"; break;
                            default: ionName = "Digital Out"; break;
                        }

                        // Mirrors the DI branch, but uses the DO list and passes true to formDIO.
                        treeNode.Nodes[device].Nodes.Add(new TreeNode() { Text = ionName, Name = String.Format("DO_{0:00}", doBtnList.Count) });
                        setupDevice.doList.Add(new formDIO(DevType.PCI_Pulse, IoSubType.NONE, true, doBtnList.Count, 0, doBtnList.Count, dioDevices.Dev[device + dioDeviceNumber].doNum, dioDevices.Dev[device + dioDeviceNumber].doIniChan, IntPtr.Zero));
                        // rnd.Next(3, 5) yields 3 or 4, and rnd.Next(9, 10) always yields 9.
                        doBtnList.Add(new RibbonButton { CheckOnClick = true, Image = imgList[rnd.Next(3, 5)], SmallImage = imgList[rnd.Next(9, 10)], Text = setupDevice.name });
                        rbPnlDo.Items.Add(doBtnList[doBtnList.Count - 1]);
                    }
                    List.device.Add(setupDevice);
                }
                // Adds the aggregate entry covering every axis reported by the load call, starting
                // at axis 0. Its index matches the Tag set on the parent tree node.
                List.device.Add(new DeviceInfo("Pulse_ALL", DevType.PCI_Pulse, List.device.Count, true));
                List.device[List.device.Count - 1].motionList.Add(new DeviceInfo_Motion(DevType.PCI_Pulse,
                                                        List.device[List.device.Count - 1].deviceProperty,
                                                        List.device.Count - 1,
                                                        axis,
                                                        0));
                List.device[List.device.Count - 1].GetVerison();

                // The tree node is added only after all its children and the aggregate entry are
                // in place.
                deviceTreeList.Add(treeNode);
            }
            else
                ucLogView.sLog.Add(DevType.PCI_Pulse.ToString(), "DeviceLoad", "Axis is nothing", 100, Log.logType.Error);
        }
    }
}
