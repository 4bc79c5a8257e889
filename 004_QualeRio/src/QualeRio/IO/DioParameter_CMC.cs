/*
 * Shows the pin assignment of a CMC device's five inputs in a property grid and writes changes to
 * the device over EtherCAT CoE SDO. Input k (1 to 5) maps to subindex k of object 0x200A for its
 * pin and to subindex k of 0x200B for its logic. The getters only read two five-slot lists, which
 * UpdateInfo fills from the device, so UpdateInfo should run before the sheet is shown. Pin
 * setters update their list and the device together and turn down a pin that another input already
 * holds. Logic setters write only to the device.
 */
using ElvaVia;
using ElvaVia.EtherCAT;
using ElvaVia.IO;
using static ElvaVia.Item;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using WelredexControl;
using static ElvaVia.Log;

namespace QualeRio.IO
{
    [DefaultProperty("Name")]
    public class DioParameter_CMC : DioParameter
    {
        public bool isPinAssignVisible = false;
        /// <summary>
        /// Cached pin per input: slot i holds subindex i+1 of 0x200A. Every slot starts at -1 until
        /// UpdateInfo reads the device.
        /// </summary>
        private List<int> pinAssignList = new List<int> { -1, -1, -1, -1, -1 };
        /// <summary>
        /// Cached logic per input, in the same slot order, read from 0x200B. It starts at 0, so the
        /// logic getters show (Logic)0 until UpdateInfo runs.
        /// </summary>
        private List<int> pinAssignLogicList = new List<int> { 0, 0, 0, 0, 0};

        /// <summary>
        /// Adds no state of its own, so both lists keep their start values until UpdateInfo is
        /// called.
        /// </summary>
        public DioParameter_CMC(DevInfo_IO info, MyTreeView tvwChList) : base(info, tvwChList) { }

        #region <Category -> Pin Assign>
        [Category("Pin Assign"),
        DisplayName("HomeDecel"),
        Description("HomeDecel 기능을 해당 Pin에 할당합니다.")]
        public CmcChannel HomeDecel
        {
            // The stored pin number is turned into text and handed to EnumHelper.ToEnum to get the
            // CmcChannel shown in the grid.
            get { return EnumHelper.ToEnum<CmcChannel>(pinAssignList[0].ToString()); }
            set {
                int pin = (value.Equals("NONE"))? (int)CmcChannel.NONE : (int)value;

                // 다른 항목에 이미 할당 되어 있을 경우 에러 처리
                if (pin != (int)CmcChannel.NONE && pinAssignList.Exists(x => x == pin))
                {
                    // A non-NONE pin found in any slot, this input's own included, is dropped here
                    // with no write. For example, with pin 2 on HomeStop, setting HomeDecel to 2
                    // leaves both inputs unchanged.
                    return;
                }

                // Skips the device write when the slot already holds this value, which after the
                // check above can only be NONE.
                if (pinAssignList[0] == pin) { return; }
                pinAssignList[0] = pin;
                // Sends the new pin to subindex 1 of 0x200A on this device, logged at CMD level,
                // after the list already holds it.
                EtherCAT_ref.ecSlv_WriteCoeSdo(info.devInfo.ID, physAddr, 0x200A, 1, AppState.isComptAccess, 1, ref pin, ref errorCode, LogLevel.CMD);
            }
        }

        [Category("Pin Assign"),
        DisplayName("HomeStop"),
        Description("HomeStop 기능을 해당 Pin에 할당합니다.")]
        public CmcChannel HomeStop
        {
            // Slot 1 holds HomeStop's pin and pairs with subindex 2 in the write below.
            get { return EnumHelper.ToEnum<CmcChannel>(pinAssignList[1].ToString()); }
            set {
                int pin = (value.Equals("NONE")) ? (int)CmcChannel.NONE : (int)value;

                // 다른 항목에 이미 할당 되어 있을 경우 에러 처리
                if (pin != (int)CmcChannel.NONE && pinAssignList.Exists(x => x == pin))
                {
                    return;
                }

                if (pinAssignList[1] == pin) { return; }
                pinAssignList[1] = pin;
                // The same write as HomeDecel's, but at subindex 2.
                EtherCAT_ref.ecSlv_WriteCoeSdo(info.devInfo.ID, physAddr, 0x200A, 2, AppState.isComptAccess, 1, ref pin, ref errorCode, LogLevel.CMD);
            }
        }

