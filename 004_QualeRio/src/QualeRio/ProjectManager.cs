/*
 * Saves the live device tree in WelredexSys.Devices (motion boards, axes, and DI, DO, AI and AO
 * modules with their channels) to an XML project file, and loads it back onto the same objects.
 * SaveToXml and LoadFromXml pick one of two layouts. Each layout has a writer and a reader that
 * must agree on element names and on the child order Motions, DI, DO, AI, AO, because the readers
 * index those children by position. SetNode and GetNode map many axis elements to same-named
 * properties by reflection. Loading looks up each live object in the file, ignores unmatched
 * entries, and logs errors instead of throwing them.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using QualeRio.IO;
using ElvaVia;
using ElvaVia.IO;
using static ElvaVia.Item;

namespace QualeRio
{
    /// <summary>
    /// Every member is static and the class has no fields. All the state it reads and writes is
    /// shared: WelredexSys.Devices holds the values, AppSetup.t holds the flags, and
    /// AppList.doFormList holds the DO forms. A save or load therefore works directly on those
    /// shared objects, and the shared objects are the only place a result ends up.
    /// </summary>
    class ProjectManager
    {
        /// <summary>Layouts of a project file (SaveToXml, LoadFromXml): 1 the older, 0 and 2 the newer.</summary>
        public enum ProjectType { Normal, Version1, Version2 }

        /// <summary>
        /// Dispatches on pjtInfoVer. The value 1 picks SetInfoVer_1. Every other value falls
        /// through to default and picks SetInfoVer_2, for example the default 0, 2, 7 or -1.
        /// Nothing is returned, and the chosen writer only logs its failures, so the caller has no
        /// way to learn from this call whether the file was written.
        /// </summary>
        public static void SaveToXml(string filePath, int pjtInfoVer = 0)
        {
            switch (pjtInfoVer)
            {
                case 1:
                    SetInfoVer_1(filePath);
                    break;
                // case 2 is stacked onto default, so 2 and every unlisted number share the same
                // branch.
                case 2:
                default:
                    SetInfoVer_2(filePath);
                    break;
            }
        }
        /// <summary>
        /// Writes the older layout. The root is Devices, with one Device per live device carrying
        /// Type and ID attributes. Under each Device come, in this fixed order, Motions, DI, DO, AI
        /// and AO, the positions that both readers reach as ChildNodes[0] to ChildNodes[4]. The
        /// whole tree is built in memory and saved once at the end. An exception anywhere before
        /// Save therefore leaves an existing file as it was. The exception is logged and the method
        /// returns without rethrowing.
        /// </summary>
        static void SetInfoVer_1(string filePath)
        {
            try
            {
                // Scratch integer that is reused for each channel count, channel offset and AO
                // output mode written below.
                int tempInt = 0;
                string tempStr = string.Empty;
                XmlDocument xdoc = new XmlDocument();
                // Devices is the single root element. Each finished Device is appended to it at
                // the bottom of the device loop.
                XmlNode xnodeDevices = xdoc.CreateElement("Devices");
                xdoc.AppendChild(xnodeDevices);

                XmlNode xnode;
                // Devices are written in the order of WelredexSys.Devices. The readers don't
                // depend on that order, since they find each Device by its Type and ID attributes.
                foreach (Info_Dev device in WelredexSys.Devices)
                {
                    XmlNode xnodeDevice = xdoc.CreateElement("Device");
                    // Type holds DeviceType.ToString(). The readers build their XPath from the
                    // same value through string interpolation, so a device is found again only
                    // while that text is unchanged.
                    XmlAttribute devTypeAtt = xdoc.CreateAttribute("Type");
                    devTypeAtt.Value = device.DeviceType.ToString();
                    xnodeDevice.Attributes.Append(devTypeAtt);

                    XmlAttribute devIDAtt = xdoc.CreateAttribute("ID");
                    devIDAtt.Value = device.ID.ToString();
                    xnodeDevice.Attributes.Append(devIDAtt);
                    #region Motion Info

                    // Motions must end up as the first child of Device, because both readers reach
                    // it as deviceNode.ChildNodes[0].
                    XmlNode xnodeMotions = xdoc.CreateElement("Motions");
                    foreach (Info_Mot motion in device.motionList)
                    {
                        XmlNode xnodeMotion = xdoc.CreateElement("Motion");
                        // The Motion ID written here is motion.ID. GetInfoVer_1 instead looks for
                        // IDs 0, 1, 2 and so on by position in motionList. The two sides pair up
                        // only while each motion's ID equals its index in that list.
                        XmlAttribute motIDAtt = xdoc.CreateAttribute("ID");
                        motIDAtt.Value = motion.ID.ToString();
                        xnodeMotion.Attributes.Append(motIDAtt);

                        // MotionInfo is the first child of Motion and AxisInfo the second. The
                        // readers reach the axes through motionNode.ChildNodes[1] and never read
                        // MotionInfo back.
                        XmlNode xnodeMotionInfo = xdoc.CreateElement("MotionInfo");
                        xnode = xdoc.CreateElement("AxisCount");
                        xnode.InnerText = motion.AxisCount.ToString();
                        xnodeMotionInfo.AppendChild(xnode);

                        xnode = xdoc.CreateElement("MonitorAxisCount");
                        xnode.InnerText = motion.MonitorAxis.axisCount.ToString();
                        xnodeMotionInfo.AppendChild(xnode);

                        xnode = xdoc.CreateElement("MonitorAxisMask");
                        xnode.InnerText = motion.MonitorAxis.axisMask.ToString();
                        xnodeMotionInfo.AppendChild(xnode);
                        xnodeMotion.AppendChild(xnodeMotionInfo);

                        XmlNode xnodeAxisInfo = xdoc.CreateElement("AxisInfo");
                        // One Axis element per axis, keyed by axis.ID. Both readers locate the
                        // element by that attribute, so the order of axes in the file doesn't
                        // matter to them.
                        foreach (Info_Axis axis in motion.axisList)
                        {
                            XmlNode xnodeAxis = xdoc.CreateElement("Axis");
                            XmlAttribute axisIDAtt = xdoc.CreateAttribute("ID");
                            axisIDAtt.Value = axis.ID.ToString();
                            xnodeAxis.Attributes.Append(axisIDAtt);

                            // SetNode looks each name up as a property on the axis's runtime type.
                            // A name with no such property is logged and left out of the file, so
                            // these strings must match property names exactly.
                            SetNode(axis, xdoc, xnodeAxis, "AxisName");
                            SetNode(axis, xdoc, xnodeAxis, "IsVisible");
                            SetNode(axis, xdoc, xnodeAxis, "UnitDistance");
                            SetNode(axis, xdoc, xnodeAxis, "UnitSpeed");

                            // When ApplySpeedChangeBy is set, the axis-side values (axisSpeedMode,
                            // axisSpeed) are saved; otherwise the app-side values (appSpeedMode,
                            // appSpeed) are saved. Loading always writes into axisSpeedMode and
                            // axisSpeed, whichever side was saved.
                            xnode = xdoc.CreateElement("SpeedMode");
                            xnode.InnerText = AppSetup.t.motion.ApplySpeedChangeBy ? axis.axisSpeedMode.ToString() : axis.appSpeedMode.ToString();
                            xnodeAxis.AppendChild(xnode);

                            xnode = xdoc.CreateElement("WorkSpeed");
                            // The speed array slots map to elements here and in the reader as
                            // follows: 0 WorkSpeed, 1 Accel, 2 Decel, 3 Init, 4 MaxSpeed or
                            // EndSpeed, 5 Jerk. Changing a slot on one side needs the same change
                            // on the other.
                            xnode.InnerText = AppSetup.t.motion.ApplySpeedChangeBy ? axis.axisSpeed[0].ToString() : axis.appSpeed[0].ToString();
                            xnodeAxis.AppendChild(xnode);

                            xnode = xdoc.CreateElement("Accel");
                            xnode.InnerText = AppSetup.t.motion.ApplySpeedChangeBy ? axis.axisSpeed[1].ToString() : axis.appSpeed[1].ToString();
                            xnodeAxis.AppendChild(xnode);

                            xnode = xdoc.CreateElement("Decel");
                            xnode.InnerText = AppSetup.t.motion.ApplySpeedChangeBy ? axis.axisSpeed[2].ToString() : axis.appSpeed[2].ToString();
                            xnodeAxis.AppendChild(xnode);

                            xnode = xdoc.CreateElement("Init");
                            xnode.InnerText = AppSetup.t.motion.ApplySpeedChangeBy ? axis.axisSpeed[3].ToString() : axis.appSpeed[3].ToString();
                            xnodeAxis.AppendChild(xnode);

                            // PULSE is tested before everything else, so for a device with several
                            // flags this branch wins. Slot 4 is saved as MaxSpeed from appSpeed
                            // whatever ApplySpeedChangeBy says, and the reader loads it back into
                            // axisSpeed[4].
                            if (device.DeviceProperty.HasFlag(DeviceProperty.PULSE))
                            {
                                xnode = xdoc.CreateElement("MaxSpeed");
                                xnode.InnerText = axis.appSpeed[4].ToString();
                                xnodeAxis.AppendChild(xnode);
                            }
                            else
                            {
                                // Devices without PULSE save slot 4 as EndSpeed. ETHERCAT devices
                                // also save slot 5 as Jerk. The reader asks for each name only
                                // under the same flags, so a device whose flags changed between
                                // save and load logs these elements as missing.
                                xnode = xdoc.CreateElement("EndSpeed");
                                xnode.InnerText = AppSetup.t.motion.ApplySpeedChangeBy ? axis.axisSpeed[4].ToString() : axis.appSpeed[4].ToString();
                                xnodeAxis.AppendChild(xnode);
                                if (device.DeviceProperty.HasFlag(DeviceProperty.ETHERCAT))
                                {
                                    xnode = xdoc.CreateElement("Jerk");
                                    xnode.InnerText = AppSetup.t.motion.ApplySpeedChangeBy ? axis.axisSpeed[5].ToString() : axis.appSpeed[5].ToString();
                                    xnodeAxis.AppendChild(xnode);
                                }
                            }
                            // NEMO axes save three home-speed sets with indexes 0 to 2, so the
                            // four home arrays must hold at least three entries. The index is part
                            // of the element name; for i = 1 the names are HomeSpeedMode1,
                            // HomeWorkSpeed01, HomeAccSpeed01 and HomeDecSpeed01.
                            if (device.DeviceProperty.HasFlag(DeviceProperty.NEMO))
                            {
                                for (int i = 0; i < 3; i++)
                                {
                                    xnode = xdoc.CreateElement($"HomeSpeedMode{i}");
                                    xnode.InnerText = axis.axisHomeSpeedMode[i].ToString();
                                    xnodeAxis.AppendChild(xnode);

                                    xnode = xdoc.CreateElement($"HomeWorkSpeed0{i}");
                                    xnode.InnerText = axis.axisHomeWorkSpeed[i].ToString();
                                    xnodeAxis.AppendChild(xnode);

                                    xnode = xdoc.CreateElement($"HomeAccSpeed0{i}");
                                    xnode.InnerText = axis.axisHomeAccSpeed[i].ToString();
                                    xnodeAxis.AppendChild(xnode);

                                    xnode = xdoc.CreateElement($"HomeDecSpeed0{i}");
                                    xnode.InnerText = axis.axisHomeDecSpeed[i].ToString();
                                    xnodeAxis.AppendChild(xnode);
                                }
                            }
                            else
                            {
                                // Other devices save one home-speed set from index 0, plus
                                // HomeReverseSpeed. HomeReverseSpeed is slot 1 of
                                // axisHomeWorkSpeed, not a field of its own.
                                xnode = xdoc.CreateElement("HomeSpeedMode");
                                xnode.InnerText = axis.axisHomeSpeedMode[0].ToString();
                                xnodeAxis.AppendChild(xnode);

                                xnode = xdoc.CreateElement("HomeWorkSpeed");
                                xnode.InnerText = axis.axisHomeWorkSpeed[0].ToString();
                                xnodeAxis.AppendChild(xnode);

                                xnode = xdoc.CreateElement("HomeAccSpeed");
                                xnode.InnerText = axis.axisHomeAccSpeed[0].ToString();
                                xnodeAxis.AppendChild(xnode);

                                xnode = xdoc.CreateElement("HomeDecSpeed");
                                xnode.InnerText = axis.axisHomeDecSpeed[0].ToString();
                                xnodeAxis.AppendChild(xnode);

                                xnode = xdoc.CreateElement("HomeReverseSpeed");
                                xnode.InnerText = axis.axisHomeWorkSpeed[1].ToString();
                                xnodeAxis.AppendChild(xnode);
                            }
                            SetNode(axis, xdoc, xnodeAxis, "Home_Mode");
                            SetNode(axis, xdoc, xnodeAxis, "Home_Direction");
                            SetNode(axis, xdoc, xnodeAxis, "Home_Offset");

                            // Flag-specific axis settings are tested in the order PULSE, NEMO,
                            // ETHERCAT, so only the first matching flag's set is written. A device
                            // with none of the three flags writes none of these settings.
                            if (device.DeviceProperty.HasFlag(DeviceProperty.PULSE))
                            {
                                SetNode(axis, xdoc, xnodeAxis, "Home_PosClrMode");
                                SetNode(axis, xdoc, xnodeAxis, "Home_EzCount");
                                SetNode(axis, xdoc, xnodeAxis, "Home_EscapeDistance");
                                SetNode(axis, xdoc, xnodeAxis, "InoutRatio");
                                SetNode(axis, xdoc, xnodeAxis, "IsReverse");
                                SetNode(axis, xdoc, xnodeAxis, "Mode_Input");
                                SetNode(axis, xdoc, xnodeAxis, "Mode_Output");
                                SetNode(axis, xdoc, xnodeAxis, "IsFeedbackSpeedCheck");
                                SetNode(axis, xdoc, xnodeAxis, "FeedbackSpeedCheckInterval");
                                SetNode(axis, xdoc, xnodeAxis, "Filter_Enable");
                                SetNode(axis, xdoc, xnodeAxis, "Filter_Enable_Enc");
                                SetNode(axis, xdoc, xnodeAxis, "Filter_Enable_PAPB");
                            }
                            else if (device.DeviceProperty.HasFlag(DeviceProperty.NEMO))
                            {
                                SetNode(axis, xdoc, xnodeAxis, "Home_EzCount");
                                SetNode(axis, xdoc, xnodeAxis, "Mode_Absolute");
                                SetNode(axis, xdoc, xnodeAxis, "Torque_Limit_Enable");
                                SetNode(axis, xdoc, xnodeAxis, "Torque_LimitN");
                                SetNode(axis, xdoc, xnodeAxis, "Torque_LimitP");
                                SetNode(axis, xdoc, xnodeAxis, "Torque_VelocityLimit");
                            }
                            else if (device.DeviceProperty.HasFlag(DeviceProperty.ETHERCAT))
                            {
                                SetNode(axis, xdoc, xnodeAxis, "TouchProbeEdge");
                            }

                            // Ring-counter settings are skipped for NODE devices. ETHERCAT devices
                            // write Direction; the others write Target, and, unless they are
                            // PULSE, also Min. All devices that get here write Max.
                            if (!device.DeviceProperty.HasFlag(DeviceProperty.NODE))
                            {
                                SetNode(axis, xdoc, xnodeAxis, "RingCounter_Enable");
                                if (device.DeviceProperty.HasFlag(DeviceProperty.ETHERCAT))
                                {
                                    SetNode(axis, xdoc, xnodeAxis, "RingCounter_Direction");
                                }
                                else
                                {
                                    SetNode(axis, xdoc, xnodeAxis, "RingCounter_Target");
                                    if(!device.DeviceProperty.HasFlag(DeviceProperty.PULSE))
                                        SetNode(axis, xdoc, xnodeAxis, "RingCounter_Min");
                                }
                                SetNode(axis, xdoc, xnodeAxis, "RingCounter_Max");
                            }

                            SetNode(axis, xdoc, xnodeAxis, "Mode_Control");
                            SetNode(axis, xdoc, xnodeAxis, "SoftLimit_Enable");
                            SetNode(axis, xdoc, xnodeAxis, "SoftLimit_N");
                            SetNode(axis, xdoc, xnodeAxis, "SoftLimit_P");
                            // SoftLimit_StopMode is written only for ETHERCAT, the same condition
                            // under which both readers ask for it.
                            if (device.DeviceProperty.HasFlag(DeviceProperty.ETHERCAT))
                                SetNode(axis, xdoc, xnodeAxis, "SoftLimit_StopMode");

                            SetNode(axis, xdoc, xnodeAxis, "Distance0");
                            SetNode(axis, xdoc, xnodeAxis, "Distance1");
                            SetNode(axis, xdoc, xnodeAxis, "Position0");
                            SetNode(axis, xdoc, xnodeAxis, "Position1");

                            //Professional
                            SetNode(axis, xdoc, xnodeAxis, "MasterSlave_Enable");
                            // MasterSlave_MasterAxis is written for every device type.
                            // GetInfoVer_1 reads it back only when MasterSlave_Enable has loaded
                            // as 1.
                            SetNode(axis, xdoc, xnodeAxis, "MasterSlave_MasterAxis");
                            if (device.DeviceProperty.HasFlag(DeviceProperty.PULSE))
                            {
                                SetNode(axis, xdoc, xnodeAxis, "MasterSlave_IsInverse");
                                // Logic_EL is built by hand from EL_N_Logic because the element
                                // name and the property name differ, and SetNode can only write an
                                // element named after its property.
                                xnode = xdoc.CreateElement("Logic_EL");
                                xnode.InnerText = axis.EL_N_Logic.ToString();
                                xnodeAxis.AppendChild(xnode);
                                SetNode(axis, xdoc, xnodeAxis, "Logic_Alarm");
                                SetNode(axis, xdoc, xnodeAxis, "Mode_Alarm");
                                SetNode(axis, xdoc, xnodeAxis, "Logic_CMP");
                                SetNode(axis, xdoc, xnodeAxis, "Logic_DR");
                                SetNode(axis, xdoc, xnodeAxis, "Mode_EL");
                                SetNode(axis, xdoc, xnodeAxis, "Logic_ERC");
                                SetNode(axis, xdoc, xnodeAxis, "Out_ERC");
                                SetNode(axis, xdoc, xnodeAxis, "Logic_EZ");
                                SetNode(axis, xdoc, xnodeAxis, "Enable_INP");
                                SetNode(axis, xdoc, xnodeAxis, "Logic_INP");
                                SetNode(axis, xdoc, xnodeAxis, "Logic_LTC");
                                SetNode(axis, xdoc, xnodeAxis, "Source_LTC2");
                                SetNode(axis, xdoc, xnodeAxis, "Logic_ORG");
                                SetNode(axis, xdoc, xnodeAxis, "SD_Enable");
                                SetNode(axis, xdoc, xnodeAxis, "SD_Logic");
                                SetNode(axis, xdoc, xnodeAxis, "SD_Latch");
                                SetNode(axis, xdoc, xnodeAxis, "SD_Mode");
                                SetNode(axis, xdoc, xnodeAxis, "Mode_STA");
                                SetNode(axis, xdoc, xnodeAxis, "Trigger_STA");
                                SetNode(axis, xdoc, xnodeAxis, "Mode_STP");
                                SetNode(axis, xdoc, xnodeAxis, "Counter_CLR");
                                SetNode(axis, xdoc, xnodeAxis, "SigType_CLR");
                                SetNode(axis, xdoc, xnodeAxis, "PWidth_CMP");
                                SetNode(axis, xdoc, xnodeAxis, "OnTime_ERC");
                                SetNode(axis, xdoc, xnodeAxis, "Logic_SVON");
                            }
                            else if (device.DeviceProperty.HasFlag(DeviceProperty.NEMO))
                            {
                                SetNode(axis, xdoc, xnodeAxis, "MasterSlave_MasterAxisID");
                                SetNode(axis, xdoc, xnodeAxis, "Logic_PEL");
                                SetNode(axis, xdoc, xnodeAxis, "Logic_NEL");
                                SetNode(axis, xdoc, xnodeAxis, "Logic_ORG");
                                SetNode(axis, xdoc, xnodeAxis, "Mode_EL");
                                SetNode(axis, xdoc, xnodeAxis, "Enable_INP");
                            }
                            else if (device.DeviceProperty.HasFlag(DeviceProperty.ETHERCAT))
                            {
                                // ETHERCAT writes MasterSlave_Ratio unconditionally. The reader
                                // takes it only when MasterSlave_Enable is 1, so for a disabled
                                // axis the saved ratio is left in the file unread.
                                SetNode(axis, xdoc, xnodeAxis, "MasterSlave_Ratio");
                                SetNode(axis, xdoc, xnodeAxis, "Mode_EL");
                                SetNode(axis, xdoc, xnodeAxis, "Inposition_Enable");
                                SetNode(axis, xdoc, xnodeAxis, "Mode_Alarm");
                                SetNode(axis, xdoc, xnodeAxis, "Enable_INP");
                                SetNode(axis, xdoc, xnodeAxis, "Ignore_NEL");
                                SetNode(axis, xdoc, xnodeAxis, "Ignore_PEL");
                                SetNode(axis, xdoc, xnodeAxis, "SignalType_NEL");
                                SetNode(axis, xdoc, xnodeAxis, "SignalType_PEL");
                                SetNode(axis, xdoc, xnodeAxis, "MasterInposition_Enable");
                                SetNode(axis, xdoc, xnodeAxis, "MasterInposition_Range");
                                SetNode(axis, xdoc, xnodeAxis, "Enable_PosCorrection");
                                SetNode(axis, xdoc, xnodeAxis, "ExtStop_Enable");
                                SetNode(axis, xdoc, xnodeAxis, "ExtStop_Edge");
                                SetNode(axis, xdoc, xnodeAxis, "ExtStop_Channel");
                                SetNode(axis, xdoc, xnodeAxis, "ExtStop_Distance");
                                SetNode(axis, xdoc, xnodeAxis, "ExtStop_OffsetMode");
                                SetNode(axis, xdoc, xnodeAxis, "SD_Enable");
                                SetNode(axis, xdoc, xnodeAxis, "SD_Latch");
                                SetNode(axis, xdoc, xnodeAxis, "SD_Channel");
                                SetNode(axis, xdoc, xnodeAxis, "SD_InvertLogic");
                                SetNode(axis, xdoc, xnodeAxis, "SD_FilterCount");
                                SetNode(axis, xdoc, xnodeAxis, "SD_Speed");
                                SetNode(axis, xdoc, xnodeAxis, "SD_OffsetType");
                                SetNode(axis, xdoc, xnodeAxis, "SD_Offset");
                            }
                            // The Axis element is attached only after all its children are built.
                            // The same build-then-attach order is used for Motion, Device and each
                            // IO module element.
                            xnodeAxisInfo.AppendChild(xnodeAxis);
                        }//axisList
                        xnodeMotion.AppendChild(xnodeAxisInfo);
                        xnodeMotions.AppendChild(xnodeMotion);
                    }//motionList
                    xnodeDevice.AppendChild(xnodeMotions);
                    #endregion

                    // DI must be the second child of Device, which the readers reach as
                    // deviceNode.ChildNodes[1]. The wrapper and each module share the name DI. The
                    // readers' descendant::DI query runs from the wrapper, and the descendant axis
                    // excludes the context node itself, so only module elements can match.
                    XmlNode xnodeDIs = xdoc.CreateElement("DI");
                    xnodeDevice.AppendChild(xnodeDIs);
                    // Receives each module's indexOnIoType, which is written as the Number
                    // attribute that GetInfoVer_1 searches by.
                    int ioNumber = 0;
                    foreach (DevInfo_IO diDev in device.diList)
                    {
                        XmlNode xnodeDI = xdoc.CreateElement("DI");
                        ioNumber = diDev.indexOnIoType;
                        XmlAttribute diNumberAtt = xdoc.CreateAttribute("Number");
                        diNumberAtt.Value = ioNumber.ToString();
                        xnodeDI.Attributes.Append(diNumberAtt);

                        // Info must be the module's first child and ChannelInfo its second,
                        // because the readers reach them as ChildNodes[0] and ChildNodes[1].
                        XmlNode xnodeDiInfo = xdoc.CreateElement("Info");
                        xnode = xdoc.CreateElement("FormName");
                        xnode.InnerText = diDev.Name.ToString();
                        xnodeDiInfo.AppendChild(xnode);

                        xnode = xdoc.CreateElement("ChannelCount");
                        tempInt = diDev.chCount;
                        xnode.InnerText = tempInt.ToString();
                        xnodeDiInfo.AppendChild(xnode);

                        xnode = xdoc.CreateElement("ChannelOffset");
                        tempInt = diDev.chOffset;
                        xnode.InnerText = tempInt.ToString();
                        xnodeDiInfo.AppendChild(xnode);
                        
                        // DisplayType is stored as the enum's integer value, which the readers
                        // parse with int.TryParse and cast back.
                        xnode = xdoc.CreateElement("DisplayType");
                        xnode.InnerText = ((int)diDev.displayType).ToString();
                        xnodeDiInfo.AppendChild(xnode);

                        xnode = xdoc.CreateElement("StartChNo");
                        xnode.InnerText = diDev.startChNo.ToString();
                        xnodeDiInfo.AppendChild(xnode);
                        xnodeDI.AppendChild(xnodeDiInfo);

                        XmlNode xnodeDiChs = xdoc.CreateElement("ChannelInfo");
                        // Each Channel element is keyed by a Number attribute taken from
                        // iChInfo.Channel. The readers match live channels by that number, not by
                        // position, so channels may be reordered in the file.
                        foreach (iChInfo diCh in diDev.chList)
                        {
                            XmlNode xnodeCh = xdoc.CreateElement("Channel");
                            XmlAttribute chNoAtt = xdoc.CreateAttribute("Number");
                            chNoAtt.Value = diCh.Channel.ToString();
                            xnodeCh.Attributes.Append(chNoAtt);

                            xnode = xdoc.CreateElement("Name");
                            xnode.InnerText = diCh.Name;
                            xnodeCh.AppendChild(xnode);

                            xnode = xdoc.CreateElement("Logic");
                            // Logic is a bool and is written as True or False. The readers accept
                            // that text in any case, or the text 1; any other text loads as false.
                            xnode.InnerText = (diCh as ChInfo_DIO).Logic.ToString();
                            xnodeCh.AppendChild(xnode);

                            xnodeDiChs.AppendChild(xnodeCh);
                        }//diList
                        xnodeDI.AppendChild(xnodeDiChs);
                        xnodeDIs.AppendChild(xnodeDI);
                    }//diList

                    // DO must be the third child of Device, which the readers reach as
                    // deviceNode.ChildNodes[2].
                    XmlNode xnodeDOs = xdoc.CreateElement("DO");
                    xnodeDevice.AppendChild(xnodeDOs);
                    foreach (DevInfo_IO doDev in device.doList)
                    {
                        XmlNode xnodeDO = xdoc.CreateElement("DO");
                        ioNumber = doDev.indexOnIoType;
                        XmlAttribute doNumberAtt = xdoc.CreateAttribute("Number");
                        doNumberAtt.Value = ioNumber.ToString();
                        xnodeDO.Attributes.Append(doNumberAtt);

                        XmlNode xnodeDoInfo = xdoc.CreateElement("Info");
                        xnode = xdoc.CreateElement("FormName");
                        xnode.InnerText = doDev.Name.ToString();
                        xnodeDoInfo.AppendChild(xnode);

                        xnode = xdoc.CreateElement("ChannelCount");
                        tempInt = doDev.chCount;
                        xnode.InnerText = tempInt.ToString();
                        xnodeDoInfo.AppendChild(xnode);

                        xnode = xdoc.CreateElement("ChannelOffset");
                        tempInt = doDev.chOffset;
                        xnode.InnerText = tempInt.ToString();
                        xnodeDoInfo.AppendChild(xnode);

                        xnode = xdoc.CreateElement("DisplayType");
                        xnode.InnerText = ((int)doDev.displayType).ToString();
                        xnodeDoInfo.AppendChild(xnode);


                        xnode = xdoc.CreateElement("StartChNo");
                        xnode.InnerText = doDev.startChNo.ToString();
                        xnodeDoInfo.AppendChild(xnode);
                        xnodeDO.AppendChild(xnodeDoInfo);

                        XmlNode xnodeDoChs = xdoc.CreateElement("ChannelInfo");
                        foreach (iChInfo doCh in doDev.chList)
                        {
                            XmlNode xnodeCh = xdoc.CreateElement("Channel");
                            XmlAttribute chNoAtt = xdoc.CreateAttribute("Number");
                            chNoAtt.Value = doCh.Channel.ToString();
                            xnodeCh.Attributes.Append(chNoAtt);

                            xnode = xdoc.CreateElement("Name");
                            xnode.InnerText = doCh.Name;
                            xnodeCh.AppendChild(xnode);

                            xnode = xdoc.CreateElement("Logic");
                            xnode.InnerText = (doCh as ChInfo_DO).Logic.ToString();
                            xnodeCh.AppendChild(xnode);

                            xnodeDoChs.AppendChild(xnodeCh);
                        }//doList
                        xnodeDO.AppendChild(xnodeDoChs);

                        // CustomChannelInfo is created up front but appended only when a DO form
                        // exists for this module. It is therefore either the module's third child
                        // or missing, which is why the readers check ChildNodes[2] for null.
                        XmlNode xnodeDoCustomChs = xdoc.CreateElement("CustomChannelInfo");
                        // The form is found by comparing its info.indexOnIoType with the module's.
                        // List.Find returns null when no form matches.
                        formDIO FormNode = AppList.doFormList.Find(x => x.info.indexOnIoType == doDev.indexOnIoType);
                        if (FormNode != null)
                        {
                            // CustomChannel IDs are simply the positions 0, 1, 2 and so on. The
                            // readers check that the ID attribute exists but ignore its value and
                            // rebuild the list in document order.
                            for (int customChID = 0; customChID < FormNode.custom.Count; customChID++)
                            {
                                XmlNode xnodeCustomCh = xdoc.CreateElement("CustomChannel");
                                XmlAttribute customChNoAtt = xdoc.CreateAttribute("ID");
                                customChNoAtt.Value = customChID.ToString();
                                xnodeCustomCh.Attributes.Append(customChNoAtt);

                                xnode = xdoc.CreateElement("CustomMapMask");
                                xnode.InnerText = FormNode.custom[customChID].mask.ToString();
                                xnodeCustomCh.AppendChild(xnode);

                                xnodeDoCustomChs.AppendChild(xnodeCustomCh);
                            }
                            xnodeDO.AppendChild(xnodeDoCustomChs);
                        }
                        xnodeDOs.AppendChild(xnodeDO);
                    }//doList

                    // AI must be the fourth child of Device, which the readers reach as
                    // deviceNode.ChildNodes[3].
                    XmlNode xnodeAIs = xdoc.CreateElement("AI");
                    xnodeDevice.AppendChild(xnodeAIs);
                    foreach (DevInfo_IO aiDev in device.aiList)
                    {
                        XmlNode xnodeAI = xdoc.CreateElement("AI");
                        ioNumber = aiDev.indexOnIoType;
                        XmlAttribute aiNumberAtt = xdoc.CreateAttribute("Number");
                        aiNumberAtt.Value = ioNumber.ToString();
                        xnodeAI.Attributes.Append(aiNumberAtt);

                        XmlNode xnodeAiInfo = xdoc.CreateElement("Info");
                        // AioMode is written first inside Info. The readers find it by name, so
                        // the order of elements inside Info doesn't matter to them.
                        xnode = xdoc.CreateElement("AioMode");
                        xnode.InnerText = aiDev.aioMode.ToString();
                        xnodeAiInfo.AppendChild(xnode);

                        xnode = xdoc.CreateElement("FormName");
                        xnode.InnerText = aiDev.Name.ToString();
                        xnodeAiInfo.AppendChild(xnode);

                        xnode = xdoc.CreateElement("ChannelCount");
                        tempInt = aiDev.chCount;
                        xnode.InnerText = tempInt.ToString();
                        xnodeAiInfo.AppendChild(xnode);

                        xnode = xdoc.CreateElement("ChannelOffset");
                        tempInt = aiDev.chOffset;
                        xnode.InnerText = tempInt.ToString();
                        xnodeAiInfo.AppendChild(xnode);
                        xnodeAI.AppendChild(xnodeAiInfo);

                        XmlNode xnodeAiChs = xdoc.CreateElement("ChannelInfo");
                        ChInfo_AI ch;
                        foreach (iChInfo aiCh in aiDev.chList)
                        {
                            ch = aiCh as ChInfo_AI;
                            XmlNode xnodeCh = xdoc.CreateElement("Channel");
                            XmlAttribute chNoAtt = xdoc.CreateAttribute("Number");
                            chNoAtt.Value = aiCh.Channel.ToString();
                            xnodeCh.Attributes.Append(chNoAtt);

                            xnode = xdoc.CreateElement("Name");
                            xnode.InnerText = aiCh.Name;
                            xnodeCh.AppendChild(xnode);

                            // RangeMode is written from AiRangeMode. The readers parse this
                            // element's text as an integer and cast it into the channel's aioMode.
                            xnode = xdoc.CreateElement("RangeMode");
                            xnode.InnerText = ch.AiRangeMode.ToString();
                            xnodeCh.AppendChild(xnode);

                            xnode = xdoc.CreateElement("FormulaUsing");
                            xnode.InnerText = ch.isFormulaUsing.ToString();
                            xnodeCh.AppendChild(xnode);

                            xnode = xdoc.CreateElement("Formula");
                            // Formula is stored as element text. XmlDocument escapes characters
                            // such as ampersand and less-than on save and restores them on load,
                            // so any formula text survives the round trip.
                            xnode.InnerText = ch.formula;
                            xnodeCh.AppendChild(xnode);

                            xnode = xdoc.CreateElement("GraphSource");
                            xnode.InnerText = ch.graphSource.ToString();
                            xnodeCh.AppendChild(xnode);

                            xnode = xdoc.CreateElement("GraphMinimumForAD");
                            xnode.InnerText = ch.graphMin_AD.ToString();
                            xnodeCh.AppendChild(xnode);

                            xnode = xdoc.CreateElement("GraphMaximumForAD");
                            xnode.InnerText = ch.graphMax_AD.ToString();
                            xnodeCh.AppendChild(xnode);

                            xnode = xdoc.CreateElement("GraphMinimumForFormula");
                            xnode.InnerText = ch.graphMin_F.ToString();
                            xnodeCh.AppendChild(xnode);

                            xnode = xdoc.CreateElement("GraphMaximumForFormula");
                            xnode.InnerText = ch.graphMax_F.ToString();
                            xnodeCh.AppendChild(xnode);

                            xnodeAiChs.AppendChild(xnodeCh);
                        }
                        xnodeAI.AppendChild(xnodeAiChs);
                        xnodeAIs.AppendChild(xnodeAI);
                    }//aiList

                    // AO must be the fifth child of Device, which the readers reach as
                    // deviceNode.ChildNodes[4].
                    XmlNode xnodeAOs = xdoc.CreateElement("AO");
                    xnodeDevice.AppendChild(xnodeAOs);
                    foreach (DevInfo_IO aoDev in device.aoList)
                    {
                        XmlNode xnodeAO = xdoc.CreateElement("AO");
                        ioNumber = aoDev.indexOnIoType;
                        XmlAttribute aoNumberAtt = xdoc.CreateAttribute("Number");
                        aoNumberAtt.Value = ioNumber.ToString();
                        xnodeAO.Attributes.Append(aoNumberAtt);

                        XmlNode xnodeAoInfo = xdoc.CreateElement("Info");
                        xnode = xdoc.CreateElement("AioMode");
                        xnode.InnerText = aoDev.aioMode.ToString();
                        xnodeAoInfo.AppendChild(xnode);
                        
                        xnode = xdoc.CreateElement("FormName");
                        xnode.InnerText = aoDev.Name.ToString();
                        xnodeAoInfo.AppendChild(xnode);

                        xnode = xdoc.CreateElement("ChannelCount");
                        tempInt = aoDev.chCount;
                        xnode.InnerText = tempInt.ToString();
                        xnodeAoInfo.AppendChild(xnode);

                        xnode = xdoc.CreateElement("ChannelOffset");
                        tempInt = aoDev.chOffset;
                        xnode.InnerText = tempInt.ToString();
                        xnodeAoInfo.AppendChild(xnode);
                        xnodeAO.AppendChild(xnodeAoInfo);

                        XmlNode xnodeAoChs = xdoc.CreateElement("ChannelInfo");
                        ChInfo_AO ch_ao;
                        foreach (iChInfo aoCh in aoDev.chList)
                        {
                            ch_ao = aoCh as ChInfo_AO;
                            XmlNode xnodeCh = xdoc.CreateElement("Channel");
                            XmlAttribute chNoAtt = xdoc.CreateAttribute("Number");
                            chNoAtt.Value = aoCh.Channel.ToString();
                            xnodeCh.Attributes.Append(chNoAtt);

                            xnode = xdoc.CreateElement("Name");
                            xnode.InnerText = aoCh.Name;
                            xnodeCh.AppendChild(xnode);

                            xnode = xdoc.CreateElement("OutputMode");
                            // OutputMode stores the integer value of the channel's aioMode, which
                            // the readers parse back with int.TryParse and cast.
                            tempInt = (int)ch_ao.aioMode;
                            xnode.InnerText = tempInt.ToString();
                            xnodeCh.AppendChild(xnode);

                            xnode = xdoc.CreateElement("WaveFormType");
                            xnode.InnerText = ch_ao.waveFormType.ToString();
                            xnodeCh.AppendChild(xnode);

                            xnode = xdoc.CreateElement("WaveFormAmplitude");
                            xnode.InnerText = ch_ao.waveFormAmplitude.ToString();
                            xnodeCh.AppendChild(xnode);

                            xnode = xdoc.CreateElement("WaveFormOffset");
                            xnode.InnerText = ch_ao.waveFormOffset.ToString();
                            xnodeCh.AppendChild(xnode);

                            xnode = xdoc.CreateElement("WaveFormFrequency");
                            xnode.InnerText = ch_ao.waveFormFrequency.ToString();
                            xnodeCh.AppendChild(xnode);

                            xnodeAoChs.AppendChild(xnodeCh);
                        }
                        xnodeAO.AppendChild(xnodeAoChs);
                        xnodeAOs.AppendChild(xnodeAO);
                    }//aioList
                    // Device is appended only after all five sections, which fixes its child order
                    // as Motions, DI, DO, AI, AO.
                    xnodeDevices.AppendChild(xnodeDevice);
                }
                // Save overwrites the whole file. It is the only write and is reached only when
                // nothing above threw.
                xdoc.Save(filePath);
            }
            catch (Exception ex)
            {
                // Any exception, including one from Save, is only logged. Unlike SetInfoVer_2,
                // this writer logs neither a Failed nor a Success entry.
                Log.Add(new LogInfo("Main", "SetInfoVer_1", ex));
            }
        }
        /// <summary>
        /// Writes the newer layout. It uses the same tree and child order as SetInfoVer_1, but with
        /// underscore-style axis element names such as Speed_Work and EL_Logic. It also adds
        /// Address and IndexOnSlave attributes to each IO module and a ValueType element to each AI
        /// and AO channel. The whole document is built in memory and saved once. On an exception it
        /// logs the error and a Failed entry and returns; otherwise it logs Success with the path.
        /// </summary>
        private static void SetInfoVer_2(string filePath)
        {
            try
            {
                string tempStr = string.Empty;
                XmlDocument xdoc = new XmlDocument();
                XmlNode xnodeDevices = xdoc.CreateElement("Devices");
                xdoc.AppendChild(xnodeDevices);

                XmlNode xnode;
                // Devices are visited in WelredexSys.Devices order. GetInfoVer_2 finds each one by
                // its Type and ID attributes, not by position.
                foreach (Info_Dev device in WelredexSys.Devices)
                {
                    XmlNode xnodeDevice = xdoc.CreateElement("Device");
                    XmlAttribute devTypeAtt = xdoc.CreateAttribute("Type");
                    devTypeAtt.Value = device.DeviceType.ToString();
                    xnodeDevice.Attributes.Append(devTypeAtt);

                    XmlAttribute devIDAtt = xdoc.CreateAttribute("ID");
                    devIDAtt.Value = device.ID.ToString();
                    xnodeDevice.Attributes.Append(devIDAtt);

                    #region Motion Info
                    // Motions must be Device child 0 and AxisInfo must be Motion child 1, because
                    // GetInfoVer_2 reaches them by those indexes.
                    XmlNode xnodeMotions = xdoc.CreateElement("Motions");
                    foreach (Info_Mot motion in device.motionList)
                    {
                        XmlNode xnodeMotion = xdoc.CreateElement("Motion");
                        XmlAttribute motIDAtt = xdoc.CreateAttribute("ID");
                        motIDAtt.Value = motion.ID.ToString();
                        xnodeMotion.Attributes.Append(motIDAtt);

                        XmlNode xnodeMotionInfo = xdoc.CreateElement("MotionInfo");
                        xnode = xdoc.CreateElement("AxisCount");
                        xnode.InnerText = motion.AxisCount.ToString();
                        xnodeMotionInfo.AppendChild(xnode);

                        xnode = xdoc.CreateElement("MonitorAxisCount");
                        xnode.InnerText = motion.MonitorAxis.axisCount.ToString();
                        xnodeMotionInfo.AppendChild(xnode);

                        xnode = xdoc.CreateElement("MonitorAxisMask");
                        xnode.InnerText = motion.MonitorAxis.axisMask.ToString();
                        xnodeMotionInfo.AppendChild(xnode);
                        xnodeMotion.AppendChild(xnodeMotionInfo);
                        

                        XmlNode xnodeAxisInfo = xdoc.CreateElement("AxisInfo");
                        foreach (Info_Axis axis in motion.axisList)
                        {
                            XmlNode xnodeAxis = xdoc.CreateElement("Axis");
                            XmlAttribute axisIDAtt = xdoc.CreateAttribute("ID");
                            axisIDAtt.Value = axis.ID.ToString();
                            xnodeAxis.Attributes.Append(axisIDAtt);

                            SetNode(axis, xdoc, xnodeAxis, "AxisName");
                            SetNode(axis, xdoc, xnodeAxis, "IsVisible");
                            SetNode(axis, xdoc, xnodeAxis, "UnitDistance");
                            SetNode(axis, xdoc, xnodeAxis, "UnitSpeed");

                            // Follows the same source rule as the older layout: ApplySpeedChangeBy
                            // picks the axis-side values over the app-side ones, while
                            // GetInfoVer_2 always fills axisSpeedMode and axisSpeed.
                            xnode = xdoc.CreateElement("Speed_Mode");
                            xnode.InnerText = AppSetup.t.motion.ApplySpeedChangeBy ? axis.axisSpeedMode.ToString() : axis.appSpeedMode.ToString();
                            xnodeAxis.AppendChild(xnode);

                            xnode = xdoc.CreateElement("Speed_Work");
                            xnode.InnerText = AppSetup.t.motion.ApplySpeedChangeBy ? axis.axisSpeed[0].ToString() : axis.appSpeed[0].ToString();
                            xnodeAxis.AppendChild(xnode);

                            xnode = xdoc.CreateElement("Speed_Accel");
                            xnode.InnerText = AppSetup.t.motion.ApplySpeedChangeBy ? axis.axisSpeed[1].ToString() : axis.appSpeed[1].ToString();
                            xnodeAxis.AppendChild(xnode);

                            xnode = xdoc.CreateElement("Speed_Decel");
                            xnode.InnerText = AppSetup.t.motion.ApplySpeedChangeBy ? axis.axisSpeed[2].ToString() : axis.appSpeed[2].ToString();
                            xnodeAxis.AppendChild(xnode);

                            xnode = xdoc.CreateElement("Speed_Init");
                            xnode.InnerText = AppSetup.t.motion.ApplySpeedChangeBy ? axis.axisSpeed[3].ToString() : axis.appSpeed[3].ToString();
                            xnodeAxis.AppendChild(xnode);

                            // PULSE devices save slot 4 as Speed_Max, taken only from appSpeed.
                            // The others save it as Speed_End, and ETHERCAT devices add slot 5 as
                            // Speed_Jerk.
                            if (device.DeviceProperty.HasFlag(DeviceProperty.PULSE))
                            {
                                xnode = xdoc.CreateElement("Speed_Max");
                                xnode.InnerText = axis.appSpeed[4].ToString();
                                xnodeAxis.AppendChild(xnode);
                            }
                            else
                            {
                                xnode = xdoc.CreateElement("Speed_End");
                                xnode.InnerText = AppSetup.t.motion.ApplySpeedChangeBy ? axis.axisSpeed[4].ToString() : axis.appSpeed[4].ToString();
                                xnodeAxis.AppendChild(xnode);
                                if (device.DeviceProperty.HasFlag(DeviceProperty.ETHERCAT))
                                {
                                    xnode = xdoc.CreateElement("Speed_Jerk");
                                    xnode.InnerText = AppSetup.t.motion.ApplySpeedChangeBy ? axis.axisSpeed[5].ToString() : axis.appSpeed[5].ToString();
                                    xnodeAxis.AppendChild(xnode);
                                }
                            }
                            if (device.DeviceProperty.HasFlag(DeviceProperty.NEMO))
                            {
                                for (int i = 0; i < 3; i++)
                                {
                                    // The set index is part of each element name; for i = 2 one of
                                    // them is HomeSpeed_Accel_2. GetInfoVer_2 builds the same
                                    // strings with the same loop bounds.
                                    xnode = xdoc.CreateElement($"HomeSpeed_Mode_{i}");
                                    xnode.InnerText = axis.axisHomeSpeedMode[i].ToString();
                                    xnodeAxis.AppendChild(xnode);

                                    xnode = xdoc.CreateElement($"HomeSpeed_Work_{i}");
                                    xnode.InnerText = axis.axisHomeWorkSpeed[i].ToString();
                                    xnodeAxis.AppendChild(xnode);

                                    xnode = xdoc.CreateElement($"HomeSpeed_Accel_{i}");
                                    xnode.InnerText = axis.axisHomeAccSpeed[i].ToString();
                                    xnodeAxis.AppendChild(xnode);

                                    xnode = xdoc.CreateElement($"HomeSpeed_Decel_{i}");
                                    xnode.InnerText = axis.axisHomeDecSpeed[i].ToString();
                                    xnodeAxis.AppendChild(xnode);
                                }
                            }
                            else
                            {
                                xnode = xdoc.CreateElement("HomeSpeed_Mode");
                                xnode.InnerText = axis.axisHomeSpeedMode[0].ToString();
                                xnodeAxis.AppendChild(xnode);

                                xnode = xdoc.CreateElement("HomeSpeed_Work");
                                xnode.InnerText = axis.axisHomeWorkSpeed[0].ToString();
                                xnodeAxis.AppendChild(xnode);

                                xnode = xdoc.CreateElement("HomeSpeed_Accel");
                                xnode.InnerText = axis.axisHomeAccSpeed[0].ToString();
                                xnodeAxis.AppendChild(xnode);

                                xnode = xdoc.CreateElement("HomeSpeed_Decel");
                                xnode.InnerText = axis.axisHomeDecSpeed[0].ToString();
                                xnodeAxis.AppendChild(xnode);

                                // HomeSpeed_Reverse stores slot 1 of axisHomeWorkSpeed. Non-NEMO
                                // axes use slots 0 and 1 of that array and only slot 0 of the
                                // other home arrays.
                                xnode = xdoc.CreateElement("HomeSpeed_Reverse");
                                xnode.InnerText = axis.axisHomeWorkSpeed[1].ToString();
                                xnodeAxis.AppendChild(xnode);
                            }
                            SetNode(axis, xdoc, xnodeAxis, "Home_Mode");
                            SetNode(axis, xdoc, xnodeAxis, "Home_Direction");
                            SetNode(axis, xdoc, xnodeAxis, "Home_Offset");

                            if (device.DeviceProperty.HasFlag(DeviceProperty.PULSE))
                            {
                                SetNode(axis, xdoc, xnodeAxis, "Home_PosClrMode");
                                SetNode(axis, xdoc, xnodeAxis, "Home_EzCount");
                                SetNode(axis, xdoc, xnodeAxis, "Home_EscapeDistance");
                                // Pulse input settings use the Input_ prefix here, in place of the
                                // older layout's names InoutRatio, IsReverse, Mode_Input and the
                                // FeedbackSpeedCheck pair.
                                SetNode(axis, xdoc, xnodeAxis, "Output_Mode");

                                SetNode(axis, xdoc, xnodeAxis, "Input_Mode");
                                SetNode(axis, xdoc, xnodeAxis, "Input_Ratio");
                                SetNode(axis, xdoc, xnodeAxis, "Input_IsReverse");
                                SetNode(axis, xdoc, xnodeAxis, "Input_IsSpeedCheck");
                                SetNode(axis, xdoc, xnodeAxis, "Input_SpeedCheckInterval");
                                

                                SetNode(axis, xdoc, xnodeAxis, "Filter_Enable");
                                SetNode(axis, xdoc, xnodeAxis, "Filter_Enable_Enc");
                                SetNode(axis, xdoc, xnodeAxis, "Filter_Enable_PAPB");
                            }
                            else if (device.DeviceProperty.HasFlag(DeviceProperty.NEMO))
                            {
                                SetNode(axis, xdoc, xnodeAxis, "Home_EzCount");
                                SetNode(axis, xdoc, xnodeAxis, "Mode_Absolute");
                                SetNode(axis, xdoc, xnodeAxis, "Torque_Limit_Enable");
                                SetNode(axis, xdoc, xnodeAxis, "Torque_Limit_N");
                                SetNode(axis, xdoc, xnodeAxis, "Torque_Limit_P");
                                SetNode(axis, xdoc, xnodeAxis, "Torque_VelocityLimit");
                            }
                            else if (device.DeviceProperty.HasFlag(DeviceProperty.ETHERCAT))
                            {
                                SetNode(axis, xdoc, xnodeAxis, "TouchProbe_Edge");
                            }

                            // Ring-counter settings are skipped for NODE devices. ETHERCAT devices
                            // write Direction and Max only for axes whose runtime type is
                            // Info_Axis_EtherCAT. Other devices write Target, Min unless they are
                            // PULSE, and Max.
                            if (!device.DeviceProperty.HasFlag(DeviceProperty.NODE))
                            {
                                SetNode(axis, xdoc, xnodeAxis, "RingCounter_Enable");
                                if (device.DeviceProperty.HasFlag(DeviceProperty.ETHERCAT))
                                {
                                    // An axis of another type on an ETHERCAT device gets no
                                    // ring-counter direction or max. GetInfoVer_2 still asks for
                                    // both, so GetNode logs them as missing and leaves the values
                                    // untouched.
                                    if (axis is Info_Axis_EtherCAT)
                                    {
                                        SetNode(axis, xdoc, xnodeAxis, "RingCounter_Direction");
                                        SetNode(axis, xdoc, xnodeAxis, "RingCounter_Max");
                                    }
                                }
                                else
                                {
                                    SetNode(axis, xdoc, xnodeAxis, "RingCounter_Target");
                                    if (!device.DeviceProperty.HasFlag(DeviceProperty.PULSE))
                                        SetNode(axis, xdoc, xnodeAxis, "RingCounter_Min");
                                    SetNode(axis, xdoc, xnodeAxis, "RingCounter_Max");
                                }
                            }
                            SetNode(axis, xdoc, xnodeAxis, "Mode_Control");
                            SetNode(axis, xdoc, xnodeAxis, "SoftLimit_Enable");
                            SetNode(axis, xdoc, xnodeAxis, "SoftLimit_N");
                            SetNode(axis, xdoc, xnodeAxis, "SoftLimit_P");
                            if (device.DeviceProperty.HasFlag(DeviceProperty.ETHERCAT))
                                SetNode(axis, xdoc, xnodeAxis, "SoftLimit_StopMode");

                            SetNode(axis, xdoc, xnodeAxis, "Distance0");
                            SetNode(axis, xdoc, xnodeAxis, "Distance1");
                            SetNode(axis, xdoc, xnodeAxis, "Position0");
                            SetNode(axis, xdoc, xnodeAxis, "Position1");

                            //Professional
                            SetNode(axis, xdoc, xnodeAxis, "MasterSlave_Enable");
                            // MasterSlave_Enable is written for every device type, but the master
                            // axis ID only for NEMO and ETHERCAT below. A PULSE device's file
                            // therefore has no MasterSlave_MasterAxisID element.
                            if (device.DeviceProperty.HasFlag(DeviceProperty.PULSE))
                            {
                                SetNode(axis, xdoc, xnodeAxis, "MasterSlave_IsInverse");
                                // EL_Logic is built by hand from EL_N_Logic because the element
                                // name and the property name differ. GetInfoVer_2 reads it back
                                // into EL_N_Logic.
                                xnode = xdoc.CreateElement("EL_Logic");
                                xnode.InnerText = axis.EL_N_Logic.ToString();
                                xnodeAxis.AppendChild(xnode);
                                SetNode(axis, xdoc, xnodeAxis, "EL_StopMode");
                                SetNode(axis, xdoc, xnodeAxis, "ORG_Logic");
                                SetNode(axis, xdoc, xnodeAxis, "EZ_Logic");
                                SetNode(axis, xdoc, xnodeAxis, "Alarm_Logic");
                                SetNode(axis, xdoc, xnodeAxis, "Alarm_StopMode");
                                SetNode(axis, xdoc, xnodeAxis, "Inposition_Enable");
                                SetNode(axis, xdoc, xnodeAxis, "Inposition_Logic");
                                SetNode(axis, xdoc, xnodeAxis, "CMP_Logic");
                                SetNode(axis, xdoc, xnodeAxis, "CMP_PWidth");
                                SetNode(axis, xdoc, xnodeAxis, "DR_Logic");
                                SetNode(axis, xdoc, xnodeAxis, "ERC_Logic");
                                SetNode(axis, xdoc, xnodeAxis, "ERC_Out");
                                SetNode(axis, xdoc, xnodeAxis, "LTC_Logic");
                                SetNode(axis, xdoc, xnodeAxis, "LTC2_Source");
                                SetNode(axis, xdoc, xnodeAxis, "SD_Enable");
                                SetNode(axis, xdoc, xnodeAxis, "SD_Logic");
                                SetNode(axis, xdoc, xnodeAxis, "SD_Latch");
                                SetNode(axis, xdoc, xnodeAxis, "SD_Mode");
                                SetNode(axis, xdoc, xnodeAxis, "STA_Mode");
                                SetNode(axis, xdoc, xnodeAxis, "STA_Trigger");
                                SetNode(axis, xdoc, xnodeAxis, "STP_Mode");
                                SetNode(axis, xdoc, xnodeAxis, "CLR_Counter");
                                SetNode(axis, xdoc, xnodeAxis, "CLR_SigType");
                                SetNode(axis, xdoc, xnodeAxis, "ERC_OnTime");
                                SetNode(axis, xdoc, xnodeAxis, "SVON_Logic");
                            }
                            else if (device.DeviceProperty.HasFlag(DeviceProperty.NEMO))
                            {
                                SetNode(axis, xdoc, xnodeAxis, "MasterSlave_MasterAxisID");
                                SetNode(axis, xdoc, xnodeAxis, "EL_P_Logic");
                                SetNode(axis, xdoc, xnodeAxis, "EL_N_Logic");
                                SetNode(axis, xdoc, xnodeAxis, "EL_StopMode");
                                SetNode(axis, xdoc, xnodeAxis, "ORG_Logic");
                                SetNode(axis, xdoc, xnodeAxis, "Inposition_Enable");
                            }
                            else if (device.DeviceProperty.HasFlag(DeviceProperty.ETHERCAT))
                            {
                                // ETHERCAT writes the master axis ID and MasterSlave_Ratio
                                // regardless of MasterSlave_Enable. The reader takes the ratio
                                // only for enabled axes.
                                SetNode(axis, xdoc, xnodeAxis, "MasterSlave_MasterAxisID");
                                SetNode(axis, xdoc, xnodeAxis, "MasterSlave_Ratio");
                                SetNode(axis, xdoc, xnodeAxis, "Inposition_Enable");
                                SetNode(axis, xdoc, xnodeAxis, "Alarm_StopMode");
                                SetNode(axis, xdoc, xnodeAxis, "EL_StopMode");
                                SetNode(axis, xdoc, xnodeAxis, "EL_N_Ignore");
                                SetNode(axis, xdoc, xnodeAxis, "EL_P_Ignore");
                                SetNode(axis, xdoc, xnodeAxis, "EL_N_SignalType");
                                SetNode(axis, xdoc, xnodeAxis, "EL_P_SignalType");
                                SetNode(axis, xdoc, xnodeAxis, "MasterInposition_Enable");
                                SetNode(axis, xdoc, xnodeAxis, "MasterInposition_Range");
                                SetNode(axis, xdoc, xnodeAxis, "PosCorr_Enable");
                                SetNode(axis, xdoc, xnodeAxis, "ExtStop_Enable");
                                SetNode(axis, xdoc, xnodeAxis, "ExtStop_Edge");
                                SetNode(axis, xdoc, xnodeAxis, "ExtStop_Channel");
                                SetNode(axis, xdoc, xnodeAxis, "ExtStop_Distance");
                                SetNode(axis, xdoc, xnodeAxis, "ExtStop_OffsetTime");
                                SetNode(axis, xdoc, xnodeAxis, "ExtStop_OffsetMode");
                                SetNode(axis, xdoc, xnodeAxis, "ExtStop_OffsetType");
                                SetNode(axis, xdoc, xnodeAxis, "SD_Enable");
                                SetNode(axis, xdoc, xnodeAxis, "SD_Latch");
                                SetNode(axis, xdoc, xnodeAxis, "SD_Channel");
                                SetNode(axis, xdoc, xnodeAxis, "SD_InvertLogic");
                                SetNode(axis, xdoc, xnodeAxis, "SD_FilterCount");
                                SetNode(axis, xdoc, xnodeAxis, "SD_Speed");
                                SetNode(axis, xdoc, xnodeAxis, "SD_OffsetType");
                                SetNode(axis, xdoc, xnodeAxis, "SD_Offset");
                            }
                            xnodeAxisInfo.AppendChild(xnodeAxis);
                        }//axisList
                        xnodeMotion.AppendChild(xnodeAxisInfo);
                        xnodeMotions.AppendChild(xnodeMotion);
                    }//motionList
                    xnodeDevice.AppendChild(xnodeMotions);
                    #endregion

                    #region DI Info
                    // The DI wrapper is Device child 1. Each module element now carries Number,
                    // Address from physAddr, and IndexOnSlave from indexOnSlaveIoType.
                    // GetInfoVer_2 matches a module by the address pair first and falls back to
                    // Number.
                    XmlNode xnodeDIs = xdoc.CreateElement("DI");
                    xnodeDevice.AppendChild(xnodeDIs);
                    // nIndexOnSlave is used only as a scratch integer for counts, offsets and the
                    // AO output mode below.
                    int nIndexOnSlave = 0;
                    foreach (DevInfo_IO diDev in device.diList)
                    {
                        XmlNode xnodeDI = xdoc.CreateElement("DI");

                        XmlAttribute diNumberAtt = xdoc.CreateAttribute("Number");
                        diNumberAtt.Value = diDev.indexOnIoType.ToString();
                        xnodeDI.Attributes.Append(diNumberAtt);

                        XmlAttribute diAddrAtt = xdoc.CreateAttribute("Address");
                        diAddrAtt.Value = diDev.physAddr.ToString();
                        xnodeDI.Attributes.Append(diAddrAtt);

                        XmlAttribute diNumberOnSlaveAtt = xdoc.CreateAttribute("IndexOnSlave");
                        diNumberOnSlaveAtt.Value = diDev.indexOnSlaveIoType.ToString();
                        xnodeDI.Attributes.Append(diNumberOnSlaveAtt);

                        XmlNode xnodeDiInfo = xdoc.CreateElement("Info");
                        xnode = xdoc.CreateElement("FormName");
                        xnode.InnerText = diDev.Name.ToString();
                        xnodeDiInfo.AppendChild(xnode);

                        xnode = xdoc.CreateElement("ChannelCount");
                        nIndexOnSlave = diDev.chCount;
                        xnode.InnerText = nIndexOnSlave.ToString();
                        xnodeDiInfo.AppendChild(xnode);

                        xnode = xdoc.CreateElement("ChannelOffset");
                        nIndexOnSlave = diDev.chOffset;
                        xnode.InnerText = nIndexOnSlave.ToString();
                        xnodeDiInfo.AppendChild(xnode);

                        xnode = xdoc.CreateElement("DisplayType");
                        xnode.InnerText = ((int)diDev.displayType).ToString();
                        xnodeDiInfo.AppendChild(xnode);

                        xnode = xdoc.CreateElement("StartChNo");
                        xnode.InnerText = diDev.startChNo.ToString();
                        xnodeDiInfo.AppendChild(xnode);
                        xnodeDI.AppendChild(xnodeDiInfo);

                        XmlNode xnodeDiChs = xdoc.CreateElement("ChannelInfo");
                        foreach (iChInfo diCh in diDev.chList)
                        {
                            XmlNode xnodeCh = xdoc.CreateElement("Channel");
                            XmlAttribute chNoAtt = xdoc.CreateAttribute("Number");
                            chNoAtt.Value = diCh.Channel.ToString();
                            xnodeCh.Attributes.Append(chNoAtt);

                            xnode = xdoc.CreateElement("Name");
                            xnode.InnerText = diCh.Name;
                            xnodeCh.AppendChild(xnode);

                            xnode = xdoc.CreateElement("Logic");
                            xnode.InnerText = (diCh as ChInfo_DIO).Logic.ToString();
                            xnodeCh.AppendChild(xnode);

                            xnodeDiChs.AppendChild(xnodeCh);
                        }//diList
                        xnodeDI.AppendChild(xnodeDiChs);
                        xnodeDIs.AppendChild(xnodeDI);
                    }//diList
                    #endregion

                    #region DO Info
                    // The DO wrapper is Device child 2, with the same three identifying attributes
                    // on each module as DI.
                    XmlNode xnodeDOs = xdoc.CreateElement("DO");
                    xnodeDevice.AppendChild(xnodeDOs);
                    foreach (DevInfo_IO doDev in device.doList)
                    {
                        XmlNode xnodeDO = xdoc.CreateElement("DO");

                        XmlAttribute doNumberAtt = xdoc.CreateAttribute("Number");
                        doNumberAtt.Value = doDev.indexOnIoType.ToString();
                        xnodeDO.Attributes.Append(doNumberAtt);

                        XmlAttribute doAddrAtt = xdoc.CreateAttribute("Address");
                        doAddrAtt.Value = doDev.physAddr.ToString();
                        xnodeDO.Attributes.Append(doAddrAtt);

                        XmlAttribute doNumberOnSlaveAtt = xdoc.CreateAttribute("IndexOnSlave");
                        doNumberOnSlaveAtt.Value = doDev.indexOnSlaveIoType.ToString();
                        xnodeDO.Attributes.Append(doNumberOnSlaveAtt);

                        XmlNode xnodeDoInfo = xdoc.CreateElement("Info");
                        xnode = xdoc.CreateElement("FormName");
                        xnode.InnerText = doDev.Name.ToString();
                        xnodeDoInfo.AppendChild(xnode);

                        xnode = xdoc.CreateElement("ChannelCount");
                        nIndexOnSlave = doDev.chCount;
                        xnode.InnerText = nIndexOnSlave.ToString();
                        xnodeDoInfo.AppendChild(xnode);

                        xnode = xdoc.CreateElement("ChannelOffset");
                        nIndexOnSlave = doDev.chOffset;
                        xnode.InnerText = nIndexOnSlave.ToString();
                        xnodeDoInfo.AppendChild(xnode);

                        xnode = xdoc.CreateElement("DisplayType");
                        xnode.InnerText = ((int)doDev.displayType).ToString();
                        xnodeDoInfo.AppendChild(xnode);

                        xnode = xdoc.CreateElement("StartChNo");
                        xnode.InnerText = doDev.startChNo.ToString();
                        xnodeDoInfo.AppendChild(xnode);
                        xnodeDO.AppendChild(xnodeDoInfo);

                        XmlNode xnodeDoChs = xdoc.CreateElement("ChannelInfo");
                        foreach (iChInfo doCh in doDev.chList)
                        {
                            XmlNode xnodeCh = xdoc.CreateElement("Channel");
                            XmlAttribute chNoAtt = xdoc.CreateAttribute("Number");
                            chNoAtt.Value = doCh.Channel.ToString();
                            xnodeCh.Attributes.Append(chNoAtt);

                            xnode = xdoc.CreateElement("Name");
                            xnode.InnerText = doCh.Name;
                            xnodeCh.AppendChild(xnode);
                            // Modules flagged DriverDO write no Logic for their channels. On load,
                            // IsNull then skips Logic, so such a channel keeps whatever Logic it
                            // already had.
                            if (!doDev.ioProperty.HasFlag(IoProperty.DriverDO))
                            {
                                xnode = xdoc.CreateElement("Logic");
                                xnode.InnerText = (doCh as ChInfo_DO).Logic.ToString();
                                xnodeCh.AppendChild(xnode);
                            }
                            xnodeDoChs.AppendChild(xnodeCh);
                        }//doList
                        xnodeDO.AppendChild(xnodeDoChs);

                        // As in the older layout, CustomChannelInfo becomes module child 2 only
                        // when a form whose info.indexOnIoType matches this module exists.
                        XmlNode xnodeDoCustomChs = xdoc.CreateElement("CustomChannelInfo");
                        formDIO FormNode = AppList.doFormList.Find(x => x.info.indexOnIoType == doDev.indexOnIoType);
                        if (FormNode != null)
                        {
                            for (int customChID = 0; customChID < FormNode.custom.Count; customChID++)
                            {
                                XmlNode xnodeCustomCh = xdoc.CreateElement("CustomChannel");
                                XmlAttribute customChNoAtt = xdoc.CreateAttribute("ID");
                                customChNoAtt.Value = customChID.ToString();
                                xnodeCustomCh.Attributes.Append(customChNoAtt);

                                xnode = xdoc.CreateElement("CustomMapMask");
                                xnode.InnerText = FormNode.custom[customChID].mask.ToString();
                                xnodeCustomCh.AppendChild(xnode);

                                xnodeDoCustomChs.AppendChild(xnodeCustomCh);
                            }
                            xnodeDO.AppendChild(xnodeDoCustomChs);
                        }
                        xnodeDOs.AppendChild(xnodeDO);
                    }//doList
                    #endregion

                    #region AI Info
                    // The AI wrapper is Device child 3.
                    XmlNode xnodeAIs = xdoc.CreateElement("AI");
                    xnodeDevice.AppendChild(xnodeAIs);
                    foreach (DevInfo_IO aiDev in device.aiList)
                    {
                        XmlNode xnodeAI = xdoc.CreateElement("AI");

                        XmlAttribute aiNumberAtt = xdoc.CreateAttribute("Number");
                        aiNumberAtt.Value = aiDev.indexOnIoType.ToString();
                        xnodeAI.Attributes.Append(aiNumberAtt);

                        XmlAttribute aiAddrAtt = xdoc.CreateAttribute("Address");
                        aiAddrAtt.Value = aiDev.physAddr.ToString();
                        xnodeAI.Attributes.Append(aiAddrAtt);

                        XmlAttribute aiNumberOnSlaveAtt = xdoc.CreateAttribute("IndexOnSlave");
                        aiNumberOnSlaveAtt.Value = aiDev.indexOnSlaveIoType.ToString();
                        xnodeAI.Attributes.Append(aiNumberOnSlaveAtt);

                        XmlNode xnodeAiInfo = xdoc.CreateElement("Info");
                        xnode = xdoc.CreateElement("AioMode");
                        xnode.InnerText = aiDev.aioMode.ToString();
                        xnodeAiInfo.AppendChild(xnode);

                        xnode = xdoc.CreateElement("FormName");
                        xnode.InnerText = aiDev.Name.ToString();
                        xnodeAiInfo.AppendChild(xnode);

                        xnode = xdoc.CreateElement("ChannelCount");
                        nIndexOnSlave = aiDev.chCount;
                        xnode.InnerText = nIndexOnSlave.ToString();
                        xnodeAiInfo.AppendChild(xnode);

                        xnode = xdoc.CreateElement("ChannelOffset");
                        nIndexOnSlave = aiDev.chOffset;
                        xnode.InnerText = nIndexOnSlave.ToString();
                        xnodeAiInfo.AppendChild(xnode);
                        xnodeAI.AppendChild(xnodeAiInfo);

                        XmlNode xnodeAiChs = xdoc.CreateElement("ChannelInfo");
                        ChInfo_AI aich;
                        foreach (iChInfo aiCh in aiDev.chList)
                        {
                            aich = aiCh as ChInfo_AI;
                            XmlNode xnodeCh = xdoc.CreateElement("Channel");
                            XmlAttribute chNoAtt = xdoc.CreateAttribute("Number");
                            chNoAtt.Value = aiCh.Channel.ToString();
                            xnodeCh.Attributes.Append(chNoAtt);

                            xnode = xdoc.CreateElement("Name");
                            xnode.InnerText = aiCh.Name;
                            xnodeCh.AppendChild(xnode);

                            xnode = xdoc.CreateElement("RangeMode");
                            xnode.InnerText = aich.AiRangeMode.ToString();
                            xnodeCh.AppendChild(xnode);

                            // ValueType appears only in this layout. GetInfoVer_2 reads it with
                            // Enum.TryParse, and GetInfoVer_1 never asks for it.
                            xnode = xdoc.CreateElement("ValueType");
                            xnode.InnerText = aich.valueType.ToString();
                            xnodeCh.AppendChild(xnode);

                            xnode = xdoc.CreateElement("FormulaUsing");
                            xnode.InnerText = aich.isFormulaUsing.ToString();
                            xnodeCh.AppendChild(xnode);

                            xnode = xdoc.CreateElement("Formula");
                            xnode.InnerText = aich.formula;
                            xnodeCh.AppendChild(xnode);

                            xnode = xdoc.CreateElement("GraphSource");
                            xnode.InnerText = aich.graphSource.ToString();
                            xnodeCh.AppendChild(xnode);

                            xnode = xdoc.CreateElement("GraphMinimumForAD");
                            xnode.InnerText = aich.graphMin_AD.ToString();
                            xnodeCh.AppendChild(xnode);

                            xnode = xdoc.CreateElement("GraphMaximumForAD");
                            xnode.InnerText = aich.graphMax_AD.ToString();
                            xnodeCh.AppendChild(xnode);

                            xnode = xdoc.CreateElement("GraphMinimumForFormula");
                            xnode.InnerText = aich.graphMin_F.ToString();
                            xnodeCh.AppendChild(xnode);

                            xnode = xdoc.CreateElement("GraphMaximumForFormula");
                            xnode.InnerText = aich.graphMax_F.ToString();
                            xnodeCh.AppendChild(xnode);

                            xnodeAiChs.AppendChild(xnodeCh);
                        }
                        xnodeAI.AppendChild(xnodeAiChs);
                        xnodeAIs.AppendChild(xnodeAI);
                    }//aiList
                    #endregion

                    #region AO Info
                    // The AO wrapper is Device child 4.
                    XmlNode xnodeAOs = xdoc.CreateElement("AO");
                    xnodeDevice.AppendChild(xnodeAOs);
                    foreach (DevInfo_IO aoDev in device.aoList)
                    {
                        XmlNode xnodeAO = xdoc.CreateElement("AO");

                        XmlAttribute aoNumberAtt = xdoc.CreateAttribute("Number");
                        aoNumberAtt.Value = aoDev.indexOnIoType.ToString();
                        xnodeAO.Attributes.Append(aoNumberAtt);

                        XmlAttribute aoAddrAtt = xdoc.CreateAttribute("Address");
                        aoAddrAtt.Value = aoDev.physAddr.ToString();
                        xnodeAO.Attributes.Append(aoAddrAtt);

                        XmlAttribute aoNumberOnSlaveAtt = xdoc.CreateAttribute("IndexOnSlave");
                        aoNumberOnSlaveAtt.Value = aoDev.indexOnSlaveIoType.ToString();
                        xnodeAO.Attributes.Append(aoNumberOnSlaveAtt);

                        XmlNode xnodeAoInfo = xdoc.CreateElement("Info");
                        xnode = xdoc.CreateElement("AioMode");
                        xnode.InnerText = aoDev.aioMode.ToString();
                        xnodeAoInfo.AppendChild(xnode);

                        xnode = xdoc.CreateElement("FormName");
                        xnode.InnerText = aoDev.Name.ToString();
                        xnodeAoInfo.AppendChild(xnode);

                        xnode = xdoc.CreateElement("ChannelCount");
                        nIndexOnSlave = aoDev.chCount;
                        xnode.InnerText = nIndexOnSlave.ToString();
                        xnodeAoInfo.AppendChild(xnode);

                        xnode = xdoc.CreateElement("ChannelOffset");
                        nIndexOnSlave = aoDev.chOffset;
                        xnode.InnerText = nIndexOnSlave.ToString();
                        xnodeAoInfo.AppendChild(xnode);
                        xnodeAO.AppendChild(xnodeAoInfo);

                        XmlNode xnodeAoChs = xdoc.CreateElement("ChannelInfo");
                        ChInfo_AO ch_ao;
                        foreach (iChInfo aoCh in aoDev.chList)
                        {
                            ch_ao = aoCh as ChInfo_AO;
                            XmlNode xnodeCh = xdoc.CreateElement("Channel");
                            XmlAttribute chNoAtt = xdoc.CreateAttribute("Number");
                            chNoAtt.Value = aoCh.Channel.ToString();
                            xnodeCh.Attributes.Append(chNoAtt);

                            xnode = xdoc.CreateElement("Name");
                            xnode.InnerText = aoCh.Name;
                            xnodeCh.AppendChild(xnode);

                            xnode = xdoc.CreateElement("OutputMode");
                            // Stored as the integer value of aioMode, which GetInfoVer_2 parses
                            // and casts back.
                            nIndexOnSlave = (int)ch_ao.aioMode;
                            xnode.InnerText = nIndexOnSlave.ToString();
                            xnodeCh.AppendChild(xnode);

                            xnode = xdoc.CreateElement("ValueType");
                            xnode.InnerText = ch_ao.valueType.ToString();
                            xnodeCh.AppendChild(xnode);

                            xnode = xdoc.CreateElement("WaveFormType");
                            xnode.InnerText = ch_ao.waveFormType.ToString();
                            xnodeCh.AppendChild(xnode);

                            xnode = xdoc.CreateElement("WaveFormAmplitude");
                            xnode.InnerText = ch_ao.waveFormAmplitude.ToString();
                            xnodeCh.AppendChild(xnode);

                            xnode = xdoc.CreateElement("WaveFormOffset");
                            xnode.InnerText = ch_ao.waveFormOffset.ToString();
                            xnodeCh.AppendChild(xnode);

                            xnode = xdoc.CreateElement("WaveFormFrequency");
                            xnode.InnerText = ch_ao.waveFormFrequency.ToString();
                            xnodeCh.AppendChild(xnode);

                            xnodeAoChs.AppendChild(xnodeCh);
                        }
                        xnodeAO.AppendChild(xnodeAoChs);
                        xnodeAOs.AppendChild(xnodeAO);
                    }//aioList
                    #endregion
                    xnodeDevices.AppendChild(xnodeDevice);
                }
                // The only write of the file, reached after every device has been built without an
                // exception.
                xdoc.Save(filePath);
            }
            catch (Exception e)
            {
                // A failure logs the exception and a Failed entry, then returns. The Success entry
                // below is therefore logged only after Save has returned normally.
                Log.Add(new LogInfo("Main", "SetInfoVer_2", e));
                Log.Add(new LogInfo("Main", "SaveToXml", "Failed"));
                return;
            }
            Log.Add(new LogInfo("Main", "SaveToXml", $"Success : {filePath}"));
        }
        /// <summary>
        /// Appends an element named nodeName under parentNode, whose text is the ToString() of the
        /// axis property of the same name. The property is found by reflection on the runtime type,
        /// so properties declared on subclasses such as Info_Axis_EtherCAT are found too. A name
        /// with no public property is logged under the axis name and skipped. A property whose
        /// value is null makes ToString throw, and the caller's catch turns that into a failed
        /// save. Example: Home_Offset holding 1.5 gives an element Home_Offset with text 1.5.
        /// </summary>
        static void SetNode(Info_Axis axis, XmlDocument xdoc, XmlNode parentNode, string nodeName)
        {
            if (axis.GetType().GetProperty(nodeName) == null)
            {
                Log.Add(new LogInfo(axis.AxisName, "SaveToXml", $"Unknown Property : {nodeName}"));
                return;
            }
            XmlNode xnode = xdoc.CreateElement(nodeName);
            // ToString formats with the current culture, as do Convert.ChangeType and TryParse
            // when loading. A file saved under a culture that writes decimals with a comma reads
            // correctly only under a culture that parses them the same way.
            xnode.InnerText = axis.GetType().GetProperty(nodeName).GetValue(axis).ToString();
            parentNode.AppendChild(xnode);
        }
        /// <summary>
        /// Reads the child element nodeName under parentNode and writes its text into the axis
        /// property of the same name, converted to the property's type. A missing element is logged
        /// and leaves the property unchanged. A missing property, text that won't convert, or a
        /// setter that throws all end in the catch and are logged with the exception text, so one
        /// bad value never stops the rest of the load. Example: an element SoftLimit_P with text
        /// 100.5 sets a double property to 100.5.
        /// </summary>
        static void GetNode(Info_Axis axis, XmlNode parentNode, string nodeName)
        {
            if (parentNode.SelectSingleNode(nodeName) == null)
            {
                Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"Node is null (Node : {nodeName}"));
                return;
            }
            // Null when the axis type has no public property named nodeName. SetValue on null then
            // throws inside the try, so the case is logged as a load failure, not as an unknown
            // property.
            System.Reflection.PropertyInfo propertyInfo = axis.GetType().GetProperty(nodeName);
            string value = parentNode.SelectSingleNode(nodeName).InnerText;

            try
            {
                // Convert.ChangeType turns the text into primitives such as int, double, bool
                // (from True or False) and string. For a type it can't build from a string, such
                // as an enum, it throws, and the value is logged as failed.
                propertyInfo.SetValue(axis, Convert.ChangeType(value, propertyInfo.PropertyType), null);
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"{nodeName} Load Failed : {ex.ToString()}"));
            }
        }
        /// <summary>
        /// True when node has no child element named nodeName. The name is used as a relative
        /// XPath, so only direct children count; for example, IsNull(chNode, "Name") ignores a Name
        /// nested deeper.
        /// </summary>
        static bool IsNull(XmlNode node, string nodeName)
        {
            return node.SelectSingleNode(nodeName) == null;
        }
        /// <summary>
        /// Dispatches like SaveToXml: 1 picks GetInfoVer_1 and every other value picks
        /// GetInfoVer_2. isInit is passed through; together with LastDataLoad_NameOnly it lets the
        /// axis loops stop after each axis name. The number must match the layout of the file. A
        /// file from the other writer is read with the wrong element names, and settings whose
        /// names differ are logged as missing and left unchanged.
        /// </summary>
        public static void LoadFromXml(string filePath, int pjtInfoVer = 0, bool isInit = true)
        {
            switch (pjtInfoVer)
            {
                case 1:
                    GetInfoVer_1(filePath, isInit);
                    break;
                case 2:
                default:
                    GetInfoVer_2(filePath, isInit);
                    break;
            }
        }

        /// <summary>
        /// Reads the older layout. For each live device it finds the Device element by Type and ID,
        /// then walks the motions, the axes and the four IO lists, locating each element in the
        /// file and copying its values onto the live objects. Objects with no element keep their
        /// values, and file entries with no live object are ignored. An exception, for instance
        /// from Load on a missing or malformed file, is logged once and ends the whole load;
        /// objects already updated stay updated.
        /// </summary>
        static void GetInfoVer_1(string filePath, bool isInit)
        {
            // Scratch integer for parses. When int.TryParse fails it is set to 0, and several
            // fields below are assigned from it anyway.
            int tempInt = 0;
            try
            {
                XmlDocument xdoc = new XmlDocument();
                xdoc.Load(filePath);

                foreach (Info_Dev device in WelredexSys.Devices)
                {
                    // The XPath starts at the document root and compares Type and ID as text. The
                    // interpolated DeviceType and ID give the same strings that SetInfoVer_1 wrote
                    // for the same device.
                    XmlNode deviceNode = xdoc.SelectSingleNode($"descendant::Devices/Device[@Type='{device.DeviceType}' and @ID='{device.ID}']");

                    if (deviceNode == null) continue;

                    // Counter that pairs the n-th motion in motionList with the Motion whose ID is
                    // n. It increments even when no element is found, so the second motion always
                    // asks for ID 1, whatever its own ID is.
                    int motionID = 0;
                    foreach (Info_Mot motion in device.motionList)
                    {
                        // ChildNodes[0] is the Motions wrapper, which relies on Motions having
                        // been written first under Device.
                        XmlNode motionNode = deviceNode.ChildNodes[0].SelectSingleNode($"descendant::Motion[@ID='{motionID++}']");
                        if (motionNode == null) continue;
                        foreach (Info_Axis axis in motion.axisList)
                        {
                            // ChildNodes[1] of a Motion is AxisInfo, which the writer puts after
                            // MotionInfo.
                            XmlNode axisNode = motionNode.ChildNodes[1].SelectSingleNode($"descendant::Axis[@ID='{axis.ID}']");

                            if (axisNode == null)
                            {
                                Log.Add(new LogInfo(device.Name, "LoadFromXml", $"axisNode is null (ID : {axis.ID}"));
                                continue;
                            }

                            // AxisName is loaded first, so every log entry that follows for this
                            // axis carries the name from the file.
                            GetNode(axis, axisNode, "AxisName");
                            // When isInit and LastDataLoad_NameOnly are both set, the axis keeps
                            // all its other settings, and SetSpeedPattern and SetHomeSpeed are not
                            // called for it.
                            if (isInit && AppSetup.t.Data.LastDataLoad_NameOnly) continue;

                            GetNode(axis, axisNode, "IsVisible");
                            GetNode(axis, axisNode, "UnitDistance");
                            GetNode(axis, axisNode, "UnitSpeed");

                            // Speed values are parsed straight into axisSpeedMode and axisSpeed. A
                            // failed TryParse sets the target to 0 and logs. A missing SpeedMode,
                            // WorkSpeed, Accel, Decel or Init element is skipped without a log
                            // entry.
                            if (!IsNull(axisNode, "SpeedMode"))
                            {
                                if (!int.TryParse(axisNode.SelectSingleNode("SpeedMode").InnerText, out axis.axisSpeedMode))
                                    Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"speedMode Load Failed"));
                            }
                            
                            if (!IsNull(axisNode, "WorkSpeed"))
                            {
                                if (!double.TryParse(axisNode.SelectSingleNode("WorkSpeed").InnerText, out axis.axisSpeed[0]))
                                    Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"WorkSpeed Load Failed"));
                            }
                            
                            if (!IsNull(axisNode, "Accel"))
                            {
                                if (!double.TryParse(axisNode.SelectSingleNode("Accel").InnerText, out axis.axisSpeed[1]))
                                    Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"Accel Load Failed"));
                            }
                            
                            if (!IsNull(axisNode, "Decel"))
                            {
                                if (!double.TryParse(axisNode.SelectSingleNode("Decel").InnerText, out axis.axisSpeed[2]))
                                    Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"Decel Load Failed"));
                            }

                            if (!IsNull(axisNode, "Init"))
                            {
                                if (!double.TryParse(axisNode.SelectSingleNode("Init").InnerText, out axis.axisSpeed[3]))
                                    Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"Init Load Failed"));
                            }

                            // MaxSpeed and EndSpeed both fill slot 4. Which name is read depends
                            // on the PULSE flag, mirroring the writer. A missing one is logged and
                            // the slot keeps its value.
                            if (device.DeviceProperty.HasFlag(DeviceProperty.PULSE))
                            {
                                if(!IsNull(axisNode, "MaxSpeed"))
                                {
                                    if (!double.TryParse(axisNode.SelectSingleNode("MaxSpeed").InnerText, out axis.axisSpeed[4]))
                                        Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"MaxSpeed Load Failed"));
                                }
                                else { Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"Node is Null (Node : MaxSpeed")); }
                            }
                            else
                            {
                                if (!IsNull(axisNode, "EndSpeed")) {
                                    if (!double.TryParse(axisNode.SelectSingleNode("EndSpeed").InnerText, out axis.axisSpeed[4]))
                                        Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"EndSpeed Load Failed"));
                                }
                                else { Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"Node is Null (Node : EndSpeed")); }
                                
                                // Jerk fills slot 5, and only for ETHERCAT devices without PULSE,
                                // the same condition under which the writer saved it.
                                if (device.DeviceProperty.HasFlag(DeviceProperty.ETHERCAT)) {
                                    if (!IsNull(axisNode, "Jerk")) {
                                        if (!double.TryParse(axisNode.SelectSingleNode("Jerk").InnerText, out axis.axisSpeed[5]))
                                            Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"Jerk Load Failed"));
                                    }
                                    else { Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"Node is Null (Node : Jerk")); }
                                }
                            }
                            // NEMO reads three home-speed sets into indexes 0 to 2. The element
                            // names are built as in the writer, for example HomeDecSpeed02 for i =
                            // 2. Each missing element is logged.
                            if (device.DeviceProperty.HasFlag(DeviceProperty.NEMO))
                            {
                                for (int i = 0; i < 3; i++)
                                {
                                    if (!IsNull(axisNode, $"HomeSpeedMode{i}")) {
                                        if (!int.TryParse(axisNode.SelectSingleNode($"HomeSpeedMode{i}").InnerText, out axis.axisHomeSpeedMode[i]))
                                            Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"HomeSpeedMode{i} Load Failed"));
                                    }
                                    else { Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"Node is Null (Node : HomeSpeedMode{i}")); }
                                    
                                    if (!IsNull(axisNode, $"HomeWorkSpeed0{i}")) {
                                        if (!double.TryParse(axisNode.SelectSingleNode($"HomeWorkSpeed0{i}").InnerText, out axis.axisHomeWorkSpeed[i]))
                                            Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"HomeWorkSpeed0{i} Load Failed"));
                                    }
                                    else { Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"Node is Null (Node : HomeWorkSpeed0{i}")); }
                                    
                                    if (!IsNull(axisNode, $"HomeAccSpeed0{i}")) {
                                        if (!double.TryParse(axisNode.SelectSingleNode($"HomeAccSpeed0{i}").InnerText, out axis.axisHomeAccSpeed[i]))
                                            Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"HomeAccSpeed0{i} Load Failed"));
                                    }
                                    else { Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"Node is Null (Node : HomeAccSpeed0{i}")); }
                                    
                                    if (!IsNull(axisNode, $"HomeDecSpeed0{i}")) {
                                        if (!double.TryParse(axisNode.SelectSingleNode($"HomeDecSpeed0{i}").InnerText, out axis.axisHomeDecSpeed[i]))
                                            Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"HomeDecSpeed0{i} Load Failed"));
                                    }
                                    else { Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"Node is Null (Node : HomeDecSpeed0{i}")); }
                                }
                            }
                            else
                            {

                                // A single home-speed set goes into index 0, and HomeReverseSpeed
                                // goes into axisHomeWorkSpeed[1].
                                if (!IsNull(axisNode, "HomeSpeedMode"))
                                {
                                    if (!int.TryParse(axisNode.SelectSingleNode("HomeSpeedMode").InnerText, out axis.axisHomeSpeedMode[0]))
                                        Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"HomeSpeedMode Load Failed"));
                                }
                                else { Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"Node is Null (Node : HomeSpeedMode")); }
                                
                                if (!IsNull(axisNode, "HomeWorkSpeed")) {
                                    if (!double.TryParse(axisNode.SelectSingleNode("HomeWorkSpeed").InnerText, out axis.axisHomeWorkSpeed[0]))
                                        Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"HomeWorkSpeed Load Failed"));
                                }
                                else { Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"Node is Null (Node : HomeWorkSpeed")); }
                                
                                if (!IsNull(axisNode, "HomeAccSpeed")) {
                                    if (!double.TryParse(axisNode.SelectSingleNode("HomeAccSpeed").InnerText, out axis.axisHomeAccSpeed[0]))
                                        Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"HomeAccSpeed Load Failed"));
                                }
                                else { Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"Node is Null (Node : HomeAccSpeed")); }
                                
                                if (!IsNull(axisNode, "HomeDecSpeed")) {
                                    if (!double.TryParse(axisNode.SelectSingleNode("HomeDecSpeed").InnerText, out axis.axisHomeDecSpeed[0]))
                                        Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"HomeDecSpeed Load Failed"));
                                }
                                else { Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"Node is Null (Node : HomeDecSpeed")); }

                                if (!IsNull(axisNode, "HomeReverseSpeed"))
                                {
                                    if (!double.TryParse(axisNode.SelectSingleNode("HomeReverseSpeed").InnerText, out axis.axisHomeWorkSpeed[1]))
                                        Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"HomeReverseSpeed Load Failed"));
                                }
                                else { Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"Node is Null (Node : HomeReverseSpeed")); }
                            }
                            // Both calls come only after every speed and home-speed slot has been
                            // read. They therefore work from the values just loaded and not from
                            // the previous ones.
                            axis.SetSpeedPattern();
                            axis.SetHomeSpeed();
                            GetNode(axis, axisNode, "Home_Mode");
                            GetNode(axis, axisNode, "Home_Direction");
                            GetNode(axis, axisNode, "Home_Offset");

                            // Same flag order as the writer (PULSE, NEMO, ETHERCAT) with the same
                            // element names, so each branch reads what its counterpart wrote.
                            if (device.DeviceProperty.HasFlag(DeviceProperty.PULSE))
                            {
                                GetNode(axis, axisNode, "Home_PosClrMode");
                                GetNode(axis, axisNode, "Home_EzCount");
                                GetNode(axis, axisNode, "Home_EscapeDistance");
                                GetNode(axis, axisNode, "InoutRatio");
                                GetNode(axis, axisNode, "IsReverse");
                                GetNode(axis, axisNode, "Mode_Input");
                                GetNode(axis, axisNode, "Mode_Output");
                                GetNode(axis, axisNode, "IsFeedbackSpeedCheck");
                                GetNode(axis, axisNode, "FeedbackSpeedCheckInterval");
                                GetNode(axis, axisNode, "Filter_Enable");
                                GetNode(axis, axisNode, "Filter_Enable_Enc");
                                GetNode(axis, axisNode, "Filter_Enable_PAPB");
                            }
                            else if (device.DeviceProperty.HasFlag(DeviceProperty.NEMO))
                            {
                                GetNode(axis, axisNode, "Home_EzCount");
                                GetNode(axis, axisNode, "Mode_Absolute");
                                GetNode(axis, axisNode, "Torque_Limit_Enable");
                                GetNode(axis, axisNode, "Torque_LimitN");
                                GetNode(axis, axisNode, "Torque_LimitP");
                                GetNode(axis, axisNode, "Torque_VelocityLimit");
                            }
                            else if (device.DeviceProperty.HasFlag(DeviceProperty.ETHERCAT))
                            {
                                GetNode(axis, axisNode, "TouchProbeEdge");
                            }

                            // Mirrors the writer's ring-counter block. Nothing is read for NODE
                            // devices.
                            if (!device.DeviceProperty.HasFlag(DeviceProperty.NODE))
                            {
                                GetNode(axis, axisNode, "RingCounter_Enable");
                                if (device.DeviceProperty.HasFlag(DeviceProperty.ETHERCAT))
                                {
                                    GetNode(axis, axisNode, "RingCounter_Direction");
                                }
                                else
                                {
                                    GetNode(axis, axisNode, "RingCounter_Target");
                                    if (!device.DeviceProperty.HasFlag(DeviceProperty.PULSE))
                                        GetNode(axis, axisNode, "RingCounter_Min");
                                }
                                GetNode(axis, axisNode, "RingCounter_Max");
                            }

                            GetNode(axis, axisNode, "Mode_Control");
                            GetNode(axis, axisNode, "SoftLimit_Enable");
                            GetNode(axis, axisNode, "SoftLimit_N");
                            GetNode(axis, axisNode, "SoftLimit_P");
                            // SoftLimit_StopMode is read only for ETHERCAT, matching the writer.
                            if (device.DeviceProperty.HasFlag(DeviceProperty.ETHERCAT))
                                GetNode(axis, axisNode, "SoftLimit_StopMode");

                            GetNode(axis, axisNode, "Distance0");
                            GetNode(axis, axisNode, "Distance1");
                            GetNode(axis, axisNode, "Position0");
                            GetNode(axis, axisNode, "Position1");

                            //Professional
                            GetNode(axis, axisNode, "MasterSlave_Enable");
                            // The master ID is read only when MasterSlave_Enable, loaded just
                            // above, is 1. The value is accepted only when an axis with that ID
                            // exists in the same motion. If parsing fails, tempInt is 0, so the
                            // master becomes axis 0 when such an axis exists.
                            if (!IsNull(axisNode, "MasterSlave_MasterAxis"))
                            {
                                if (axis.MasterSlave_Enable == 1)
                                {
                                    if (!int.TryParse(axisNode.SelectSingleNode("MasterSlave_MasterAxis").InnerText, out tempInt))
                                        Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"MasterAxis Load Failed"));
                                    if (motion.axisList.Find(x => x.ID == tempInt) != null) axis.MasterSlave_MasterAxisID = tempInt;
                                }
                            }
                            if (device.DeviceProperty.HasFlag(DeviceProperty.PULSE))
                            {
                                // MasterSlave_IsInverse is read only for axes with master-slave
                                // enabled; otherwise the current value stays.
                                if (axis.MasterSlave_Enable == 1)
                                    GetNode(axis, axisNode, "MasterSlave_IsInverse");
                                // Logic_EL fills EL_N_Logic. If the text isn't an integer the
                                // failure is logged and EL_N_Logic is still set, to 0.
                                if (!IsNull(axisNode, "Logic_EL"))
                                {
                                    if (!int.TryParse(axisNode.SelectSingleNode("Logic_EL").InnerText, out tempInt))
                                        Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"Logic_EL Load Failed"));
                                    axis.EL_N_Logic = tempInt;
                                }
                                else Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", "Node is Null : (Node : EL_Logic)"));

                                GetNode(axis, axisNode, "Mode_EL");
                                GetNode(axis, axisNode, "Logic_ORG");
                                GetNode(axis, axisNode, "Logic_EZ");
                                GetNode(axis, axisNode, "Logic_Alarm");
                                GetNode(axis, axisNode, "Mode_Alarm");
                                GetNode(axis, axisNode, "Enable_INP");
                                GetNode(axis, axisNode, "Logic_INP");
                                GetNode(axis, axisNode, "Logic_CMP");
                                GetNode(axis, axisNode, "PWidth_CMP");
                                GetNode(axis, axisNode, "Logic_DR");
                                GetNode(axis, axisNode, "Logic_ERC");
                                GetNode(axis, axisNode, "Out_ERC");
                                GetNode(axis, axisNode, "Logic_LTC");
                                GetNode(axis, axisNode, "Source_LTC2");
                                GetNode(axis, axisNode, "SD_Enable");
                                GetNode(axis, axisNode, "SD_Logic");
                                GetNode(axis, axisNode, "SD_Latch");
                                GetNode(axis, axisNode, "SD_Mode");
                                GetNode(axis, axisNode, "Mode_STA");
                                GetNode(axis, axisNode, "Trigger_STA");
                                GetNode(axis, axisNode, "Mode_STP");
                                GetNode(axis, axisNode, "Counter_CLR");
                                GetNode(axis, axisNode, "SigType_CLR");
                                GetNode(axis, axisNode, "OnTime_ERC");
                                GetNode(axis, axisNode, "Logic_SVON");
                            }
                            else if (device.DeviceProperty.HasFlag(DeviceProperty.NEMO))
                            {
                                GetNode(axis, axisNode, "Logic_PEL");
                                GetNode(axis, axisNode, "Logic_NEL");
                                GetNode(axis, axisNode, "Mode_EL");
                                GetNode(axis, axisNode, "Logic_ORG");
                                GetNode(axis, axisNode, "Enable_INP");
                            }
                            else if (device.DeviceProperty.HasFlag(DeviceProperty.ETHERCAT))
                            {
                                // MasterSlave_Ratio is read only for axes with master-slave
                                // enabled, although the writer always saves it for ETHERCAT.
                                if (axis.MasterSlave_Enable == 1)
                                    GetNode(axis, axisNode, "MasterSlave_Ratio");
                                GetNode(axis, axisNode, "Enable_INP");
                                GetNode(axis, axisNode, "Mode_Alarm");
                                GetNode(axis, axisNode, "Mode_EL");
                                GetNode(axis, axisNode, "Ignore_NEL");
                                GetNode(axis, axisNode, "Ignore_PEL");
                                GetNode(axis, axisNode, "SignalType_NEL");
                                GetNode(axis, axisNode, "SignalType_PEL");
                                GetNode(axis, axisNode, "MasterInposition_Enable");
                                GetNode(axis, axisNode, "MasterInposition_Range");
                                GetNode(axis, axisNode, "Enable_PosCorrection");
                                GetNode(axis, axisNode, "ExtStop_Enable");
                                GetNode(axis, axisNode, "ExtStop_Edge");
                                GetNode(axis, axisNode, "ExtStop_Channel");
                                GetNode(axis, axisNode, "ExtStop_Distance");
                                GetNode(axis, axisNode, "ExtStop_OffsetTime");
                                GetNode(axis, axisNode, "ExtStop_OffsetMode");
                                GetNode(axis, axisNode, "ExtStop_OffsetType");
                                GetNode(axis, axisNode, "SD_Enable");
                                GetNode(axis, axisNode, "SD_Latch");
                                GetNode(axis, axisNode, "SD_Channel");
                                GetNode(axis, axisNode, "SD_InvertLogic");
                                GetNode(axis, axisNode, "SD_FilterCount");
                                GetNode(axis, axisNode, "SD_Speed");
                                GetNode(axis, axisNode, "SD_OffsetType");
                                GetNode(axis, axisNode, "SD_Offset");
                            }
                        }
                    }

                    // DI modules are matched by Number inside Device child 1. A module with no
                    // matching element is skipped entirely.
                    foreach (DevInfo_IO diDev in device.diList)
                    {
                        XmlNode diNode = deviceNode.ChildNodes[1].SelectSingleNode($"descendant::DI[@Number='{diDev.indexOnIoType}']");
                        if (diNode == null) continue;

                        // DisplayType is parsed and cast. If parsing fails, tempInt is 0, so
                        // displayType becomes the enum value 0.
                        if (diNode.ChildNodes[0].SelectSingleNode("DisplayType") != null)
                        {
                            int.TryParse(diNode.ChildNodes[0].SelectSingleNode("DisplayType").InnerText, out tempInt);
                            diDev.displayType = (IoChannelDisplayType)tempInt;
                        }

                        // TryParse writes straight into startChNo, so text that isn't an integer
                        // sets startChNo to 0.
                        if (diNode.ChildNodes[0].SelectSingleNode("StartChNo") != null)
                            int.TryParse(diNode.ChildNodes[0].SelectSingleNode("StartChNo").InnerText, out diDev.startChNo);

                        // The module name is replaced only when it differs. This reader doesn't
                        // keep the old name; GetInfoVer_2 saves it in initName first.
                        if (diNode.ChildNodes[0].SelectSingleNode("FormName") != null)
                            if (diDev.Name != diNode.ChildNodes[0].SelectSingleNode("FormName").InnerText)
                                diDev.Name = diNode.ChildNodes[0].SelectSingleNode("FormName").InnerText;

                        foreach(iChInfo diCh in diDev.chList)
                        {
                            // Channels are found by Number inside ChannelInfo, which is module
                            // child 1.
                            XmlNode chNode = diNode.ChildNodes[1].SelectSingleNode($"descendant::Channel[@Number='{diCh.Channel}']");
                            if (chNode == null) continue;

                            if (!IsNull(chNode, "Name"))
                            {
                                if (diCh.Name != chNode.SelectSingleNode("Name").InnerText)
                                {
                                    diCh.Name = chNode.SelectSingleNode("Name").InnerText;
                                }
                            }
                            // Unlike the axis loop, this check ignores isInit. With
                            // LastDataLoad_NameOnly set, only channel names are loaded, whatever
                            // isInit is.
                            if (AppSetup.t.Data.LastDataLoad_NameOnly) continue;
                            // Logic becomes true for the text 1 or True in any case, and false for
                            // anything else, including an empty element.
                            if (!IsNull(chNode, "Logic")) (diCh as ChInfo_DIO).Logic = (chNode.SelectSingleNode("Logic").InnerText.Equals("1") || chNode.SelectSingleNode("Logic").InnerText.Equals(bool.TrueString, StringComparison.OrdinalIgnoreCase));
                        }
                        
                    }

                    foreach (DevInfo_IO doDev in device.doList)
                    {
                        XmlNode doNode = deviceNode.ChildNodes[2].SelectSingleNode($"descendant::DO[@Number='{doDev.indexOnIoType}']");
                        if (doNode == null) continue;

                        if (doNode.ChildNodes[0].SelectSingleNode("DisplayType") != null)
                        {
                            int.TryParse(doNode.ChildNodes[0].SelectSingleNode("DisplayType").InnerText, out tempInt);
                            doDev.displayType = (IoChannelDisplayType)tempInt;
                        }

                        if (doNode.ChildNodes[0].SelectSingleNode("StartChNo") != null)
                            int.TryParse(doNode.ChildNodes[0].SelectSingleNode("StartChNo").InnerText, out doDev.startChNo);

                        if (doNode.ChildNodes[0].SelectSingleNode("FormName") != null)
                            if (doDev.Name != doNode.ChildNodes[0].SelectSingleNode("FormName").InnerText)
                                doDev.Name = doNode.ChildNodes[0].SelectSingleNode("FormName").InnerText;

                        foreach (iChInfo doCh in doDev.chList)
                        {
                            XmlNode chNode = doNode.ChildNodes[1].SelectSingleNode($"descendant::Channel[@Number='{doCh.Channel}']");
                            if (chNode == null) continue;

                            if (!IsNull(chNode, "Name"))
                            {
                                if (doCh.Name != chNode.SelectSingleNode("Name").InnerText)
                                    doCh.Name = chNode.SelectSingleNode("Name").InnerText;
                            }
                            if (AppSetup.t.Data.LastDataLoad_NameOnly) continue;
                            // Same rule as for DI: the text 1 or True in any case means true, and
                            // anything else means false.
                            if (!IsNull(chNode, "Logic")) (doCh as ChInfo_DIO).Logic = chNode.SelectSingleNode("Logic").InnerText.Equals("1") || chNode.SelectSingleNode("Logic").InnerText.Equals(bool.TrueString, StringComparison.OrdinalIgnoreCase);
                        }
                        // The DO form for this module, if one exists, has its custom-channel list
                        // and combo box rebuilt from the file.
                        formDIO FormNode = AppList.doFormList.Find(x => x.info.indexOnIoType == doDev.indexOnIoType);

                        if (FormNode != null)
                        {
                            // The combo box and the custom list are both emptied before the
                            // NameOnly check. With LastDataLoad_NameOnly set, the form ends up
                            // with only the ADD entry and no custom channels.
                            FormNode.cbxCustom.Items.Clear();
                            FormNode.custom.Clear();
                            FormNode.cbxCustom.Items.Add("ADD");
                            int mask = 0;
                            if (!AppSetup.t.Data.LastDataLoad_NameOnly)
                            {
                                // ChildNodes[2] is CustomChannelInfo when it is present.
                                // XmlNodeList returns null for an index past the end, so a module
                                // saved without a form skips the loop.
                                if (doNode.ChildNodes[2] != null)
                                foreach (XmlNode customChNode in doNode.ChildNodes[2])
                                {
                                    // Elements without an ID attribute or without a CustomMapMask
                                    // child are skipped. The ID value itself isn't used; only
                                    // document order decides the index.
                                    if (customChNode.Attributes["ID"] == null) continue;
                                    if (customChNode.SelectSingleNode("CustomMapMask") == null) continue;

                                    // If parsing fails, mask is 0 and the entry is still added,
                                    // with mask 0.
                                    if (!int.TryParse(customChNode.SelectSingleNode("CustomMapMask").InnerText, out mask))
                                    {
                                        Log.Add(new LogInfo(customChNode.Name, "LoadFromXml", $"CustomChMask Load Failed"));
                                    };
                                    // Each entry goes just before the trailing ADD item and is
                                    // named from the item count. The first pass calls Insert(0,
                                    // "Custom_0"), giving Custom_0, ADD; the next calls Insert(1,
                                    // "Custom_1"), giving Custom_0, Custom_1, ADD. custom[k] stays
                                    // aligned with combo item k.
                                    FormNode.cbxCustom.Items.Insert(FormNode.cbxCustom.Items.Count - 1, $"Custom_{(FormNode.cbxCustom.Items.Count - 1).ToString()}");
                                    FormNode.custom.Add(new customChMap());
                                    FormNode.custom[FormNode.custom.Count - 1].mask = mask;
                                }
                                // Items holds at least ADD, so index 0 is selected: the first
                                // custom entry, or ADD when none loaded.
                                if (FormNode.cbxCustom.Items.Count > 0) FormNode.cbxCustom.SelectedIndex = 0;
                            }
                        }
                    }

                    ChInfo_AI aich;
                    foreach (DevInfo_IO aiDev in device.aiList)
                    {
                        // AI modules are matched by Number inside Device child 3.
                        XmlNode aiNode = deviceNode.ChildNodes[3].SelectSingleNode($"descendant::AI[@Number='{aiDev.indexOnIoType}']");
                        if (aiNode == null) continue;

                        if (aiNode.ChildNodes[0].SelectSingleNode("FormName") != null)
                            if (aiDev.Name != aiNode.ChildNodes[0].SelectSingleNode("FormName").InnerText)
                                aiDev.Name = aiNode.ChildNodes[0].SelectSingleNode("FormName").InnerText;

                        // The AioMode text is converted by EnumHelper.ToEnum and assigned only
                        // when it differs from the current mode, so the setter isn't run for an
                        // unchanged value.
                        if (aiNode.ChildNodes[0].SelectSingleNode("AioMode") != null) {
                            AioMode type = EnumHelper.ToEnum<AioMode>(aiNode.ChildNodes[0].SelectSingleNode("AioMode").InnerText);
                            if (aiDev.aioMode != type)
                                aiDev.aioMode = type;
                        }

                        foreach (iChInfo aiCh in aiDev.chList)
                        {
                            aich = aiCh as ChInfo_AI;
                            XmlNode chNode = aiNode.ChildNodes[1].SelectSingleNode($"descendant::Channel[@Number='{aiCh.Channel}']");
                            if (chNode == null) continue;

                            if (!IsNull(chNode, "Name"))
                            {
                                if(aiCh.Name != chNode.SelectSingleNode("Name").InnerText)
                                    aiCh.Name = chNode.SelectSingleNode("Name").InnerText;
                            }
                            if (AppSetup.t.Data.LastDataLoad_NameOnly) continue;

                            // RangeMode is parsed as an integer and cast into the channel's
                            // aioMode. Text that isn't an integer gives the enum value 0.
                            if (!IsNull(chNode, "RangeMode")) {
                                int.TryParse(chNode.SelectSingleNode("RangeMode").InnerText, out tempInt);
                                aich.aioMode = (AioMode)tempInt;
                            }
                            // FormulaUsing follows the same rule as Logic: the text 1 or True in
                            // any case means true.
                            if (!IsNull(chNode, "FormulaUsing")) aich.isFormulaUsing = chNode.SelectSingleNode("FormulaUsing").InnerText.Equals("1") || chNode.SelectSingleNode("FormulaUsing").InnerText.Equals(bool.TrueString, StringComparison.OrdinalIgnoreCase);
                            if (!IsNull(chNode, "Formula")) aich.formula = chNode.SelectSingleNode("Formula").InnerText;
                            // The graph limits parse straight into the channel fields, so a value
                            // that doesn't parse sets that field to 0.
                            if (!IsNull(chNode, "GraphMinimumForAD")) double.TryParse(chNode.SelectSingleNode("GraphMinimumForAD").InnerText, out aich.graphMin_AD);
                            if (!IsNull(chNode, "GraphMaximumForAD")) double.TryParse(chNode.SelectSingleNode("GraphMaximumForAD").InnerText, out aich.graphMax_AD);
                            if (!IsNull(chNode, "GraphMinimumForFormula")) double.TryParse(chNode.SelectSingleNode("GraphMinimumForFormula").InnerText, out aich.graphMin_F);
                            if (!IsNull(chNode, "GraphMaximumForFormula")) double.TryParse(chNode.SelectSingleNode("GraphMaximumForFormula").InnerText, out aich.graphMax_F);
                        }
                    }

                    ChInfo_AO ch_ao;
                    foreach (DevInfo_IO aoDev in device.aoList)
                    {
                        // AO modules are matched by Number inside Device child 4.
                        XmlNode aoNode = deviceNode.ChildNodes[4].SelectSingleNode($"descendant::AO[@Number='{aoDev.indexOnIoType}']");
                        if (aoNode == null) continue;

                        if (aoNode.ChildNodes[0].SelectSingleNode("FormName") != null)
                            if (aoDev.Name != aoNode.ChildNodes[0].SelectSingleNode("FormName").InnerText)
                                aoDev.Name = aoNode.ChildNodes[0].SelectSingleNode("FormName").InnerText;

                        // Module-level AioMode is handled as for AI: converted by
                        // EnumHelper.ToEnum and assigned only on change.
                        if (aoNode.ChildNodes[0].SelectSingleNode("AioMode") != null) {
                            AioMode type = EnumHelper.ToEnum<AioMode>(aoNode.ChildNodes[0].SelectSingleNode("AioMode").InnerText);
                            if (aoDev.aioMode != type)
                                aoDev.aioMode = type;
                        }

                        foreach (iChInfo aoCh in aoDev.chList)
                        {
                            ch_ao = aoCh as ChInfo_AO;
                            XmlNode chNode = aoNode.ChildNodes[1].SelectSingleNode($"descendant::Channel[@Number='{aoCh.Channel}']");
                            if (chNode == null) continue;

                            if (!IsNull(chNode,"Name"))
                            {
                                if (aoCh.Name != chNode.SelectSingleNode("Name").InnerText)
                                    aoCh.Name = chNode.SelectSingleNode("Name").InnerText;
                            }
                            if (AppSetup.t.Data.LastDataLoad_NameOnly) continue;

                            // Besides the name, OutputMode is the only AO channel value this
                            // reader sets. It is parsed as an integer and cast, giving value 0
                            // when parsing fails.
                            if (!IsNull(chNode, "OutputMode")) {
                                int.TryParse(chNode.SelectSingleNode("OutputMode").InnerText, out tempInt);
                                ch_ao.aioMode = (AioMode)tempInt;
                            }
                        }
                        
                    }

                }
            }
            catch (Exception ex)
            {
                // Any exception ends the load for all remaining devices. Values copied before it
                // stay applied, and no Failed or Success entry is logged.
                Log.Add(new LogInfo("Main", "LoadFromXml", ex));
            }
        }

        /// <summary>
        /// Reads the newer layout. Matching follows GetInfoVer_1, except that Motion elements are
        /// found by motion.ID, and IO modules by Address and IndexOnSlave first, falling back to
        /// Number. The fallback also finds modules in a file written by SetInfoVer_1. This reader
        /// also keeps a module's previous name in initName when the file renames it, reads
        /// ValueType for AI and AO channels, and logs Success or Failed at the end. The default
        /// isInit = false applies only to direct calls.
        /// </summary>
        static void GetInfoVer_2(string filePath, bool isInit = false)
        {
            int tempInt = 0;
            try
            {
                XmlDocument xdoc = new XmlDocument();
                xdoc.Load(filePath);

                foreach (Info_Dev device in WelredexSys.Devices)
                {
                    // The Device is found by Type and ID from the document root, exactly as in
                    // GetInfoVer_1.
                    XmlNode deviceNode = xdoc.SelectSingleNode($"descendant::Devices/Device[@Type='{device.DeviceType}' and @ID='{device.ID}']");

                    if (deviceNode == null) continue;

                    foreach (Info_Mot motion in device.motionList)
                    {
                        // Motion is matched by its own ID, which is the ID that SetInfoVer_2
                        // writes.
                        XmlNode motionNode = deviceNode.ChildNodes[0].SelectSingleNode($"descendant::Motion[@ID='{motion.ID}']");
                        if (motionNode == null) continue;
                        foreach (Info_Axis axis in motion.axisList)
                        {
                            // Axis is found by ID inside AxisInfo, which is Motion child 1.
                            XmlNode axisNode = motionNode.ChildNodes[1].SelectSingleNode($"descendant::Axis[@ID='{axis.ID}']");

                            if (axisNode == null)
                            {
                                Log.Add(new LogInfo(device.Name, "LoadFromXml", $"axisNode is null (ID : {axis.ID}"));
                                continue;
                            }

                            GetNode(axis, axisNode, "AxisName");
                            // When isInit and LastDataLoad_NameOnly are both set, only AxisName is
                            // loaded, and the speed-pattern calls below are skipped for this axis.
                            if (isInit && AppSetup.t.Data.LastDataLoad_NameOnly) continue;

                            GetNode(axis, axisNode, "IsVisible");
                            GetNode(axis, axisNode, "UnitDistance");
                            GetNode(axis, axisNode, "UnitSpeed");
                            // In this layout every speed element is logged when missing. A failed
                            // parse sets the slot to 0 and logs.
                            if (!IsNull(axisNode, "Speed_Mode"))
                            {
                                if (!int.TryParse(axisNode.SelectSingleNode("Speed_Mode").InnerText, out axis.axisSpeedMode))
                                    Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"Speed_Mode Load Failed"));
                            }
                            else { Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"Node is Null (Node : Speed_Mode")); }
                            if (!IsNull(axisNode, "Speed_Work"))
                            {
                                if (!double.TryParse(axisNode.SelectSingleNode("Speed_Work").InnerText, out axis.axisSpeed[0]))
                                    Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"Speed_Work Load Failed"));
                            }
                            else { Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"Node is Null (Node : Speed_Work")); }
                            if (!IsNull(axisNode, "Speed_Accel"))
                            {
                                if (!double.TryParse(axisNode.SelectSingleNode("Speed_Accel").InnerText, out axis.axisSpeed[1]))
                                    Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"Speed_Accel Load Failed"));
                            }
                            else { Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"Node is Null (Node : Speed_Accel")); }
                            if (!IsNull(axisNode, "Speed_Decel"))
                            {
                                if (!double.TryParse(axisNode.SelectSingleNode("Speed_Decel").InnerText, out axis.axisSpeed[2]))
                                    Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"Speed_Decel Load Failed"));
                            }
                            else { Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"Node is Null (Node : Speed_Decel")); }
                            if (!IsNull(axisNode, "Speed_Init"))
                            {
                                if (!double.TryParse(axisNode.SelectSingleNode("Speed_Init").InnerText, out axis.axisSpeed[3]))
                                    Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"Speed_Init Load Failed"));
                            }
                            else { Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"Node is Null (Node : Speed_Init")); }
                            if (device.DeviceProperty.HasFlag(DeviceProperty.PULSE))
                            {
                                if (!IsNull(axisNode, "Speed_Max"))
                                {
                                    if (!double.TryParse(axisNode.SelectSingleNode("Speed_Max").InnerText, out axis.axisSpeed[4]))
                                        Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"Speed_Max Load Failed"));
                                }
                                else { Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"Node is Null (Node : Speed_Max")); }
                            }
                            else
                            {
                                if (!IsNull(axisNode, "Speed_End")) {
                                    if (!double.TryParse(axisNode.SelectSingleNode("Speed_End").InnerText, out axis.axisSpeed[4]))
                                        Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"Speed_End Load Failed"));
                                }
                                else { Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"Node is Null (Node : Speed_End")); }
                                if (device.DeviceProperty.HasFlag(DeviceProperty.ETHERCAT)) {
                                    if (!IsNull(axisNode, "Speed_Jerk")) {
                                        if (!double.TryParse(axisNode.SelectSingleNode("Speed_Jerk").InnerText, out axis.axisSpeed[5]))
                                            Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"Speed_Jerk Load Failed"));
                                    }
                                    else { Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"Node is Null (Node : Speed_Jerk")); }
                                }

                            }
                            if (device.DeviceProperty.HasFlag(DeviceProperty.NEMO))
                            {
                                for (int i = 0; i < 3; i++)
                                {
                                    // NEMO home sets use names such as HomeSpeed_Work_1, built the
                                    // same way as in SetInfoVer_2. Each missing element is logged.
                                    if (!IsNull(axisNode, $"HomeSpeed_Mode_{i}")) {
                                        if (!int.TryParse(axisNode.SelectSingleNode($"HomeSpeed_Mode_{i}").InnerText, out axis.axisHomeSpeedMode[i]))
                                            Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"HomeSpeed_Mode_{i} Load Failed"));
                                    }
                                    else { Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"Node is Null (Node : HomeSpeed_Mode_{i}")); }
                                    
                                    if (!IsNull(axisNode, $"HomeSpeed_Work_{i}")) {
                                        if (!double.TryParse(axisNode.SelectSingleNode($"HomeSpeed_Work_{i}").InnerText, out axis.axisHomeWorkSpeed[i]))
                                            Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"HomeSpeed_Work_{i} Load Failed"));
                                    }
                                    else { Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"Node is Null (Node : HomeSpeed_Mode_{i}")); }
                                    
                                    if (!IsNull(axisNode, $"HomeSpeed_Accel_{i}")) {
                                        if (!double.TryParse(axisNode.SelectSingleNode($"HomeSpeed_Accel_{i}").InnerText, out axis.axisHomeAccSpeed[i]))
                                            Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"HomeSpeed_Accel_{i} Load Failed"));
                                    }
                                    else { Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"Node is Null (Node : HomeSpeed_Mode_{i}")); }
                                    
                                    if (!IsNull(axisNode, $"HomeSpeed_Decel_{i}")) {
                                        if (!double.TryParse(axisNode.SelectSingleNode($"HomeSpeed_Decel_{i}").InnerText, out axis.axisHomeDecSpeed[i]))
                                            Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"HomeSpeed_Decel_{i} Load Failed"));
                                    }
                                    else { Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"Node is Null (Node : HomeSpeed_Mode_{i}")); }
                                }
                            }
                            else
                            {

                                if (!IsNull(axisNode, "HomeSpeed_Mode"))
                                {
                                    if (!int.TryParse(axisNode.SelectSingleNode("HomeSpeed_Mode").InnerText, out axis.axisHomeSpeedMode[0]))
                                        Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"HomeSpeed_Mode Load Failed"));
                                }
                                else { Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"Node is Null (Node : HomeSpeed_Mode")); }
                                
                                if (!IsNull(axisNode, "HomeSpeed_Work")) {
                                    if(!double.TryParse(axisNode.SelectSingleNode("HomeSpeed_Work").InnerText, out axis.axisHomeWorkSpeed[0]))
                                        Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"HomeSpeed_Work Load Failed"));
                                }
                                else { Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"Node is Null (Node : HomeSpeed_Work")); }

                                if (!IsNull(axisNode, "HomeSpeed_Accel")) {
                                    if(!double.TryParse(axisNode.SelectSingleNode("HomeSpeed_Accel").InnerText, out axis.axisHomeAccSpeed[0]))
                                        Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"HomeSpeed_Accel Load Failed"));
                                }
                                else { Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"Node is Null (Node : HomeSpeed_Accel")); }
                                
                                if (!IsNull(axisNode, "HomeSpeed_Decel")) {
                                    if (!double.TryParse(axisNode.SelectSingleNode("HomeSpeed_Decel").InnerText, out axis.axisHomeDecSpeed[0]))
                                        Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"HomeSpeed_Decel Load Failed"));
                                }
                                else { Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"Node is Null (Node : HomeSpeed_Decel")); }

                                if (!IsNull(axisNode, "HomeSpeed_Reverse"))
                                {
                                    if (!double.TryParse(axisNode.SelectSingleNode("HomeSpeed_Reverse").InnerText, out axis.axisHomeWorkSpeed[1]))
                                        Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"HomeSpeed_Reverse Load Failed"));
                                }
                                else { Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"Node is Null (Node : HomeSpeed_Reverse")); }
                            }
                            // Called only after all speed and home-speed slots are filled, so they
                            // see the loaded values.
                            axis.SetSpeedPattern();
                            axis.SetHomeSpeed();
                            GetNode(axis, axisNode, "Home_Mode");
                            GetNode(axis, axisNode, "Home_Direction");
                            GetNode(axis, axisNode, "Home_Offset");

                            if (device.DeviceProperty.HasFlag(DeviceProperty.PULSE))
                            {
                                GetNode(axis, axisNode, "Home_PosClrMode");
                                GetNode(axis, axisNode, "Home_EzCount");
                                GetNode(axis, axisNode, "Home_EscapeDistance");
                                // Output_Mode and the Input_ names take the place of the older
                                // layout's Mode_Output, Mode_Input, InoutRatio and IsReverse.
                                GetNode(axis, axisNode, "Output_Mode");

                                GetNode(axis, axisNode, "Input_Mode");
                                GetNode(axis, axisNode, "Input_Ratio");
                                GetNode(axis, axisNode, "Input_IsReverse");
                                GetNode(axis, axisNode, "Input_IsSpeedCheck");
                                GetNode(axis, axisNode, "Input_SpeedCheckInterval");

                                GetNode(axis, axisNode, "Filter_Enable");
                                GetNode(axis, axisNode, "Filter_Enable_Enc");
                                GetNode(axis, axisNode, "Filter_Enable_PAPB");
                            }
                            else if (device.DeviceProperty.HasFlag(DeviceProperty.NEMO))
                            {
                                GetNode(axis, axisNode, "Home_EzCount");
                                GetNode(axis, axisNode, "Mode_Absolute");
                                GetNode(axis, axisNode, "Torque_Limit_Enable");
                                GetNode(axis, axisNode, "Torque_Limit_N");
                                GetNode(axis, axisNode, "Torque_Limit_P");
                                GetNode(axis, axisNode, "Torque_VelocityLimit");
                            }
                            else if (device.DeviceProperty.HasFlag(DeviceProperty.ETHERCAT))
                            {
                                GetNode(axis, axisNode, "TouchProbe_Edge");
                            }

                            // ETHERCAT devices ask for Direction and Max on every axis, including
                            // the axes the writer skipped because they aren't Info_Axis_EtherCAT.
                            // For those axes GetNode logs the missing nodes and leaves the values
                            // unchanged.
                            if (!device.DeviceProperty.HasFlag(DeviceProperty.NODE))
                            {
                                GetNode(axis, axisNode, "RingCounter_Enable");
                                if (device.DeviceProperty.HasFlag(DeviceProperty.ETHERCAT))
                                {
                                    GetNode(axis, axisNode, "RingCounter_Direction");
                                }
                                else
                                {
                                    GetNode(axis, axisNode, "RingCounter_Target");
                                    if(!device.DeviceProperty.HasFlag(DeviceProperty.PULSE))
                                        GetNode(axis, axisNode, "RingCounter_Min");
                                }
                                GetNode(axis, axisNode, "RingCounter_Max");
                            }
                            
                            GetNode(axis, axisNode, "Mode_Control");
                            GetNode(axis, axisNode, "SoftLimit_Enable");
                            GetNode(axis, axisNode, "SoftLimit_N");
                            GetNode(axis, axisNode, "SoftLimit_P");
                            if (device.DeviceProperty.HasFlag(DeviceProperty.ETHERCAT))
                                GetNode(axis, axisNode, "SoftLimit_StopMode");

                            GetNode(axis, axisNode, "Distance0");
                            GetNode(axis, axisNode, "Distance1");
                            GetNode(axis, axisNode, "Position0");
                            GetNode(axis, axisNode, "Position1");

                            //Professional
                            if (!IsNull(axisNode, "MasterSlave_MasterAxisID"))
                            {
                                // First pass: the ID goes into masterSlave_MasterAxisID[0]
                                // whatever MasterSlave_Enable is, provided an axis with that ID
                                // exists in this motion. If parsing fails, tempInt is 0, so axis 0
                                // is taken when it exists.
                                if (!int.TryParse(axisNode.SelectSingleNode("MasterSlave_MasterAxisID").InnerText, out tempInt))
                                    Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"MasterAxis Load Failed"));
                                if (motion.axisList.Find(x => x.ID == tempInt) != null)
                                    axis.masterSlave_MasterAxisID[0] = tempInt;
                            }

                            // IsInverse is read for PULSE devices before MasterSlave_Enable is
                            // loaded, and without checking it.
                            if (device.DeviceProperty.HasFlag(DeviceProperty.PULSE))
                                GetNode(axis, axisNode, "MasterSlave_IsInverse");
                            // MasterSlave_Enable must be loaded before the second pass below,
                            // which tests it.
                            GetNode(axis, axisNode, "MasterSlave_Enable");

                            if (!IsNull(axisNode, "MasterSlave_MasterAxisID"))
                            {
                                // Second pass: only for enabled axes, the same ID goes into
                                // MasterSlave_MasterAxisID, again only when that axis exists.
                                // SetInfoVer_2 writes the ID only for NEMO and ETHERCAT devices,
                                // so for PULSE devices neither pass finds the node.
                                if (axis.MasterSlave_Enable == 1)
                                {
                                    if (!int.TryParse(axisNode.SelectSingleNode("MasterSlave_MasterAxisID").InnerText, out tempInt))
                                        Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"MasterAxis Load Failed"));
                                    if (motion.axisList.Find(x => x.ID == tempInt) != null) axis.MasterSlave_MasterAxisID = tempInt;
                                }
                            }

                            if (device.DeviceProperty.HasFlag(DeviceProperty.PULSE))
                            {
                                // EL_Logic fills EL_N_Logic. If the text isn't an integer the
                                // failure is logged and EL_N_Logic is still set, to 0.
                                if (!IsNull(axisNode, "EL_Logic"))
                                {
                                    if (!int.TryParse(axisNode.SelectSingleNode("EL_Logic").InnerText, out tempInt))
                                        Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", $"EL_Logic Load Failed"));
                                    axis.EL_N_Logic = tempInt;
                                }
                                else Log.Add(new LogInfo(axis.AxisName, "LoadFromXml", "Node is Null : (Node : EL_Logic)"));

                                GetNode(axis, axisNode, "EL_StopMode");
                                GetNode(axis, axisNode, "ORG_Logic");
                                GetNode(axis, axisNode, "EZ_Logic");
                                GetNode(axis, axisNode, "Alarm_Logic");
                                GetNode(axis, axisNode, "Alarm_StopMode");
                                GetNode(axis, axisNode, "Inposition_Enable");
                                GetNode(axis, axisNode, "Inposition_Logic");
                                GetNode(axis, axisNode, "CMP_Logic");
                                GetNode(axis, axisNode, "CMP_PWidth");
                                GetNode(axis, axisNode, "DR_Logic");
                                GetNode(axis, axisNode, "ERC_Logic");
                                GetNode(axis, axisNode, "ERC_Out");
                                GetNode(axis, axisNode, "LTC_Logic");
                                GetNode(axis, axisNode, "LTC2_Source");
                                GetNode(axis, axisNode, "SD_Enable");
                                GetNode(axis, axisNode, "SD_Logic");
                                GetNode(axis, axisNode, "SD_Latch");
                                GetNode(axis, axisNode, "SD_Mode");
                                GetNode(axis, axisNode, "STA_Mode");
                                GetNode(axis, axisNode, "STA_Trigger");
                                GetNode(axis, axisNode, "STP_Mode");
                                GetNode(axis, axisNode, "CLR_Counter");
                                GetNode(axis, axisNode, "CLR_SigType");
                                GetNode(axis, axisNode, "ERC_OnTime");
                                GetNode(axis, axisNode, "SVON_Logic");
                            }
                            else if (device.DeviceProperty.HasFlag(DeviceProperty.NEMO))
                            {
                                GetNode(axis, axisNode, "EL_P_Logic");
                                GetNode(axis, axisNode, "EL_N_Logic");
                                GetNode(axis, axisNode, "EL_StopMode");
                                GetNode(axis, axisNode, "ORG_Logic");
                                GetNode(axis, axisNode, "Inposition_Enable");
                            }
                            else if (device.DeviceProperty.HasFlag(DeviceProperty.ETHERCAT))
                            {
                                // MasterSlave_Ratio is read only for axes with master-slave
                                // enabled, although the writer saves it for every ETHERCAT axis.
                                if (axis.MasterSlave_Enable == 1)
                                    GetNode(axis, axisNode, "MasterSlave_Ratio");
                                GetNode(axis, axisNode, "Inposition_Enable");
                                GetNode(axis, axisNode, "Alarm_StopMode");
                                GetNode(axis, axisNode, "EL_StopMode");
                                GetNode(axis, axisNode, "EL_N_Ignore");
                                GetNode(axis, axisNode, "EL_P_Ignore");
                                GetNode(axis, axisNode, "EL_N_SignalType");
                                GetNode(axis, axisNode, "EL_P_SignalType");
                                GetNode(axis, axisNode, "MasterInposition_Enable");
                                GetNode(axis, axisNode, "MasterInposition_Range");
                                GetNode(axis, axisNode, "PosCorr_Enable");
                                GetNode(axis, axisNode, "ExtStop_Enable");
                                GetNode(axis, axisNode, "ExtStop_Edge");
                                GetNode(axis, axisNode, "ExtStop_Channel");
                                GetNode(axis, axisNode, "ExtStop_Distance");
                                GetNode(axis, axisNode, "ExtStop_OffsetTime");
                                GetNode(axis, axisNode, "ExtStop_OffsetMode");
                                GetNode(axis, axisNode, "ExtStop_OffsetType");
                                GetNode(axis, axisNode, "SD_Enable");
                                GetNode(axis, axisNode, "SD_Latch");
                                GetNode(axis, axisNode, "SD_Channel");
                                GetNode(axis, axisNode, "SD_InvertLogic");
                                GetNode(axis, axisNode, "SD_FilterCount");
                                GetNode(axis, axisNode, "SD_Speed");
                                GetNode(axis, axisNode, "SD_OffsetType");
                                GetNode(axis, axisNode, "SD_Offset");
                            }
                        }
                    }

                    foreach (DevInfo_IO diDev in device.diList)
                    {
                        // Primary lookup by physical address and index on the slave. Only
                        // SetInfoVer_2 writes these two attributes, and both must match.
                        XmlNode diNode = deviceNode.ChildNodes[1].SelectSingleNode($"descendant::DI[@Address='{diDev.physAddr}' and @IndexOnSlave='{diDev.indexOnSlaveIoType}']");
                        // Fallback by Number, used for files from SetInfoVer_1 or when the address
                        // pair no longer matches. The first module element with that Number wins.
                        if (diNode == null) diNode = deviceNode.ChildNodes[1].SelectSingleNode($"descendant::DI[@Number='{diDev.indexOnIoType}'] ");
                        if (diNode == null) continue;

                        if (diNode.ChildNodes[0].SelectSingleNode("DisplayType") != null)
                        {
                            int.TryParse(diNode.ChildNodes[0].SelectSingleNode("DisplayType").InnerText, out tempInt);
                            diDev.displayType = (IoChannelDisplayType)tempInt;
                        }

                        if (diNode.ChildNodes[0].SelectSingleNode("StartChNo") != null)
                            int.TryParse(diNode.ChildNodes[0].SelectSingleNode("StartChNo").InnerText, out diDev.startChNo);

                        if (diNode.ChildNodes[0].SelectSingleNode("FormName") != null)
                        {
                            if(diDev.Name != diNode.ChildNodes[0].SelectSingleNode("FormName").InnerText)
                            {
                                // The name held before the load is kept in initName, then replaced
                                // by the name from the file. Nothing is kept when the names are
                                // already equal.
                                diDev.initName = diDev.Name;
                                diDev.Name = diNode.ChildNodes[0].SelectSingleNode("FormName").InnerText;
                            }
                        }
                        // Channels are found by Number inside ChannelInfo, which is module child
                        // 1.
                        foreach (iChInfo diCh in diDev.chList)
                        {
                            XmlNode chNode = diNode.ChildNodes[1].SelectSingleNode($"descendant::Channel[@Number='{diCh.Channel}']");
                            if (chNode == null) continue;

                            if (!IsNull(chNode, "Name"))
                                if (diCh.Name != chNode.SelectSingleNode("Name").InnerText)
                                    diCh.Name = chNode.SelectSingleNode("Name").InnerText;
                            
                            // This check ignores isInit. With LastDataLoad_NameOnly set, only
                            // channel names load, whatever isInit is.
                            if (AppSetup.t.Data.LastDataLoad_NameOnly) continue;
                            if (!IsNull(chNode, "Logic")) (diCh as ChInfo_DIO).Logic = chNode.SelectSingleNode("Logic").InnerText.Equals("1") || chNode.SelectSingleNode("Logic").InnerText.Equals(bool.TrueString, StringComparison.OrdinalIgnoreCase);
                        }
                    }

                    foreach (DevInfo_IO doDev in device.doList)
                    {
                        // DO uses the same two-step lookup: address pair first, then Number,
                        // inside Device child 2.
                        XmlNode doNode = deviceNode.ChildNodes[2].SelectSingleNode($"descendant::DO[@Address='{doDev.physAddr}' and @IndexOnSlave='{doDev.indexOnSlaveIoType}']");
                        if (doNode == null) doNode = deviceNode.ChildNodes[2].SelectSingleNode($"descendant::DO[@Number='{doDev.indexOnIoType}']");
                        if (doNode == null) continue;

                        if (doNode.ChildNodes[0].SelectSingleNode("DisplayType") != null)
                        {
                            int.TryParse(doNode.ChildNodes[0].SelectSingleNode("DisplayType").InnerText, out tempInt);
                            doDev.displayType = (IoChannelDisplayType)tempInt;
                        }

                        if (doNode.ChildNodes[0].SelectSingleNode("StartChNo") != null)
                            int.TryParse(doNode.ChildNodes[0].SelectSingleNode("StartChNo").InnerText, out doDev.startChNo);

                        if (doNode.ChildNodes[0].SelectSingleNode("FormName") != null)
                        {
                            if (doDev.Name != doNode.ChildNodes[0].SelectSingleNode("FormName").InnerText)
                            {
                                doDev.initName = doDev.Name;
                                doDev.Name = doNode.ChildNodes[0].SelectSingleNode("FormName").InnerText;
                            }
                        }
                        foreach (iChInfo doCh in doDev.chList)
                        {
                            XmlNode chNode = doNode.ChildNodes[1].SelectSingleNode($"descendant::Channel[@Number='{doCh.Channel}']");
                            if (chNode == null) continue;

                            if (!IsNull(chNode, "Name"))
                                if (doCh.Name != chNode.SelectSingleNode("Name").InnerText)
                                    doCh.Name = chNode.SelectSingleNode("Name").InnerText;
                            
                            if (AppSetup.t.Data.LastDataLoad_NameOnly) continue;
                            if (!IsNull(chNode, "Logic")) (doCh as ChInfo_DIO).Logic = chNode.SelectSingleNode("Logic").InnerText.Equals("1") || chNode.SelectSingleNode("Logic").InnerText.Equals(bool.TrueString, StringComparison.OrdinalIgnoreCase);
                        }
                        // The matching DO form, if any, has its custom-channel list and combo box
                        // rebuilt, exactly as in GetInfoVer_1.
                        formDIO FormNode = AppList.doFormList.Find(x => x.info.indexOnIoType == doDev.indexOnIoType);

                        if (FormNode != null)
                        {
                            FormNode.cbxCustom.Items.Clear();
                            FormNode.custom.Clear();
                            FormNode.cbxCustom.Items.Add("ADD");
                            int mask = 0;
                            if (!AppSetup.t.Data.LastDataLoad_NameOnly)
                            {
                                // A module saved without a form has no child 2, so the null from
                                // ChildNodes[2] skips the loop.
                                if (doNode.ChildNodes[2] != null)
                                foreach (XmlNode customChNode in doNode.ChildNodes[2])
                                {
                                    if (customChNode.Attributes["ID"] == null) continue;
                                    if (customChNode.SelectSingleNode("CustomMapMask") == null) continue;

                                    if (!int.TryParse(customChNode.SelectSingleNode("CustomMapMask").InnerText, out mask))
                                    {
                                        Log.Add(new LogInfo(customChNode.Name, "LoadFromXml", $"CustomChMask Load Failed"));
                                    };
                                    // Each entry is inserted before the trailing ADD item and
                                    // numbered from the current item count, so the names run
                                    // Custom_0, Custom_1, and so on, in document order.
                                    FormNode.cbxCustom.Items.Insert(FormNode.cbxCustom.Items.Count - 1, $"Custom_{(FormNode.cbxCustom.Items.Count - 1).ToString()}");
                                    FormNode.custom.Add(new customChMap());
                                    FormNode.custom[FormNode.custom.Count - 1].mask = mask;
                                }
                                if (FormNode.cbxCustom.Items.Count > 0) FormNode.cbxCustom.SelectedIndex = 0;
                            }
                        }
                    }

                    ChInfo_AI aich;
                    foreach (DevInfo_IO aiDev in device.aiList)
                    {
                        // AI uses the same two-step lookup inside Device child 3.
                        XmlNode aiNode = deviceNode.ChildNodes[3].SelectSingleNode($"descendant::AI[@Address='{aiDev.physAddr}' and @IndexOnSlave='{aiDev.indexOnSlaveIoType}']");
                        if (aiNode == null) aiNode = deviceNode.ChildNodes[3].SelectSingleNode($"descendant::AI[@Number='{aiDev.indexOnIoType}']");
                        if (aiNode == null) continue;

                        if (aiNode.ChildNodes[0].SelectSingleNode("FormName") != null)
                        {
                            if (aiDev.Name != aiNode.ChildNodes[0].SelectSingleNode("FormName").InnerText)
                            {
                                aiDev.initName = aiDev.Name;
                                aiDev.Name = aiNode.ChildNodes[0].SelectSingleNode("FormName").InnerText;
                            }
                        }

                        // The AioMode text is converted by EnumHelper.ToEnum and assigned only
                        // when it differs.
                        if (aiNode.ChildNodes[0].SelectSingleNode("AioMode") != null)
                        {
                            AioMode type = EnumHelper.ToEnum<AioMode>(aiNode.ChildNodes[0].SelectSingleNode("AioMode").InnerText);
                            if(aiDev.aioMode!= type)
                                aiDev.aioMode = type;
                        }

                        foreach (iChInfo aiCh in aiDev.chList)
                        {
                            aich = aiCh as ChInfo_AI;
                            // Channels are matched by Number, as for DI and DO.
                            XmlNode chNode = aiNode.ChildNodes[1].SelectSingleNode($"descendant::Channel[@Number='{aiCh.Channel}']");
                            if (chNode == null) continue;

                            if (!IsNull(chNode, "Name"))
                                if (aiCh.Name != chNode.SelectSingleNode("Name").InnerText) 
                                    aiCh.Name = chNode.SelectSingleNode("Name").InnerText;

                            if (AppSetup.t.Data.LastDataLoad_NameOnly) continue;
                            if (!IsNull(chNode, "RangeMode"))
                            {
                                int.TryParse(chNode.SelectSingleNode("RangeMode").InnerText, out tempInt);
                                aich.aioMode = (AioMode)tempInt;
                            }
                            // Enum.TryParse accepts the enum name or its number. Text that parses
                            // neither way sets valueType to the enum's default value.
                            if (!IsNull(chNode, "ValueType")) Enum.TryParse(chNode.SelectSingleNode("ValueType").InnerText, out aich.valueType);
                            if (!IsNull(chNode, "FormulaUsing")) aich.isFormulaUsing = chNode.SelectSingleNode("FormulaUsing").InnerText.Equals("1") || chNode.SelectSingleNode("FormulaUsing").InnerText.Equals(bool.TrueString, StringComparison.OrdinalIgnoreCase);
                            if (!IsNull(chNode, "Formula")) aich.formula = chNode.SelectSingleNode("Formula").InnerText;
                            // A graph limit that fails to parse is set to 0, because TryParse
                            // writes straight into the field.
                            if (!IsNull(chNode, "GraphMinimumForAD")) double.TryParse(chNode.SelectSingleNode("GraphMinimumForAD").InnerText, out aich.graphMin_AD);
                            if (!IsNull(chNode, "GraphMaximumForAD")) double.TryParse(chNode.SelectSingleNode("GraphMaximumForAD").InnerText, out aich.graphMax_AD);
                            if (!IsNull(chNode, "GraphMinimumForFormula")) double.TryParse(chNode.SelectSingleNode("GraphMinimumForFormula").InnerText, out aich.graphMin_F);
                            if (!IsNull(chNode, "GraphMaximumForFormula")) double.TryParse(chNode.SelectSingleNode("GraphMaximumForFormula").InnerText, out aich.graphMax_F);
                        }
                    }

                    ChInfo_AO ch_ao;
                    foreach (DevInfo_IO aoDev in device.aoList)
                    {
                        // AO uses the same two-step lookup inside Device child 4.
                        XmlNode aoNode = deviceNode.ChildNodes[4].SelectSingleNode($"descendant::AO[@Address='{aoDev.physAddr}' and @IndexOnSlave='{aoDev.indexOnSlaveIoType}']");
                        if (aoNode == null) aoNode = deviceNode.ChildNodes[4].SelectSingleNode($"descendant::AO[@Number='{aoDev.indexOnIoType}']");
                        if (aoNode == null) continue;

                        if (aoNode.ChildNodes[0].SelectSingleNode("FormName") != null)
                        {
                            if (aoDev.Name != aoNode.ChildNodes[0].SelectSingleNode("FormName").InnerText)
                            {
                                aoDev.initName = aoDev.Name;
                                aoDev.Name = aoNode.ChildNodes[0].SelectSingleNode("FormName").InnerText;
                            }
                        }

                        if (aoNode.ChildNodes[0].SelectSingleNode("AioMode") != null)
                        {
                            AioMode type = EnumHelper.ToEnum<AioMode>(aoNode.ChildNodes[0].SelectSingleNode("AioMode").InnerText);
                            if (aoDev.aioMode != type)
                                aoDev.aioMode = type;
                        }

                        foreach (iChInfo aoCh in aoDev.chList)
                        {
                            ch_ao = aoCh as ChInfo_AO;
                            XmlNode chNode = aoNode.ChildNodes[1].SelectSingleNode($"descendant::Channel[@Number='{aoCh.Channel}']");
                            if (chNode == null) continue;

                            if (!IsNull(chNode, "Name"))
                                if (aoCh.Name != chNode.SelectSingleNode("Name").InnerText)
                                    aoCh.Name = chNode.SelectSingleNode("Name").InnerText;

                            if (AppSetup.t.Data.LastDataLoad_NameOnly) continue;
                            // OutputMode is parsed as an integer and cast into the channel's
                            // aioMode. Text that isn't an integer gives value 0.
                            if (!IsNull(chNode, "OutputMode"))
                            {
                                int.TryParse(chNode.SelectSingleNode("OutputMode").InnerText, out tempInt);
                                ch_ao.aioMode = (AioMode)tempInt;
                            }

                            // ValueType for AO follows the same Enum.TryParse rule as for AI, with
                            // a default value when parsing fails.
                            if (!IsNull(chNode, "ValueType")) Enum.TryParse(chNode.SelectSingleNode("ValueType").InnerText, out ch_ao.valueType);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the exception and a Failed entry, then returns. Devices processed before
                // the failure keep the values already copied.
                Log.Add(new LogInfo("Main", "LoadFromXml", ex));
                Log.Add(new LogInfo("Main", "LoadFromXml", "Failed"));
                return;
            }
            // Logged only when the whole load ran without an exception. Individual missing or bad
            // values may still have been logged above.
            Log.Add(new LogInfo("Main", "LoadFromXml", $"Success : {filePath}"));
        }
    }
}
