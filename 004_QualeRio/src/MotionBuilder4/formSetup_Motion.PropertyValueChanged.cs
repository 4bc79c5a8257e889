/*
 * Applies one edit from the setup property grid to the in-memory motion configuration, and for a
 * few settings sends it straight to the device driver. The new value arrives as text and is turned
 * into the axis field's type by a lookup table, a comparison with an entry of an Item array, or
 * parsing. A renamed axis affects only the current axis. Any other edit goes to every selected
 * axis of Device.CurrentMotion, and in single-axis mode the selection is first cut down to the
 * current axis. When some numeric text will not parse, a fallback is stored, written back into the
 * devType grid object, and pgSetup is refreshed so the grid shows the stored value. Edits to speed
 * and home speed rebuild the axis speed pattern right after the value is stored.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using WeifenLuo.WinFormsUI.Docking;

namespace MotionBuilder4
{
    public partial class formSetup_Motion : DockContent
    {
        /// <summary>
        /// Grid event handler. It matches e.ChangedItem.Label against exact label strings, so a
        /// label changed in the grid object must also change here or the edit is silently dropped.
        /// </summary>
        public void pgSetup_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            // The "as string" cast gives null for a value that is not a string, so such an edit
            // returns without touching any axis.
            string changedValue = e.ChangedItem.Value as string;
            if (changedValue == null) return;

            // Scratch parse targets shared by all cases and all loop passes. TryParse sets its out
            // value to 0 on failure, so cases with no fallback store 0.
            double dVal = 0.0d;
            int iVal = 0;
            uint uVal = 0;

            // The name is written to Axis.CurrentAxis alone, even when several axes are selected.
            if (e.ChangedItem.Label.Equals("Axis Name"))
            {
                Axis.CurrentAxis.AxisName = changedValue;
            }
            else
            {
                // In single-axis mode the selection is cleared on every entry of axisList and only
                // the current axis is marked. This changes the stored selection, not just this
                // edit, so the loop below touches that axis alone.
                if (AppSetup.isMotionOne)
                {
                    foreach (AxisInfo axis in Device.CurrentMotion.axisList)
                        axis.isSelected = false;
                    Axis.CurrentAxis.isSelected = true;
                }

                // Walks the axes by index through the CurrentMotion indexer and skips unselected
                // ones. Each selected axis gets the same value, and i is also passed to native
                // calls that take an axis index.
                for (int i = 0; i < Device.CurrentMotion.AxisCount; i++)
                {
                    if (!Device.CurrentMotion[i].isSelected)
                        continue;

                    switch (e.ChangedItem.Label)
                    {
                        // ----- 펄스 
                        case "Pulse Output Mode": Device.CurrentMotion[i].OutMode = Item.outputMode.ArrayFind(changedValue); break;
                        // Every comparison with element 1 of Item.enable, Item.logic,
                        // Item.stopMode or Item.absMode treats that entry as "on". Any other text,
                        // including element 0, gives false or 0.
                        case "Encoder Input Mode": Device.CurrentMotion[i].InMode = Item.inputMode.ArrayFind(changedValue); break;
                        // IsReverse is stored as the int 1 or 0, not as a bool.
                        case "Feedback Direction": Device.CurrentMotion[i].IsReverse = changedValue.Equals(Item.enable[1]) ? 1 : 0; break;
                        case "EA/EB Filter": Device.CurrentMotion[i].Logic_FilterEnable = changedValue.Equals(Item.logic[1]); break;
                        case "In/Out Ratio":
                            // Text that is not an integer, such as "2.5", fails int.TryParse. The
                            // grid text is then reset to "1", the grid is redrawn, and 1 is
                            // stored.
                            if (!int.TryParse(changedValue, out iVal))
                            {
                                devType.InoutRatio = "1";
                                pgSetup.Refresh();
                                iVal = 1;
                            }
                            Device.CurrentMotion[i].InoutRatio = iVal;
                            break;
                        // Feedback Speed is not kept on the axis object. It is sent to the driver
                        // at once. The PCI_Pulse call takes no axis index, the cEIP call passes i,
                        // and other device types ignore the edit.
                        case "Feedback Speed":
                            if (Device.CurrentMotion.deviceType == d.DevType.PCI_Pulse)
                                CMDLL.SafeNativeMethods.cmmCfgSetActSpdCheck(changedValue.Equals(Item.enable[1]) ? 1 : 0, 50);
                            else if (Device.CurrentMotion.deviceType == d.DevType.cEIP)
                                CEDLL.SafeNativeMethods.cemCfgActSpdCheck_Set(i, changedValue.Equals(Item.enable[1]) ? 1 : 0, 50);
                            break;
                        case "Alarm Logic": Device.CurrentMotion[i].Logic_Alarm = changedValue.Equals(Item.logic[1]); break;
                        case "Origin Logic": Device.CurrentMotion[i].Logic_ORG = changedValue.Equals(Item.logic[1]); break;
                        case "EL Stop Mode": Device.CurrentMotion[i].ElStopMode = changedValue.Equals(Item.stopMode[1]); break;
                        case "SoftLimit Stop Mode": Device.CurrentMotion[i].SoftLimitStopMode = changedValue.Equals(Item.stopMode[1]); break;
                        case "Alarm Stop Mode": Device.CurrentMotion[i].AlarmStopMode = changedValue.Equals(Item.stopMode[1]); break;
                        // The Ignore and the Logic cases for the same limit both write Logic_NEL
                        // or Logic_PEL, but they compare against different arrays (Item.enable
                        // against Item.logic).
                        case "EL(-) Ignore": Device.CurrentMotion[i].Logic_NEL = changedValue.Equals(Item.enable[1]); break;
                        case "EL(+) Ignore": Device.CurrentMotion[i].Logic_PEL = changedValue.Equals(Item.enable[1]); break;
                        // After storing the negative limit logic, on PULSE devices the grid text
                        // for the positive limit is rewritten from that axis's stored Logic_PEL,
                        // so the other limit's display matches what is stored.
                        case "EL(-) Logic":
                            Device.CurrentMotion[i].Logic_NEL = changedValue.Equals(Item.logic[1]);
                            if (Device.CurrentMotion.deviceProperty.HasFlag(d.DeviceProperty.PULSE))
                                devType.PelLogic = Device.CurrentMotion[i].Logic_PEL ? Item.logic[1] : Item.logic[0];
                            break;
                        // Mirror of the case above: stores the positive logic, then refreshes the
                        // negative limit's grid text from Logic_NEL on PULSE devices.
                        case "EL(+) Logic":
                            Device.CurrentMotion[i].Logic_PEL = changedValue.Equals(Item.logic[1]);
                            if (Device.CurrentMotion.deviceProperty.HasFlag(d.DeviceProperty.PULSE))
                                devType.NelLogic = Device.CurrentMotion[i].Logic_NEL ? Item.logic[1] : Item.logic[0];
                            break;
                        case "EL(-) Signal Type": Device.CurrentMotion[i].NelType = Item.nelSignal.ArrayFind(changedValue); break;
                        case "EL(+) Signal Type": Device.CurrentMotion[i].PelType = Item.pelSignal.ArrayFind(changedValue); break;
                        case "Inposition Enable": Device.CurrentMotion[i].Logic_InpEnable = changedValue.Equals(Item.enable[1]); break;
                        case "Inposition Logic": Device.CurrentMotion[i].Logic_INP = changedValue.Equals(Item.logic[1]); break;
                        case "MasterInposition Enable": Device.CurrentMotion[i].MasterInpositionEnable = changedValue.Equals(Item.enable[1]); break;
                        // An unparsable range falls back to 100, which is also pushed back to the
                        // grid as text.
                        case "MasterInposition Range":
                            if (!double.TryParse(changedValue, out dVal))
                            {
                                dVal = 100.0d;
                                devType.MasterInpositionRange = dVal.ToString();
                                pgSetup.Refresh();
                            }
                            Device.CurrentMotion[i].MasterInpositionRange = dVal;
                            break;
                        // Unit Distance and Unit Speed fall back to 1 on bad text, and the grid
                        // text is reset to "1".
                        case "Unit Distance":
                            if (!double.TryParse(changedValue, out dVal))
                            {
                                dVal = 1;
                                devType.UnitDistance = "1";
                                pgSetup.Refresh();
                            }
                            Device.CurrentMotion[i].UnitDistance = dVal;
                            break;
                        case "Unit Speed":
                            if (!double.TryParse(changedValue, out dVal))
                            {
                                dVal = 1;
                                devType.UnitSpeed = "1";
                                pgSetup.Refresh();
                            }
                            Device.CurrentMotion[i].UnitSpeed = dVal;
                            break;
                        case "SoftLimit Enable": Device.CurrentMotion[i].SoftLimitEnable = changedValue.Equals(Item.enable[1]); break;
                        // An unparsable negative soft limit becomes int.MinValue held as a double
                        // (-2147483648), and that number is shown back in the grid.
                        case "SoftLimit Value(-)":
                            if (!double.TryParse(changedValue, out dVal))
                            {
                                dVal = int.MinValue;
                                devType.SoftLimitN = dVal.ToString();
                                pgSetup.Refresh();
                            }
                            Device.CurrentMotion[i].SoftLimitN = dVal;
                            break;
                        // An unparsable positive soft limit becomes int.MaxValue (2147483647) as a
                        // double, the widest int range paired with the negative fallback.
                        case "SoftLimit Value(+)":
                            if (!double.TryParse(changedValue, out dVal))
                            {
                                dVal = int.MaxValue;
                                devType.SoftLimitP = dVal.ToString();
                                pgSetup.Refresh();
                            }
                            Device.CurrentMotion[i].SoftLimitP = dVal;
                            break;
                        case "RingCounter Enable": Device.CurrentMotion[i].RingEnable = changedValue.Equals(Item.enable[1]); break;
                        case "RingCounter Direction": Device.CurrentMotion[i].RingDirection = Item.ringCounterDirection.ArrayFind(changedValue); break;
                        // The ring counter maximum must be an int, so "1e3" or "1.5" fails and
                        // becomes int.MaxValue.
                        case "RingCounter Maximum":
                            if (!int.TryParse(changedValue, out iVal))
                            {
                                iVal = int.MaxValue;
                                devType.RingCounterMaxValue = iVal.ToString();
                                pgSetup.Refresh();
                            }
                            Device.CurrentMotion[i].RingMax = iVal;
                            break;
                        // The fallback for the ring counter minimum depends on the device. NEMO
                        // devices get int.MinValue and all others get 0, and the chosen value is
                        // shown back in the grid.
                        case "RingCounter Minimum":
                            if (!int.TryParse(changedValue, out iVal))
                            {
                                if (Device.CurrentMotion.deviceProperty.HasFlag(d.DeviceProperty.NEMO))
                                    iVal = int.MinValue;
                                else
                                    iVal = 0;
                                devType.RingCounterMinValue = iVal.ToString();
                                pgSetup.Refresh();
                            }
                            Device.CurrentMotion[i].RingMin = iVal;
                            break;
                        // AbsMode is stored as 1 when the text equals Item.absMode[1], otherwise
                        // 0.
                        case "Absolute Enable": Device.CurrentMotion[i].AbsMode = changedValue.Equals(Item.absMode[1]) ? 1 : 0; break;

                        // ----- 연결구동
                        case "MasterSlave Enable":
                            // Master/slave enable is stored as an int. For cEIP and PCI_Pulse the
                            // grid's Master Axis text then shows the axis's stored master number
                            // when enabled and "-" when disabled. Other device types leave that
                            // text alone.
                            Device.CurrentMotion[i].MasterSlaveEnable = changedValue.Equals(Item.enable[1]) ? 1 : 0;
                            switch (Device.CurrentMotion.deviceType)
                            {
                                case d.DevType.cEIP:
                                case d.DevType.PCI_Pulse:
                                    if (Device.CurrentMotion[i].MasterSlaveEnable == 1)
                                        devType.MasterAxis = Device.CurrentMotion[i].MasterAxis.ToString();
                                    else
                                        devType.MasterAxis = "-";
                                    break;
                            }
                            break;
                        case "IsMasterSlaveInverse": Device.CurrentMotion[i].IsMasterSlaveInverse = changedValue.Equals(Item.enable[1]) ? 1 : 0; break;
                        // The text must begin with a character followed by a number and a "]". For
                        // "[3] ..." IndexOf("]") is 2, so Substring(1, 1) gives "3" and MasterAxis
                        // becomes 3. Text without "]" gives a negative length, and Substring
                        // throws.
                        case "Master Axis": Device.CurrentMotion[i].MasterAxis = Convert.ToInt32(changedValue.Substring(1, changedValue.IndexOf("]") - 1)); break;
                        // An unparsable master/slave ratio falls back to 1.
                        case "Ratio":
                            if (!double.TryParse(changedValue, out dVal))
                            {
                                dVal = 1;
                                devType.MasterSlaveRatio = dVal.ToString();
                                pgSetup.Refresh();
                            }
                            Device.CurrentMotion[i].MasterSlaveRatio = dVal;
                            break;
                        case "Sync Enable": Device.CurrentMotion[i].SyncEnable = changedValue.Equals(Item.enable[1]); break;
                        // Sync Type and Sync Method use a separate lookup table for PCI_Pulse and
                        // for EtherCAT. Any other device type stores nothing.
                        case "Sync Type":
                            switch (Device.CurrentMotion.deviceType)
                            {
                                case d.DevType.PCI_Pulse: Device.CurrentMotion[i].SyncType = Item.syncType_P.ArrayFind(changedValue); break;
                                case d.DevType.EtherCAT: Device.CurrentMotion[i].SyncType = Item.syncType_E.ArrayFind(changedValue); break;
                            }
                            break;
                        case "Sync Method":
                            switch (Device.CurrentMotion.deviceType)
                            {
                                case d.DevType.PCI_Pulse: Device.CurrentMotion[i].SyncMethod = Item.syncMethod_P.ArrayFind(changedValue); break;
                                case d.DevType.EtherCAT: Device.CurrentMotion[i].SyncMethod = Item.syncMethod_E.ArrayFind(changedValue); break;
                            }
                            break;
                        // Parsed the same way as Master Axis: the number between the first
                        // character and the first "]".
                        case "Sync Axis": Device.CurrentMotion[i].SyncAxis = Convert.ToInt32(changedValue.Substring(1, changedValue.IndexOf("]") - 1)); break;
                        // On bad text dVal is already 0 from TryParse. Only EtherCAT resets the
                        // grid text to "0", but the grid is refreshed and 0 is stored for every
                        // device type.
                        case "Sync Position":
                            if (!double.TryParse(changedValue, out dVal))
                            {
                                switch (Device.CurrentMotion.deviceType)
                                {
                                    case d.DevType.EtherCAT: devType.SyncPosition = "0"; break;
                                }
                                pgSetup.Refresh();
                            }
                            Device.CurrentMotion[i].SyncPosition = dVal;
                            break;

                        // ----- EtherCAT
                        case "Minimum AccelTime":
                            TelmeTro.SafeNativeMethods.ecmSxCfg_GetMinAccDecTime(Device.CurrentMotion.ID, Device.CurrentMotion[i].ID, ref minAccTime, ref minDecTime, ref lowLimitVel, ref errorCode);
                            if (!double.TryParse(changedValue, out dVal))
                            {
                                // The fallback minimum accel time is 0.02. The minimum decel time
                                // case below uses the same fallback.
                                dVal = 0.02;
                                devType.MinAccelTime = dVal.ToString();
                                pgSetup.Refresh();
                            }
                            minAccTime = dVal;
                            TelmeTro.SafeNativeMethods.ecmSxCfg_SetMinAccDecTime(Device.CurrentMotion.ID, Device.CurrentMotion[i].ID, minAccTime, minDecTime, lowLimitVel, ref errorCode);
                            break;
                        case "Minimum DecelTime":
                            TelmeTro.SafeNativeMethods.ecmSxCfg_GetMinAccDecTime(Device.CurrentMotion.ID, Device.CurrentMotion[i].ID, ref minAccTime, ref minDecTime, ref lowLimitVel, ref errorCode);
                            if (!double.TryParse(changedValue, out dVal))
                            {
                                dVal = 0.02;
                                devType.MinDecelTime = dVal.ToString();
                                pgSetup.Refresh();
                            }
                            minDecTime = dVal;
                            TelmeTro.SafeNativeMethods.ecmSxCfg_SetMinAccDecTime(Device.CurrentMotion.ID, Device.CurrentMotion[i].ID, minAccTime, minDecTime, lowLimitVel, ref errorCode);
                            break;
                        case "Low Limit Velocity":
                            TelmeTro.SafeNativeMethods.ecmSxCfg_GetMinAccDecTime(Device.CurrentMotion.ID, Device.CurrentMotion[i].ID, ref minAccTime, ref minDecTime, ref lowLimitVel, ref errorCode);
                            if (!double.TryParse(changedValue, out dVal))
                            {
                                // An unparsable low limit velocity falls back to 100 before the
                                // three values are written back.
                                dVal = 100;
                                devType.LowLimitVel = dVal.ToString();
                                pgSetup.Refresh();
                            }
                            lowLimitVel = dVal;
                            TelmeTro.SafeNativeMethods.ecmSxCfg_SetMinAccDecTime(Device.CurrentMotion.ID, Device.CurrentMotion[i].ID, minAccTime, minDecTime, lowLimitVel, ref errorCode);
                            break;

                        // ----- 속도 패턴
                        case "SpeedMode": Device.CurrentMotion[i].axisSpeedMode = Item.speedMode.ArrayFind(changedValue); Device.CurrentMotion[i].SetSpeedPattern(); break;
                        // axisSpeed slots: 0 work speed, 1 accel, 2 decel, 3 init speed, 4 end or
                        // max speed, 5 jerk. Unparsable text stores 0 with no grid reset.
                        case "WorkSpeed": double.TryParse(changedValue, out dVal); Device.CurrentMotion[i].axisSpeed[0] = dVal; Device.CurrentMotion[i].SetSpeedPattern(); break;
                        case "Accel": double.TryParse(changedValue, out dVal); Device.CurrentMotion[i].axisSpeed[1] = dVal; Device.CurrentMotion[i].SetSpeedPattern(); break;
                        case "Decel": double.TryParse(changedValue, out dVal); Device.CurrentMotion[i].axisSpeed[2] = dVal; Device.CurrentMotion[i].SetSpeedPattern(); break;
                        case "InitSpeed": double.TryParse(changedValue, out dVal); Device.CurrentMotion[i].axisSpeed[3] = dVal; Device.CurrentMotion[i].SetSpeedPattern(); break;
                        case "EndSpeed":
                        // EndSpeed and MaxSpeed share slot 4, so whichever label the grid shows
                        // writes the same value.
                        case "MaxSpeed": double.TryParse(changedValue, out dVal); Device.CurrentMotion[i].axisSpeed[4] = dVal; Device.CurrentMotion[i].SetSpeedPattern(); break;
                        case "Jerk": double.TryParse(changedValue, out dVal); Device.CurrentMotion[i].axisSpeed[5] = dVal; Device.CurrentMotion[i].SetSpeedPattern(); break;

                        // ----- 원점 속도 패턴
                        case "HomeSpeedMode":
                        // Home speed arrays hold three stages. Unsuffixed names and _P0 go to slot
                        // 0, _P1 to slot 1, _P2 to slot 2, and each edit calls SetHomeSpeed
                        // afterwards.
                        case "HomeSpeedMode_P0": Device.CurrentMotion[i].axisHomeSpeedMode[0] = Item.speedMode.ArrayFind(changedValue); Device.CurrentMotion[i].SetHomeSpeed(); break;
                        case "HomeWorkSpeed":
                        case "HomeWorkSpeed_P0": double.TryParse(changedValue, out dVal); Device.CurrentMotion[i].axisHomeWorkSpeed[0] = dVal; Device.CurrentMotion[i].SetHomeSpeed(); break;
                        case "HomeAccel":
                        case "HomeAccel_P0": double.TryParse(changedValue, out dVal); Device.CurrentMotion[i].axisHomeAccSpeed[0] = dVal; Device.CurrentMotion[i].SetHomeSpeed(); break;
                        case "HomeDecel":
                        case "HomeDecel_P0": double.TryParse(changedValue, out dVal); Device.CurrentMotion[i].axisHomeDecSpeed[0] = dVal; Device.CurrentMotion[i].SetHomeSpeed(); break;
                        case "HomeSpeedMode_P1": Device.CurrentMotion[i].axisHomeSpeedMode[1] = Item.speedMode.ArrayFind(changedValue); Device.CurrentMotion[i].SetHomeSpeed(); break;
                        case "HomeWorkSpeed_P1": double.TryParse(changedValue, out dVal); Device.CurrentMotion[i].axisHomeWorkSpeed[1] = dVal; Device.CurrentMotion[i].SetHomeSpeed(); break;
                        case "HomeReverseSpeed":
                        // HomeReverseSpeed and HomeSpecSpeed write into axisHomeWorkSpeed[1], the
                        // same slot as HomeWorkSpeed_P1.
                        case "HomeSpecSpeed": double.TryParse(changedValue, out dVal); Device.CurrentMotion[i].axisHomeWorkSpeed[1] = dVal; Device.CurrentMotion[i].SetHomeSpeed(); break;
                        case "HomeAccel_P1": double.TryParse(changedValue, out dVal); Device.CurrentMotion[i].axisHomeAccSpeed[1] = dVal; Device.CurrentMotion[i].SetHomeSpeed(); break;
                        case "HomeDecel_P1": double.TryParse(changedValue, out dVal); Device.CurrentMotion[i].axisHomeDecSpeed[1] = dVal; Device.CurrentMotion[i].SetHomeSpeed(); break;
                        case "HomeSpeedMode_P2": Device.CurrentMotion[i].axisHomeSpeedMode[2] = Item.speedMode.ArrayFind(changedValue); Device.CurrentMotion[i].SetHomeSpeed(); break;
                        case "HomeWorkSpeed_P2": double.TryParse(changedValue, out dVal); Device.CurrentMotion[i].axisHomeWorkSpeed[2] = dVal; Device.CurrentMotion[i].SetHomeSpeed(); break;
                        case "HomeAccel_P2": double.TryParse(changedValue, out dVal); Device.CurrentMotion[i].axisHomeAccSpeed[2] = dVal; Device.CurrentMotion[i].SetHomeSpeed(); break;
                        case "HomeDecel_P2": double.TryParse(changedValue, out dVal); Device.CurrentMotion[i].axisHomeDecSpeed[2] = dVal; Device.CurrentMotion[i].SetHomeSpeed(); break;

                        // ----- 원점검색
                        case "HomeMode": Device.CurrentMotion[i].HomeMode = Convert.ToInt32(changedValue.Substring(5, changedValue.IndexOf(" :") - 5)); break;
                        // The home distances and counts have no fallback, so text that will not
                        // parse stores 0.
                        case "EscapeDistance": double.TryParse(changedValue, out dVal); Device.CurrentMotion[i].HomeEscapeDistance = dVal; break;
                        case "OffsetDistance": double.TryParse(changedValue, out dVal); Device.CurrentMotion[i].HomeOffset = dVal; break;
                        case "EZ Count": int.TryParse(changedValue, out iVal); Device.CurrentMotion[i].HomeEzCount = iVal; break;
                        case "PositionClearMode": int.TryParse(changedValue, out iVal); Device.CurrentMotion[i].HomePosClrMode = iVal; break;
                        case "TouchProbeEdge": int.TryParse(changedValue, out iVal); Device.CurrentMotion[i].TouchProbeEdge = iVal; break;

                        // ----- 기타기능
                        case "Enable": Device.CurrentMotion[i].ExtStopEnable = changedValue.Equals(Item.enable[1]); break;
                        case "SourceType": Device.CurrentMotion[i].extStopSourceType = Item.extStopSource.ArrayFind(changedValue); break;
                        case "Distance": double.TryParse(changedValue, out dVal); Device.CurrentMotion[i].ExtStopDistance = dVal; break;
                        case "Edge": Device.CurrentMotion[i].ExtStopEdge = Item.edge.ArrayFind(changedValue); break;
                        // The channel is parsed as uint, so a negative entry such as "-1" fails
                        // and stores 0.
                        case "Channel": uint.TryParse(changedValue, out uVal); Device.CurrentMotion[i].ExtStopChannel = uVal; break;
                        // The SD settings follow the same rules: on/off labels compare with
                        // Item.enable[1], and numeric text that will not parse stores 0.
                        case "SD Enable": Device.CurrentMotion[i].SdEnable = changedValue.Equals(Item.enable[1]); break;
                        case "SD Channel": int.TryParse(changedValue, out iVal); Device.CurrentMotion[i].SdChannel = iVal; break;
                        case "SD Speed": double.TryParse(changedValue, out dVal); Device.CurrentMotion[i].SdSpeed = dVal; break;
                        case "SD OffsetType": int.TryParse(changedValue, out iVal); Device.CurrentMotion[i].SdOffsetType = iVal; break;
                        case "SD Offset": double.TryParse(changedValue, out dVal); Device.CurrentMotion[i].SdOffset = dVal; break;
                        case "SD InvertLogic": Device.CurrentMotion[i].SdInvertLogic = changedValue.Equals(Item.enable[1]); break;
                        case "SD LatchMode": Device.CurrentMotion[i].SdLatchMode = changedValue.Equals(Item.enable[1]); break;
                        // The filter count is parsed as an int and stored with no range check, and
                        // 0 is stored on bad text.
                        case "SD FilterCount": int.TryParse(changedValue, out iVal); Device.CurrentMotion[i].SdFilterCount = iVal; break;
                    }
                }
            }
        }
    }
}