        [Category("Pin Assign"),
        DisplayName("NegativeEL"),
        Description("NegativeEL 기능을 해당 Pin에 할당합니다.")]
        public CmcChannel NegativeEL
        {
            get { return EnumHelper.ToEnum<CmcChannel>(pinAssignList[2].ToString()); }
            set {
                int pin = (value.Equals("NONE")) ? (int)CmcChannel.NONE : (int)value;

                // 다른 항목에 이미 할당 되어 있을 경우 에러 처리
                if (pin != (int)CmcChannel.NONE && pinAssignList.Exists(x => x == pin))
                {
                    // Through these setters, a non-NONE pin stays with at most one input.
                    // UpdateInfo, however, copies whatever the device holds.
                    return;
                }

                if (pinAssignList[2] == pin) { return; }
                pinAssignList[2] = pin;
                // Subindex 3 of 0x200A matches slot 2 of the list; the two must be changed
                // together.
                EtherCAT_ref.ecSlv_WriteCoeSdo(info.devInfo.ID, physAddr, 0x200A, 3, AppState.isComptAccess, 1, ref pin, ref errorCode, LogLevel.CMD);
            }
        }

        [Category("Pin Assign"),
        DisplayName("PositiveEL"),
        Description("PositiveEL 기능을 해당 Pin에 할당합니다.")]
        public CmcChannel PositiveEL
        {
            get { return EnumHelper.ToEnum<CmcChannel>(pinAssignList[3].ToString()); }
            set {
                int pin = (value.Equals("NONE")) ? (int)CmcChannel.NONE : (int)value;

                // 다른 항목에 이미 할당 되어 있을 경우 에러 처리
                if (pin != (int)CmcChannel.NONE && pinAssignList.Exists(x => x == pin))
                {
                    return;
                }

                if (pinAssignList[3] == pin) { return; }
                pinAssignList[3] = pin;
                // Subindex 4 of 0x200A, kept in step with slot 3 above.
                EtherCAT_ref.ecSlv_WriteCoeSdo(info.devInfo.ID, physAddr, 0x200A, 4, AppState.isComptAccess, 1, ref pin, ref errorCode, LogLevel.CMD);
            }
        }

        [Category("Pin Assign"),
        DisplayName("PositionSensor"),
        Description("PositionSensor 기능을 해당 Pin에 할당합니다.")]
        public CmcChannel PositionSensor
        {
            // Slot 4 is the last of the five and pairs with subindex 5.
            get { return EnumHelper.ToEnum<CmcChannel>(pinAssignList[4].ToString()); }
            set {
                int pin = (value.Equals("NONE")) ? (int)CmcChannel.NONE : (int)value;

                // 다른 항목에 이미 할당 되어 있을 경우 에러 처리
                if (pin != (int)CmcChannel.NONE && pinAssignList.Exists(x => x == pin))
                {
                    return;
                }

                if (pinAssignList[4] == pin) { return; }
                pinAssignList[4] = pin;
                // Writes PositionSensor's pin to the last subindex of 0x200A.
                EtherCAT_ref.ecSlv_WriteCoeSdo(info.devInfo.ID, physAddr, 0x200A, 5, AppState.isComptAccess, 1, ref pin, ref errorCode, LogLevel.CMD);
            }
        }
        #endregion

        #region <Category -> Pin Logic>
        [Category("Pin Logic"),
        DisplayName("HomeDecel Logic"),
        Description("HomeDecel 기능의 Logic을 설정합니다.")]
        public Logic HomeDecelLogic
        {
            // Returns the value cached by UpdateInfo. The setter below doesn't touch this list, so
            // newly written logic appears only after UpdateInfo reads it back.
            get { return (Logic)pinAssignLogicList[0]; }
            set {
                // The enum's integer value is sent unchanged to subindex 1 of 0x200B.
                int logic = (int)value;
                EtherCAT_ref.ecSlv_WriteCoeSdo(info.devInfo.ID, physAddr, 0x200B, 1, AppState.isComptAccess, 1, ref logic, ref errorCode, LogLevel.CMD);
            }
        }

        [Category("Pin Logic"),
        DisplayName("HomeStop Logic"),
        Description("HomeStop 기능의 Logic을 설정합니다.")]
        public Logic HomeStopLogic
        {
            get { return (Logic)pinAssignLogicList[1]; }
            set {
                // The same pattern at subindex 2. There is no duplicate check here, so inputs may
                // share a logic value.
                int logic = (int)value;
                EtherCAT_ref.ecSlv_WriteCoeSdo(info.devInfo.ID, physAddr, 0x200B, 2, AppState.isComptAccess, 1, ref logic, ref errorCode, LogLevel.CMD);
            }
        }

        [Category("Pin Logic"),
        DisplayName("NegativeEL Logic"),
        Description("NegativeEL 기능의 Logic을 설정합니다.")]
        public Logic NegativeELLogic
        {
            get { return (Logic)pinAssignLogicList[2]; }
            set {
                int logic = (int)value;
                // Subindex 3 of 0x200B, the NegativeEL slot.
                EtherCAT_ref.ecSlv_WriteCoeSdo(info.devInfo.ID, physAddr, 0x200B, 3, AppState.isComptAccess, 1, ref logic, ref errorCode, LogLevel.CMD);
            }
        }

        [Category("Pin Logic"),
        DisplayName("PositiveEL Logic"),
        Description("PositiveEL 기능의 Logic을 설정합니다.")]
        public Logic PositiveELLogic
        {
            get { return (Logic)pinAssignLogicList[3]; }
            set {
                int logic = (int)value;
                // Subindex 4 of 0x200B, the PositiveEL slot.
                EtherCAT_ref.ecSlv_WriteCoeSdo(info.devInfo.ID, physAddr, 0x200B, 4, AppState.isComptAccess, 1, ref logic, ref errorCode, LogLevel.CMD);
            }
        }

        [Category("Pin Logic"),
        DisplayName("PositionSensor Logic"),
        Description("PositionSensor 기능의 Logic을 설정합니다.")]
        public Logic PositionSensorLogic
        {
            get { return (Logic)pinAssignLogicList[4]; }
            set {
                int logic = (int)value;
                // Subindex 5 of 0x200B, the PositionSensor slot.
                EtherCAT_ref.ecSlv_WriteCoeSdo(info.devInfo.ID, physAddr, 0x200B, 5, AppState.isComptAccess, 1, ref logic, ref errorCode, LogLevel.CMD);
            }
        }
        #endregion

        /// <summary>
        /// Reads all ten entries, subindices 1 to 5 of 0x200A and then of 0x200B, into the two
        /// lists in slot order. The reads log at ERROR level, and errorCode isn't checked between
        /// them, so every read runs.
        /// </summary>
        public void UpdateInfo()
        {
            // One scratch variable serves every read.
            int num = 0;

            EtherCAT_ref.ecSlv_ReadCoeSdo(info.devInfo.ID, physAddr, 0x200A, 1, AppState.isComptAccess, 1, ref num, ref errorCode, LogLevel.ERROR);
            // The cast keeps only the low byte, read as signed, so a read of 255 is stored as -1
            // while 3 stays 3.
            pinAssignList[0] = (sbyte)(num);
            // Reset before each read, so that if a read leaves num untouched, the previous entry's
            // value can't carry into the next slot.
            num = 0;
            EtherCAT_ref.ecSlv_ReadCoeSdo(info.devInfo.ID, physAddr, 0x200A, 2, AppState.isComptAccess, 1, ref num, ref errorCode, LogLevel.ERROR);
            pinAssignList[1] = (sbyte)(num);
            num = 0;
            EtherCAT_ref.ecSlv_ReadCoeSdo(info.devInfo.ID, physAddr, 0x200A, 3, AppState.isComptAccess, 1, ref num, ref errorCode, LogLevel.ERROR);
            pinAssignList[2] = (sbyte)(num);
            num = 0;
            EtherCAT_ref.ecSlv_ReadCoeSdo(info.devInfo.ID, physAddr, 0x200A, 4, AppState.isComptAccess, 1, ref num, ref errorCode, LogLevel.ERROR);
            pinAssignList[3] = (sbyte)(num);
            num = 0;
            EtherCAT_ref.ecSlv_ReadCoeSdo(info.devInfo.ID, physAddr, 0x200A, 5, AppState.isComptAccess, 1, ref num, ref errorCode, LogLevel.ERROR);
            pinAssignList[4] = (sbyte)(num);
            num = 0;
            // From here the same reads fill the logic list from 0x200B.
            EtherCAT_ref.ecSlv_ReadCoeSdo(info.devInfo.ID, physAddr, 0x200B, 1, AppState.isComptAccess, 1, ref num, ref errorCode, LogLevel.ERROR);
            pinAssignLogicList[0] = (sbyte)(num);
            num = 0;
            EtherCAT_ref.ecSlv_ReadCoeSdo(info.devInfo.ID, physAddr, 0x200B, 2, AppState.isComptAccess, 1, ref num, ref errorCode, LogLevel.ERROR);
            pinAssignLogicList[1] = (sbyte)(num);
            num = 0;
            EtherCAT_ref.ecSlv_ReadCoeSdo(info.devInfo.ID, physAddr, 0x200B, 3, AppState.isComptAccess, 1, ref num, ref errorCode, LogLevel.ERROR);
            pinAssignLogicList[2] = (sbyte)(num);
            num = 0;
            EtherCAT_ref.ecSlv_ReadCoeSdo(info.devInfo.ID, physAddr, 0x200B, 4, AppState.isComptAccess, 1, ref num, ref errorCode, LogLevel.ERROR);
            pinAssignLogicList[3] = (sbyte)(num);
            num = 0;
            EtherCAT_ref.ecSlv_ReadCoeSdo(info.devInfo.ID, physAddr, 0x200B, 5, AppState.isComptAccess, 1, ref num, ref errorCode, LogLevel.ERROR);
            // The last of the ten reads, PositionSensor's logic.
            pinAssignLogicList[4] = (sbyte)(num);
        }
    }
}
