/*
 * Writes the device tree held in List.device to an XML project file, and reads such a file back
 * into the same in-memory objects. SaveToXml builds a Devices root with one Device element per
 * device. Each Device holds Motions, DI, DO, AI and AO sections in that order, and which axis
 * fields are written depends on the motion's DeviceProperty flags (NEMO, PULSE, ETHERCAT, NODE).
 * LoadFromXml creates no devices: it walks the devices already in List.device, finds each one's
 * Device element by Type and ID, and overwrites fields on the existing axis and channel objects.
 * To do this it relies on the section order and on the index-based ID and Number attributes that
 * SaveToXml writes. The IsNull helpers guard child lookups and log missing elements to
 * ucLogView.sLog, the same log both methods use for parse failures and caught exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace MotionBuilder4
{
    #region Class
    /// <summary>
    /// 프로젝트 정보 저화일 읽기 및 쓰기 Class
    /// </summary>
    class ProjectManager
    {
        #region Public Methods
        /// <summary>
        /// 주어진 경로에 프로젝트 정보를 Xml화일로 저장 합니다.
        /// </summary>
        /// <param name="filePath">저장 시킬 경로</param>
        public static void SaveToXml(string filePath)
        {
            // All building runs inside one try. Any exception while the tree is built, such as a
            // null reference or an out-of-range index, is logged and swallowed, so the caller gets
            // no sign that saving failed. projectFile.Save is the last statement in the block, so
            // an exception during building means Save is never reached and the target file is left
            // as it was.
            try
            {
                // i walks devices, j walks motions and then each I/O group list in turn, and k
                // walks axes, channels or custom maps inside the current group. They are reused
                // across sections, and each for statement resets its own counter, so no value
                // carries from one section into the next.
                int i, j, k;
                // This scratch integer holds counts, offsets and modes before they are written.
                int _Value = 0;
                string _Display = string.Empty;

                // The whole document is built in memory and written only at the end, so nothing
                // reaches filePath until every device has been serialized.
                XmlDocument projectFile = new XmlDocument();

                XmlNode nodeRoot;
                // The root element must be named Devices and each child Device, because
                // LoadFromXml finds devices with the path descendant::Devices/Device[...].
                // Renaming either element here without changing that path leaves every device
                // unmatched.
                nodeRoot = projectFile.CreateElement("Devices");
                projectFile.AppendChild(nodeRoot);

                // One Device element is written per entry in List.device, in list order. The
                // loader does not depend on this order, because it matches devices by their Type
                // and ID attributes, not by position.
                for (i = 0; i < List.device.Count; i++)
                {
                    XmlNode nodeDevice = projectFile.CreateElement("Device");

                    XmlAttribute cAttr = projectFile.CreateAttribute("Type");
                    // Type holds the text form of deviceType. The loader builds its XPath by
                    // passing dev.deviceType through string.Format, which produces the same text,
                    // so the two sides must format the value identically for a device to be found
                    // again.
                    cAttr.Value = List.device[i].deviceType.ToString();
                    nodeDevice.Attributes.Append(cAttr);

                    XmlAttribute dAttr = projectFile.CreateAttribute("ID");
                    // Type and ID together identify the device when loading. The loader uses
                    // SelectSingleNode, which returns the first match, so if two devices share the
                    // same pair, both read their settings from the first matching Device element.
                    dAttr.Value = List.device[i].ID.ToString();
                    nodeDevice.Attributes.Append(dAttr);

                    // Motions must be the first child appended to Device. The loader reaches it as
                    // ChildNodes[0], and reaches DI, DO and AI as ChildNodes[1], [2] and [3].
                    // Changing the order of the appends below shifts those indices.
                    XmlNode nodeMotions = projectFile.CreateElement("Motions");
                    for (j = 0; j < List.device[i].motionList.Count; j++)
                    {
                        XmlNode nodeMotion = projectFile.CreateElement("Motion");
                        XmlAttribute lAttr = projectFile.CreateAttribute("ID");
                        // Motion IDs are positions in motionList (0, 1, 2 ...), not identifiers
                        // stored on the motion. The loader looks up Motion[@ID='n'] for the n-th
                        // motion in memory, so if motionList is reordered between save and load,
                        // each motion receives the settings saved at its new position.
                        lAttr.Value = j.ToString();

                        nodeMotion.Attributes.Append(lAttr);

                        // MotionInfo must be appended to the Motion before AxisInfo, because the
                        // loader reaches the axes through nodeMotion.ChildNodes[1].
                        XmlNode nodeMotionInfo = projectFile.CreateElement("MotionInfo");
                        XmlNode nodeAxisCount = projectFile.CreateElement("AxisCount");
                        nodeAxisCount.InnerText = List.device[i].motionList[j].AxisCount.ToString();
                        nodeMotionInfo.AppendChild(nodeAxisCount);

                        XmlNode nodeMonitorAxisCount = projectFile.CreateElement("MonitorAxisCount");
                        nodeMonitorAxisCount.InnerText = List.device[i].motionList[j].MonitorAxis.axisCount.ToString();
                        nodeMotionInfo.AppendChild(nodeMonitorAxisCount);

                        XmlNode nodeMonitorAxisMask = projectFile.CreateElement("MonitorAxisMask");
                        nodeMonitorAxisMask.InnerText = List.device[i].motionList[j].MonitorAxis.axisMask.ToString();
                        nodeMotionInfo.AppendChild(nodeMonitorAxisMask);

                        nodeMotion.AppendChild(nodeMotionInfo);

                        // The axis container is named AxisInfo and each axis element Axis. The
                        // loader searches descendant::Axis under the motion's second child, so it
                        // depends on the container's position rather than its name.
                        XmlNode nodeAxisInfos = projectFile.CreateElement("AxisInfo");
                        for (k = 0; k < List.device[i].motionList[0].axisList.Count; k++)
                        {
                            XmlNode nodeAxisInfo = projectFile.CreateElement("Axis");
                            XmlAttribute lAxisAttr = projectFile.CreateAttribute("ID");
                            // Axis IDs come from the axis object's own ID, not from the loop index
                            // k, and the loader matches Axis[@ID] against axisInfo.ID. An axis
                            // therefore gets its own settings back even if the axis list is
                            // reordered, as long as the IDs stay unique within a motion.
                            lAxisAttr.Value = List.device[i][j][k].ID.ToString();

                            nodeAxisInfo.Attributes.Append(lAxisAttr);

                            XmlNode nodeAxisName = projectFile.CreateElement("AxisName");
                            nodeAxisName.InnerText = List.device[i][j][k].AxisName.ToString();
                            nodeAxisInfo.AppendChild(nodeAxisName);

                            XmlNode nodeIsVisible = projectFile.CreateElement("IsVisible");
                            // Booleans are written with ToString(), which gives "True" or "False".
                            // The loader compares the text against "True" exactly, so only that
                            // spelling reads back as true.
                            nodeIsVisible.InnerText = List.device[i][j][k].isVisible.ToString();
                            nodeAxisInfo.AppendChild(nodeIsVisible);

                            XmlNode nodeUnitDistance = projectFile.CreateElement("UnitDistance");
                            // Doubles are formatted with the current culture, and the loader
                            // parses with the current culture as well. Under a culture that uses a
                            // comma decimal separator, 1.5 is written as "1,5", and that text
                            // parses back only under a culture with the same separator.
                            nodeUnitDistance.InnerText = List.device[i][j][k].UnitDistance.ToString();
                            nodeAxisInfo.AppendChild(nodeUnitDistance);

                            XmlNode nodeUnitSpeed = projectFile.CreateElement("UnitSpeed");
                            nodeUnitSpeed.InnerText = List.device[i][j][k].UnitSpeed.ToString();
                            nodeAxisInfo.AppendChild(nodeUnitSpeed);

                            XmlNode nodeSpeedMode = projectFile.CreateElement("SpeedMode");
                            // AppSetup.applySpeedChangeBy selects which copy of the speed settings
                            // is saved. When it is true the axisSpeedMode and axisSpeed values are
                            // written; otherwise appSpeedMode and appSpeed are written. The same
                            // choice is repeated for each speed field below. The loader always
                            // stores what it reads into axisSpeedMode and axisSpeed.
                            if (AppSetup.applySpeedChangeBy)
                                nodeSpeedMode.InnerText = List.device[i][j][k].axisSpeedMode.ToString();
                            else
                                nodeSpeedMode.InnerText = List.device[i][j][k].appSpeedMode.ToString();
                            nodeAxisInfo.AppendChild(nodeSpeedMode);

                            XmlNode nodeWorkSpeed = projectFile.CreateElement("WorkSpeed");
                            // Speed array slots map to element names as follows: 0 WorkSpeed, 1
                            // Accel, 2 Decel, 3 Init, 4 MaxSpeed or EndSpeed, and 5 MinSpeed or
                            // Jerk. For example, with applySpeedChangeBy true and axisSpeed[0] =
                            // 100, WorkSpeed is written as "100", and the loader returns it to
                            // axisSpeed[0].
                            if (AppSetup.applySpeedChangeBy)
                                nodeWorkSpeed.InnerText = List.device[i][j][k].axisSpeed[0].ToString();
                            else
                                nodeWorkSpeed.InnerText = List.device[i][j][k].appSpeed[0].ToString();
                            nodeAxisInfo.AppendChild(nodeWorkSpeed);

                            XmlNode nodeAccel = projectFile.CreateElement("Accel");
                            if (AppSetup.applySpeedChangeBy)
                                nodeAccel.InnerText = List.device[i][j][k].axisSpeed[1].ToString();
                            else
                                nodeAccel.InnerText = List.device[i][j][k].appSpeed[1].ToString();
                            nodeAxisInfo.AppendChild(nodeAccel);

                            XmlNode nodeDecel = projectFile.CreateElement("Decel");
                            if (AppSetup.applySpeedChangeBy)
                                nodeDecel.InnerText = List.device[i][j][k].axisSpeed[2].ToString();
                            else
                                nodeDecel.InnerText = List.device[i][j][k].appSpeed[2].ToString();
                            nodeAxisInfo.AppendChild(nodeDecel);

                            XmlNode nodeInit = projectFile.CreateElement("Init");
                            if (AppSetup.applySpeedChangeBy)
                                nodeInit.InnerText = List.device[i][j][k].axisSpeed[3].ToString();
                            else
                                nodeInit.InnerText = List.device[i][j][k].appSpeed[3].ToString();
                            nodeAxisInfo.AppendChild(nodeInit);

                            // For PULSE motions, slot 4 is saved as MaxSpeed and always comes from
                            // appSpeed, regardless of applySpeedChangeBy. Every other motion saves
                            // slot 4 as EndSpeed from the selected copy. The loader reads EndSpeed
                            // for NEMO and ETHERCAT motions and MaxSpeed for the rest, storing
                            // either one in axisSpeed[4].
                            if (List.device[i].motionList[j].deviceProperty.HasFlag(d.DeviceProperty.PULSE))
                            {
                                XmlNode nodeMaxSpeed = projectFile.CreateElement("MaxSpeed");
                                nodeMaxSpeed.InnerText = List.device[i][j][k].appSpeed[4].ToString();
                                nodeAxisInfo.AppendChild(nodeMaxSpeed);
                            }
                            else
                            {
                                XmlNode nodeEndspeed = projectFile.CreateElement("EndSpeed");
                                if (AppSetup.applySpeedChangeBy)
                                    nodeEndspeed.InnerText = List.device[i][j][k].axisSpeed[4].ToString();
                                else
                                    nodeEndspeed.InnerText = List.device[i][j][k].appSpeed[4].ToString();
                                nodeAxisInfo.AppendChild(nodeEndspeed);
                            }

                            // Slot 5 is written as MinSpeed for PULSE motions, as Jerk for
                            // ETHERCAT motions without PULSE, and not at all otherwise. The PULSE
                            // test comes first, so a motion flagged both PULSE and ETHERCAT gets
                            // MinSpeed and no Jerk.
                            if (List.device[i].motionList[j].deviceProperty.HasFlag(d.DeviceProperty.PULSE))
                            {
                                XmlNode nodeMinSpeed = projectFile.CreateElement("MinSpeed");
                                nodeMinSpeed.InnerText = List.device[i][j][k].appSpeed[5].ToString();
                                nodeAxisInfo.AppendChild(nodeMinSpeed);
                            }
                            else if (List.device[i].motionList[j].deviceProperty.HasFlag(d.DeviceProperty.ETHERCAT))
                            {
                                XmlNode nodeJerk = projectFile.CreateElement("Jerk");
                                if (AppSetup.applySpeedChangeBy)
                                    nodeJerk.InnerText = List.device[i][j][k].axisSpeed[5].ToString();
                                else
                                    nodeJerk.InnerText = List.device[i][j][k].appSpeed[5].ToString();
                                nodeAxisInfo.AppendChild(nodeJerk);
                            }

                            /* 모션보드 설정 */
                            //
                            // NEMO
                            //
                            if (List.device[i].motionList[j].deviceProperty.HasFlag(d.DeviceProperty.NEMO))
                            {
                                // 원점 복귀 방법 설정 000
                                XmlNode node_Home_SpeedMode0 = projectFile.CreateElement("HomeSpeedMode0");
                                // NEMO axes store three homing parameter sets. Each set takes one
                                // index, 0 to 2, of axisHomeSpeedMode, axisHomeWorkSpeed,
                                // axisHomeAccSpeed and axisHomeDecSpeed, and the index is appended
                                // to each element name. The loader looks for these suffixed names
                                // only on its NEMO path.
                                node_Home_SpeedMode0.InnerText = List.device[i][j][k].axisHomeSpeedMode[0].ToString();
                                nodeAxisInfo.AppendChild(node_Home_SpeedMode0);

                                // 원점 복귀 방법 설정 000
                                XmlNode node_Home_WorkSpeed0 = projectFile.CreateElement("HomeWorkSpeed0");
                                node_Home_WorkSpeed0.InnerText = List.device[i][j][k].axisHomeWorkSpeed[0].ToString();
                                nodeAxisInfo.AppendChild(node_Home_WorkSpeed0);

                                // 원점 복귀 방법 설정 000
                                XmlNode node_Home_AccSpeed0 = projectFile.CreateElement("HomeAccSpeed0");
                                node_Home_AccSpeed0.InnerText = List.device[i][j][k].axisHomeAccSpeed[0].ToString();
                                nodeAxisInfo.AppendChild(node_Home_AccSpeed0);

                                // 원점 복귀 방법 설정 000
                                XmlNode node_Home_DecSpeed0 = projectFile.CreateElement("HomeDecSpeed0");
                                node_Home_DecSpeed0.InnerText = List.device[i][j][k].axisHomeDecSpeed[0].ToString();
                                nodeAxisInfo.AppendChild(node_Home_DecSpeed0);

                                // 원점 복귀 방법 설정 111
                                XmlNode node_Home_SpeedMode1 = projectFile.CreateElement("HomeSpeedMode1");
                                node_Home_SpeedMode1.InnerText = List.device[i][j][k].axisHomeSpeedMode[1].ToString();
                                nodeAxisInfo.AppendChild(node_Home_SpeedMode1);

                                // 원점 복귀 방법 설정 111
                                XmlNode node_Home_WorkSpeed1 = projectFile.CreateElement("HomeWorkSpeed1");
                                node_Home_WorkSpeed1.InnerText = List.device[i][j][k].axisHomeWorkSpeed[1].ToString();
                                nodeAxisInfo.AppendChild(node_Home_WorkSpeed1);

                                // 원점 복귀 방법 설정 111
                                XmlNode node_Home_AccSpeed1 = projectFile.CreateElement("HomeAccSpeed1");
                                node_Home_AccSpeed1.InnerText = List.device[i][j][k].axisHomeAccSpeed[1].ToString();
                                nodeAxisInfo.AppendChild(node_Home_AccSpeed1);

                                // 원점 복귀 방법 설정 111
                                XmlNode node_Home_DecSpeed1 = projectFile.CreateElement("HomeDecSpeed1");
                                node_Home_DecSpeed1.InnerText = List.device[i][j][k].axisHomeDecSpeed[1].ToString();
                                nodeAxisInfo.AppendChild(node_Home_DecSpeed1);

                                // 원점 복귀 방법 설정 222
                                XmlNode node_Home_SpeedMode2 = projectFile.CreateElement("HomeSpeedMode2");
                                node_Home_SpeedMode2.InnerText = List.device[i][j][k].axisHomeSpeedMode[2].ToString();
                                nodeAxisInfo.AppendChild(node_Home_SpeedMode2);

                                // 원점 복귀 방법 설정 222
                                XmlNode node_Home_WorkSpeed2 = projectFile.CreateElement("HomeWorkSpeed2");
                                node_Home_WorkSpeed2.InnerText = List.device[i][j][k].axisHomeWorkSpeed[2].ToString();
                                nodeAxisInfo.AppendChild(node_Home_WorkSpeed2);

                                // 원점 복귀 방법 설정 222
                                XmlNode node_Home_AccSpeed2 = projectFile.CreateElement("HomeAccSpeed2");
                                node_Home_AccSpeed2.InnerText = List.device[i][j][k].axisHomeAccSpeed[2].ToString();
                                nodeAxisInfo.AppendChild(node_Home_AccSpeed2);

                                // 원점 복귀 방법 설정 222
                                XmlNode node_Home_DecSpeed2 = projectFile.CreateElement("HomeDecSpeed2");
                                node_Home_DecSpeed2.InnerText = List.device[i][j][k].axisHomeDecSpeed[2].ToString();
                                nodeAxisInfo.AppendChild(node_Home_DecSpeed2);
                            }
                            //
                            // NEMO 이외
                            //
                            else
                            {
                                // 원점 복귀 방법 설정
                                XmlNode node_Home_SpeedMode = projectFile.CreateElement("HomeSpeedMode");
                                // Non-NEMO axes keep a single homing set under names without a
                                // suffix, taken from index 0 of each home array.
                                node_Home_SpeedMode.InnerText = List.device[i][j][k].axisHomeSpeedMode[0].ToString();
                                nodeAxisInfo.AppendChild(node_Home_SpeedMode);

                                // 원점 복귀 방법 설정
                                XmlNode node_Home_WorkSpeed = projectFile.CreateElement("HomeWorkSpeed");
                                node_Home_WorkSpeed.InnerText = List.device[i][j][k].axisHomeWorkSpeed[0].ToString();
                                nodeAxisInfo.AppendChild(node_Home_WorkSpeed);

                                // 원점 복귀 방법 설정
                                XmlNode node_Home_AccSpeed = projectFile.CreateElement("HomeAccSpeed");
                                node_Home_AccSpeed.InnerText = List.device[i][j][k].axisHomeAccSpeed[0].ToString();
                                nodeAxisInfo.AppendChild(node_Home_AccSpeed);

                                // 원점 복귀 방법 설정
                                XmlNode node_Home_DecSpeed = projectFile.CreateElement("HomeDecSpeed");
                                node_Home_DecSpeed.InnerText = List.device[i][j][k].axisHomeDecSpeed[0].ToString();
                                nodeAxisInfo.AppendChild(node_Home_DecSpeed);

                                // 원점 복귀 방법 설정
                                XmlNode node_Home_ReverseSpeed = projectFile.CreateElement("HomeReverseSpeed");
                                // HomeReverseSpeed is taken from axisHomeWorkSpeed[1], the same
                                // slot NEMO saves as HomeWorkSpeed1. The loader puts it back into
                                // axisHomeWorkSpeed[1].
                                node_Home_ReverseSpeed.InnerText = List.device[i][j][k].axisHomeWorkSpeed[1].ToString();
                                nodeAxisInfo.AppendChild(node_Home_ReverseSpeed);
                            }

                            // 원점 복귀 방법 설정
                            XmlNode node_Home_Mode = projectFile.CreateElement("HomeMode");
                            // HomeMode, HomeDirection and HomeOffset are written for every motion
                            // type, and the loader reads all three for every type.
                            node_Home_Mode.InnerText = List.device[i][j][k].HomeMode.ToString();
                            nodeAxisInfo.AppendChild(node_Home_Mode);

                            // 원점 복귀 탐색 방향 설정 
                            XmlNode node_Home_Dir = projectFile.CreateElement("HomeDirection");
                            node_Home_Dir.InnerText = List.device[i][j][k].HomeDir.ToString();
                            nodeAxisInfo.AppendChild(node_Home_Dir);

                            // 원점 복귀 방법 보정치 설정
                            XmlNode node_Home_Offset = projectFile.CreateElement("HomeOffset");
                            node_Home_Offset.InnerText = List.device[i][j][k].HomeOffset.ToString();
                            nodeAxisInfo.AppendChild(node_Home_Offset);

                            //
                            // ETHERCAT
                            //
                            if (List.device[i].motionList[j].deviceProperty.HasFlag(d.DeviceProperty.ETHERCAT))
                            {
                                // 원점 복구 검색 지원 Edge 설정
                                XmlNode node_TouchProbeEdge = projectFile.CreateElement("TouchProbeEdge");
                                // Exactly one of TouchProbeEdge (ETHERCAT) or HomeEzCount (all
                                // other motions) is written per axis. The loader uses the same
                                // flag test to decide which one to read.
                                node_TouchProbeEdge.InnerText = List.device[i][j][k].TouchProbeEdge.ToString();
                                nodeAxisInfo.AppendChild(node_TouchProbeEdge);
                            }
                            //
                            // ETHERCAT 이외
                            //
                            else
                            {
                                // 원점 복귀 검색 지지 입력 채널 설정
                                XmlNode node_Home_EzCount = projectFile.CreateElement("HomeEzCount");
                                node_Home_EzCount.InnerText = List.device[i][j][k].HomeEzCount.ToString();
                                nodeAxisInfo.AppendChild(node_Home_EzCount);
                            }

                            //
                            // NEMO
                            //
                            if (List.device[i].motionList[j].deviceProperty.HasFlag(d.DeviceProperty.NEMO))
                            {
                                // 절대 좌표 모드 설정
                                XmlNode node_AbsMode = projectFile.CreateElement("AbsoluteMode");
                                // The NEMO block and the PULSE block that follows it are
                                // exclusive. A motion flagged with both gets only the NEMO fields,
                                // because the PULSE test is an else-if.
                                node_AbsMode.InnerText = List.device[i][j][k].AbsMode.ToString();
                                nodeAxisInfo.AppendChild(node_AbsMode);

                                // 토르크 제한 설정
                                XmlNode node_PositionTorqueLimitEnable = projectFile.CreateElement("PositionTorqueLimitEnable");
                                node_PositionTorqueLimitEnable.InnerText = List.device[i][j][k].PositionTorqueLimitEnable.ToString();
                                nodeAxisInfo.AppendChild(node_PositionTorqueLimitEnable);

                                // 토르크 제한 설정
                                XmlNode node_TorqueLimitN = projectFile.CreateElement("TorqueLiminNValue");
                                node_TorqueLimitN.InnerText = List.device[i][j][k].TorqueLimitN.ToString();
                                nodeAxisInfo.AppendChild(node_TorqueLimitN);

                                // 토르크 제한 설정
                                XmlNode node_TorqueLimitP = projectFile.CreateElement("TorqueLiminPValue");
                                node_TorqueLimitP.InnerText = List.device[i][j][k].TorqueLimitP.ToString();
                                nodeAxisInfo.AppendChild(node_TorqueLimitP);

                                // 토르크 이송 도중 제한 설정
                                XmlNode node_TorqueVelocityLimit = projectFile.CreateElement("TorqueVelocityLimit");
                                node_TorqueVelocityLimit.InnerText = List.device[i][j][k].TorqueVelocityLimit.ToString();
                                nodeAxisInfo.AppendChild(node_TorqueVelocityLimit);

                                XmlNode node_Torque = projectFile.CreateElement("Torque");
                                node_Torque.InnerText = List.device[i][j][k].Torque.ToString();
                                nodeAxisInfo.AppendChild(node_Torque);

                                XmlNode node_Velocity = projectFile.CreateElement("Velocity");
                                node_Velocity.InnerText = List.device[i][j][k].Velocity.ToString();
                                nodeAxisInfo.AppendChild(node_Velocity);
                            }
                            //
                            // PULSE 일 경우
                            //
                            else if (List.device[i].motionList[j].deviceProperty.HasFlag(d.DeviceProperty.PULSE))
                            {
                                // 위치 복귀시 정지후 위치 CLR방법
                                XmlNode node_HomePosClrMode = projectFile.CreateElement("HomePosClrMode");
                                // These pulse fields are written only for PULSE motions that are
                                // not NEMO. The loader reads them under the same condition: it
                                // checks for PULSE inside its non-NEMO branch.
                                node_HomePosClrMode.InnerText = List.device[i][j][k].HomePosClrMode.ToString();
                                nodeAxisInfo.AppendChild(node_HomePosClrMode);

                                // 원점 복귀 시 Escape 거리 설정
                                XmlNode node_HomeEscapeDistance = projectFile.CreateElement("HomeEscapeDistance");
                                node_HomeEscapeDistance.InnerText = List.device[i][j][k].HomeEscapeDistance.ToString();
                                nodeAxisInfo.AppendChild(node_HomeEscapeDistance);

                                // 펄스 입력 비율 설정
                                XmlNode node_InoutRatio = projectFile.CreateElement("InoutRatio");
                                node_InoutRatio.InnerText = List.device[i][j][k].InoutRatio.ToString();
                                nodeAxisInfo.AppendChild(node_InoutRatio);

                                // Direction 신호 출력 방향 설정
                                XmlNode node_Reverse = projectFile.CreateElement("IsReverse");
                                node_Reverse.InnerText = List.device[i][j][k].isReverse.ToString();
                                nodeAxisInfo.AppendChild(node_Reverse);

                                // 외부 입력 펄스 입력 방식 설정
                                XmlNode node_InMode = projectFile.CreateElement("InMode");
                                node_InMode.InnerText = List.device[i][j][k].InMode.ToString();
                                nodeAxisInfo.AppendChild(node_InMode);

                                // 펄스 출력 방식 설정
                                XmlNode node_OutMode = projectFile.CreateElement("OutMode");
                                node_OutMode.InnerText = List.device[i][j][k].OutMode.ToString();
                                nodeAxisInfo.AppendChild(node_OutMode);
                            }

                            //
                            // NODE
                            //
                            if (!List.device[i].motionList[j].deviceProperty.HasFlag(d.DeviceProperty.NODE))
                            {
                                // 환형 카운터 세팅
                                XmlNode node_RingEnable = projectFile.CreateElement("RingCounterEnable");
                                // Ring counter fields are skipped entirely for NODE motions.
                                // Otherwise RingCounterEnable and RingCounterMaxValue are always
                                // written. Non-ETHERCAT motions also get RingCounterTarget and
                                // RingCounterMinValue, while ETHERCAT motions get
                                // RingCounterDirection instead.
                                node_RingEnable.InnerText = List.device[i][j][k].RingEnable.ToString();
                                nodeAxisInfo.AppendChild(node_RingEnable);

                                //
                                // ETHERCAT 이외
                                //
                                if (!List.device[i].motionList[j].deviceProperty.HasFlag(d.DeviceProperty.ETHERCAT))
                                {
                                    // 환형 카운터 세팅
                                    XmlNode node_RingTarget = projectFile.CreateElement("RingCounterTarget");
                                    node_RingTarget.InnerText = List.device[i][j][k].RingTarget.ToString();
                                    nodeAxisInfo.AppendChild(node_RingTarget);

                                    // 환형 카운터 세팅
                                    XmlNode node_RingMin = projectFile.CreateElement("RingCounterMinValue");
                                    node_RingMin.InnerText = List.device[i][j][k].RingMin.ToString();
                                    nodeAxisInfo.AppendChild(node_RingMin);
                                }
                                //
                                // ETHERCAT 일 경우
                                //
                                else
                                {
                                    XmlNode node_RingDirection = projectFile.CreateElement("RingCounterDirection");
                                    node_RingDirection.InnerText = List.device[i][j][k].RingDirection.ToString();
                                    nodeAxisInfo.AppendChild(node_RingDirection);
                                }

                                // 환형 카운터 세팅
                                XmlNode node_RingMax = projectFile.CreateElement("RingCounterMaxValue");
                                node_RingMax.InnerText = List.device[i][j][k].RingMax.ToString();
                                nodeAxisInfo.AppendChild(node_RingMax);
                            }

                            // 제어 모드 설저
                            XmlNode node_ControlMode = projectFile.CreateElement("ControlMode");
                            // From ControlMode through SoftLimitEnable, the fields are written for
                            // every motion type, with no flag test.
                            node_ControlMode.InnerText = List.device[i][j][k].ControlMode.ToString();
                            nodeAxisInfo.AppendChild(node_ControlMode);

                            // 이동 거리0
                            XmlNode node_Distance0 = projectFile.CreateElement("Distance0");
                            node_Distance0.InnerText = List.device[i][j][k].distance0.ToString();
                            nodeAxisInfo.AppendChild(node_Distance0);

                            // 이동 거리1
                            XmlNode node_Distance1 = projectFile.CreateElement("Distance1");
                            node_Distance1.InnerText = List.device[i][j][k].distance1.ToString();
                            nodeAxisInfo.AppendChild(node_Distance1);

                            // 포지션 값0
                            XmlNode node_Position0 = projectFile.CreateElement("Position0");
                            node_Position0.InnerText = List.device[i][j][k].position0.ToString();
                            nodeAxisInfo.AppendChild(node_Position0);

                            // 포지션 값1
                            XmlNode node_Position1 = projectFile.CreateElement("Position1");
                            node_Position1.InnerText = List.device[i][j][k].position1.ToString();
                            nodeAxisInfo.AppendChild(node_Position1);

                            // 소프트웨어 리미트 N + 설정
                            XmlNode node_SoftLimitN = projectFile.CreateElement("SoftLimitNValue");
                            node_SoftLimitN.InnerText = List.device[i][j][k].SoftLimitN.ToString();
                            nodeAxisInfo.AppendChild(node_SoftLimitN);

                            // 소프트웨어 리미트 P + 설정
                            XmlNode node_SoftLimitP = projectFile.CreateElement("SoftLimitPValue");
                            node_SoftLimitP.InnerText = List.device[i][j][k].SoftLimitP.ToString();
                            nodeAxisInfo.AppendChild(node_SoftLimitP);

                            // 소프트웨어에 접근 정지 모드 설정
                            XmlNode node_SoftLimitStopMode = projectFile.CreateElement("SoftLimitStopMode");
                            node_SoftLimitStopMode.InnerText = List.device[i][j][k].SoftLimitStopMode.ToString();
                            nodeAxisInfo.AppendChild(node_SoftLimitStopMode);

                            // 소프트웨어에 의한 리미트 정지 모드 설정
                            XmlNode node_SoftLimitEnable = projectFile.CreateElement("SoftLimitEnable");
                            node_SoftLimitEnable.InnerText = List.device[i][j][k].SoftLimitEnable.ToString();
                            nodeAxisInfo.AppendChild(node_SoftLimitEnable);

                            // The two limit-switch booleans Logic_NEL and Logic_PEL are saved as
                            // NELLogic and PELLogic for non-ETHERCAT motions, but as NotIgnore and
                            // PotIgnore for ETHERCAT motions. The loader chooses names with the
                            // same flag, so if the ETHERCAT flag on a motion changes between save
                            // and load, those elements are not found and are logged as missing.
                            if (!List.device[i].motionList[j].deviceProperty.HasFlag(d.DeviceProperty.ETHERCAT))
                            {
                                // EL의 논리 적인 방식 설정
                                XmlNode node_NELLogic = projectFile.CreateElement("NELLogic");
                                node_NELLogic.InnerText = List.device[i][j][k].Logic_NEL.ToString();
                                nodeAxisInfo.AppendChild(node_NELLogic);

                                // EL의 논리 적인 방식 설정
                                XmlNode node_PELLogic = projectFile.CreateElement("PELLogic");
                                node_PELLogic.InnerText = List.device[i][j][k].Logic_PEL.ToString();
                                nodeAxisInfo.AppendChild(node_PELLogic);

                                // 원점 신호 매개 변수 설정
                                XmlNode node_ORGLogic = projectFile.CreateElement("ORGLogic");
                                node_ORGLogic.InnerText = List.device[i][j][k].Logic_ORG.ToString();
                                nodeAxisInfo.AppendChild(node_ORGLogic);
                            }
                            else
                            {
                                // EL의 논리 적인 방식 설정
                                XmlNode node_NELLogic = projectFile.CreateElement("NotIgnore");
                                node_NELLogic.InnerText = List.device[i][j][k].Logic_NEL.ToString();
                                nodeAxisInfo.AppendChild(node_NELLogic);

                                // EL의 논리 적인 방식 설정
                                XmlNode node_PELLogic = projectFile.CreateElement("PotIgnore");
                                node_PELLogic.InnerText = List.device[i][j][k].Logic_PEL.ToString();
                                nodeAxisInfo.AppendChild(node_PELLogic);

                                // Only the ETHERCAT branch writes the signal types, the alarm stop
                                // mode and the master in-position settings. The non-ETHERCAT
                                // branch writes ORGLogic in their place.
                                XmlNode node_NELType = projectFile.CreateElement("NotSignalType");
                                node_NELType.InnerText = List.device[i][j][k].NelType.ToString();
                                nodeAxisInfo.AppendChild(node_NELType);

                                XmlNode node_PELType = projectFile.CreateElement("PotSignalType");
                                node_PELType.InnerText = List.device[i][j][k].PelType.ToString();
                                nodeAxisInfo.AppendChild(node_PELType);

                                XmlNode node_AlarmStopMode = projectFile.CreateElement("AlarmStopMode");
                                node_AlarmStopMode.InnerText = List.device[i][j][k].AlarmStopMode.ToString();
                                nodeAxisInfo.AppendChild(node_AlarmStopMode);

                                XmlNode node_EncoderInput = projectFile.CreateElement("MasterInpositionEnable");
                                node_EncoderInput.InnerText = List.device[i][j][k].MasterInpositionEnable.ToString();
                                nodeAxisInfo.AppendChild(node_EncoderInput);

                                XmlNode node_IdealRange = projectFile.CreateElement("MasterInpositionRange");
                                node_IdealRange.InnerText = List.device[i][j][k].MasterInpositionRange.ToString();
                                nodeAxisInfo.AppendChild(node_IdealRange);
                            }
                            //
                            // PULSE 일 경우
                            //
                            if (List.device[i].motionList[j].deviceProperty.HasFlag(d.DeviceProperty.PULSE))
                            {
                                // AlarmLogic and InpositionLogic are written only for PULSE
                                // motions, whatever their NEMO or ETHERCAT flags.
                                XmlNode node_ALRMLogic = projectFile.CreateElement("AlarmLogic");
                                node_ALRMLogic.InnerText = List.device[i][j][k].Logic_Alarm.ToString();
                                nodeAxisInfo.AppendChild(node_ALRMLogic);

                                XmlNode node_PELLogic = projectFile.CreateElement("InpositionLogic");
                                node_PELLogic.InnerText = List.device[i][j][k].Logic_INP.ToString();
                                nodeAxisInfo.AppendChild(node_PELLogic);
                            }

                            // EL 정지 모드
                            XmlNode node_ElStopMode = projectFile.CreateElement("ELStopMode");
                            node_ElStopMode.InnerText = List.device[i][j][k].ElStopMode.ToString();
                            nodeAxisInfo.AppendChild(node_ElStopMode);

                            // The element name InpositionEnalbe must exactly match the string the
                            // loader searches for. Changing either side alone leaves the value
                            // unread.
                            XmlNode node_InpDurationEnable = projectFile.CreateElement("InpositionEnalbe");
                            node_InpDurationEnable.InnerText = List.device[i][j][k].Logic_InpEnable.ToString(); ;
                            nodeAxisInfo.AppendChild(node_InpDurationEnable);

                            // 마스터 슬레이브 설정

                            /* 마스터 슬레이브 모드 Enable */
                            XmlNode node_MasterSlaveEnable = projectFile.CreateElement("MasterSlaveEnable");
                            // MasterSlaveEnable and MasterAxis are written for every motion type.
                            node_MasterSlaveEnable.InnerText = List.device[i][j][k].MasterSlaveEnable.ToString();
                            nodeAxisInfo.AppendChild(node_MasterSlaveEnable);

                            /* 마스터축 지정
                             * 자신의 축에 지정하면 마스터 슬레이브 Disable 됨 */
                            XmlNode node_MasterAxis = projectFile.CreateElement("MasterAxis");
                            node_MasterAxis.InnerText = List.device[i][j][k].MasterAxis.ToString();
                            nodeAxisInfo.AppendChild(node_MasterAxis);

                            if (List.device[i].motionList[j].deviceProperty.HasFlag(d.DeviceProperty.ETHERCAT))
                            {
                                /* 비율값 */
                                XmlNode node_MasterSlaveRatio = projectFile.CreateElement("MasterSlaveRatio");
                                // MasterSlaveRatio is added only for ETHERCAT motions, and the
                                // loader reads it under the same condition.
                                node_MasterSlaveRatio.InnerText = List.device[i][j][k].MasterSlaveRatio.ToString();
                                nodeAxisInfo.AppendChild(node_MasterSlaveRatio);

                                // 외부 Latch 설정 시작
                                XmlNode node_ExtStopEnable = projectFile.CreateElement("ExtStopEnable");
                                // External stop and Sd settings are written for ETHERCAT
                                // unconditionally, even when their enable value is false. The
                                // loader reads the sub-values only when the matching enable
                                // element holds "True".
                                node_ExtStopEnable.InnerText = List.device[i][j][k].ExtStopEnable.ToString();
                                nodeAxisInfo.AppendChild(node_ExtStopEnable);

                                // 외부 Latch 설정 시작
                                XmlNode node_ExtStopChannel = projectFile.CreateElement("ExtStopChannel");
                                node_ExtStopChannel.InnerText = List.device[i][j][k].ExtStopChannel.ToString();
                                nodeAxisInfo.AppendChild(node_ExtStopChannel);

                                // 외부 Latch 설정 시작
                                XmlNode node_ExtStopDistance = projectFile.CreateElement("ExtStopDistance");
                                node_ExtStopDistance.InnerText = List.device[i][j][k].ExtStopDistance.ToString();
                                nodeAxisInfo.AppendChild(node_ExtStopDistance);

                                XmlNode node_ExtStopEdge = projectFile.CreateElement("ExtStopEdge");
                                node_ExtStopEdge.InnerText = List.device[i][j][k].ExtStopEdge.ToString();
                                nodeAxisInfo.AppendChild(node_ExtStopEdge);

                                // Slave mode 제어 설정 시작
                                XmlNode node_SdEnable = projectFile.CreateElement("SdEnable");
                                // The Sd group is written in the order Enable, Channel,
                                // FilterCount, InvertLogic, LatchMode, Offset, OffsetType, Speed.
                                // The loader looks each one up by name, so this order can change
                                // without affecting loading.
                                node_SdEnable.InnerText = List.device[i][j][k].SdEnable.ToString();
                                nodeAxisInfo.AppendChild(node_SdEnable);

                                // Slave mode 제어 설정 시작
                                XmlNode node_SdChannel = projectFile.CreateElement("SdChannel");
                                node_SdChannel.InnerText = List.device[i][j][k].SdChannel.ToString();
                                nodeAxisInfo.AppendChild(node_SdChannel);

                                // Slave mode 제어 설정 시작
                                XmlNode node_SdFilterCount = projectFile.CreateElement("SdFilterCount");
                                node_SdFilterCount.InnerText = List.device[i][j][k].SdFilterCount.ToString();
                                nodeAxisInfo.AppendChild(node_SdFilterCount);

                                // Slave mode 제어 설정 시작
                                XmlNode node_SdInvertLogic = projectFile.CreateElement("SdInvertLogic");
                                node_SdInvertLogic.InnerText = List.device[i][j][k].SdInvertLogic.ToString();
                                nodeAxisInfo.AppendChild(node_SdInvertLogic);

                                // Slave mode 제어 설정 시작
                                XmlNode node_SdLatchMode = projectFile.CreateElement("SdLatchMode");
                                node_SdLatchMode.InnerText = List.device[i][j][k].SdLatchMode.ToString();
                                nodeAxisInfo.AppendChild(node_SdLatchMode);

                                // Slave mode 제어 설정 시작
                                XmlNode node_SdOffset = projectFile.CreateElement("SdOffset");
                                node_SdOffset.InnerText = List.device[i][j][k].SdOffset.ToString();
                                nodeAxisInfo.AppendChild(node_SdOffset);

                                // Slave mode 제어 설정 시작
                                XmlNode node_SdOffsetType = projectFile.CreateElement("SdOffsetType");
                                node_SdOffsetType.InnerText = List.device[i][j][k].SdOffsetType.ToString();
                                nodeAxisInfo.AppendChild(node_SdOffsetType);

                                // Slave mode 제어 설정 시작
                                XmlNode node_SdSpeed = projectFile.CreateElement("SdSpeed");
                                node_SdSpeed.InnerText = List.device[i][j][k].SdSpeed.ToString();
                                nodeAxisInfo.AppendChild(node_SdSpeed);
                            }

                            // Each Axis element is attached only after all of its children are
                            // built. The AxisInfo, Motion and Motions containers are then attached
                            // from the bottom up as their loops finish.
                            nodeAxisInfos.AppendChild(nodeAxisInfo);
                        }
                        nodeMotion.AppendChild(nodeAxisInfos);
                        nodeMotions.AppendChild(nodeMotion);
                    }
                    nodeDevice.AppendChild(nodeMotions);

                    /* DI process */
                    XmlNode nodeDIs = projectFile.CreateElement("DI");
                    // The DI container is attached to the device before its groups are filled;
                    // XmlNode children can still be added afterwards. What the loader relies on is
                    // its position as the device's second child (ChildNodes[1]).
                    nodeDevice.AppendChild(nodeDIs);

                    // Each DI group element is named DI, like its container, and carries a Number
                    // equal to its diList index. The loader finds it with
                    // descendant::DI[@Number='n'] under the container. The descendant axis
                    // excludes the container itself, so the shared name causes no false match.
                    for (j = 0; j < List.device[i].diList.Count; j++)
                    {
                        XmlNode nodeDI = projectFile.CreateElement("DI");
                        XmlAttribute lAttr = projectFile.CreateAttribute("Number");
                        lAttr.Value = j.ToString();

                        nodeDI.Attributes.Append(lAttr);

                        XmlNode nodeDIInfo = projectFile.CreateElement("Info");
                        // Info must be the first child of each DI group and ChannelInfo the
                        // second, because the loader reads them as ChildNodes[0] and
                        // ChildNodes[1].
                        XmlNode node_chSubType = projectFile.CreateElement("DeviceSubType");
                        d.IoSubType ioType = List.device[i].diList[j].subType;
                        node_chSubType.InnerText = ioType.ToString();
                        nodeDIInfo.AppendChild(node_chSubType);

                        XmlNode nodeFormName = projectFile.CreateElement("FormName");
                        nodeFormName.InnerText = List.device[i].diList[j].formName.ToString();
                        nodeDIInfo.AppendChild(nodeFormName);

                        XmlNode nodeChCount = projectFile.CreateElement("ChannelCount");
                        _Value = List.device[i].diList[j].channelCount;
                        nodeChCount.InnerText = _Value.ToString();
                        nodeDIInfo.AppendChild(nodeChCount);

                        XmlNode nodeChOffset = projectFile.CreateElement("ChannelOffset");
                        _Value = List.device[i].diList[j].channelOffset;
                        nodeChOffset.InnerText = _Value.ToString();
                        nodeDIInfo.AppendChild(nodeChOffset);

                        XmlNode nodeIoChannelDisplayType = projectFile.CreateElement("DisplayType");
                        // DisplayType is cast to int before writing, so the file holds the numeric
                        // enum value, not its name. The loader parses an int and casts it back: a
                        // value of 2 is written as "2" and restored as (d.IoChannelDisplayType)2.
                        nodeIoChannelDisplayType.InnerText = ((int)List.device[i].diList[j].channelDisplayType).ToString();
                        nodeDIInfo.AppendChild(nodeIoChannelDisplayType);

                        nodeDI.AppendChild(nodeDIInfo);

                        XmlNode nodeChs = projectFile.CreateElement("ChannelInfo");
                        // The channel Number is the position k in chList, but the loader looks
                        // channels up by each channel object's Channel value. A channel's settings
                        // are restored only when its Channel value equals its index in chList at
                        // save time.
                        for (k = 0; k < List.device[i].diList[j].chList.Count; k++)
                        {
                            XmlNode nodeCh = projectFile.CreateElement("Channel");
                            XmlAttribute lChAttr = projectFile.CreateAttribute("Number");
                            lChAttr.Value = k.ToString();

                            nodeCh.Attributes.Append(lChAttr);

                            XmlNode nodeChName = projectFile.CreateElement("Name");
                            // Names are written through InnerText, which escapes markup characters
                            // such as < and &. Names containing them are stored as escaped text
                            // and read back unchanged.
                            nodeChName.InnerText = List.device[i].diList[j][k].name;
                            nodeCh.AppendChild(nodeChName);

                            XmlNode nodeChLogic = projectFile.CreateElement("Logic");
                            nodeChLogic.InnerText = List.device[i].diList[j][k].Logic.ToString();
                            nodeCh.AppendChild(nodeChLogic);

                            nodeChs.AppendChild(nodeCh);
                        }
                        nodeDI.AppendChild(nodeChs);
                        nodeDIs.AppendChild(nodeDI);
                    }

                    /* DO process */
                    XmlNode nodeDOs = projectFile.CreateElement("DO");
                    nodeDevice.AppendChild(nodeDOs);

                    for (j = 0; j < List.device[i].doList.Count; j++)
                    {
                        // DO groups follow the same layout as DI groups, with a third child,
                        // CustomChannelInfo, which the loader reads as ChildNodes[2].
                        XmlNode nodeDO = projectFile.CreateElement("DO");
                        XmlAttribute lAttr = projectFile.CreateAttribute("Number");
                        lAttr.Value = j.ToString();

                        nodeDO.Attributes.Append(lAttr);

                        XmlNode nodeDOInfo = projectFile.CreateElement("Info");
                        XmlNode node_chSubType = projectFile.CreateElement("DeviceSubType");
                        d.IoSubType ioType = List.device[i].doList[j].subType;
                        node_chSubType.InnerText = ioType.ToString();
                        nodeDOInfo.AppendChild(node_chSubType);

                        XmlNode nodeFormName = projectFile.CreateElement("FormName");
                        nodeFormName.InnerText = List.device[i].doList[j].formName.ToString();
                        nodeDOInfo.AppendChild(nodeFormName);

                        XmlNode nodeChCount = projectFile.CreateElement("ChannelCount");
                        _Value = List.device[i].doList[j].channelCount;
                        nodeChCount.InnerText = _Value.ToString();
                        nodeDOInfo.AppendChild(nodeChCount);

                        XmlNode nodeChOffset = projectFile.CreateElement("ChannelOffset");
                        _Value = List.device[i].doList[j].channelOffset;
                        nodeChOffset.InnerText = _Value.ToString();
                        nodeDOInfo.AppendChild(nodeChOffset);

                        XmlNode nodeIoChannelDisplayType = projectFile.CreateElement("DisplayType");
                        nodeIoChannelDisplayType.InnerText = ((int)List.device[i].doList[j].channelDisplayType).ToString();
                        nodeDOInfo.AppendChild(nodeIoChannelDisplayType);

                        nodeDO.AppendChild(nodeDOInfo);

                        XmlNode nodeChs = projectFile.CreateElement("ChannelInfo");
                        for (k = 0; k < List.device[i].doList[j].chList.Count; k++)
                        {
                            XmlNode nodeCh = projectFile.CreateElement("Channel");
                            XmlAttribute lChAttr = projectFile.CreateAttribute("Number");
                            lChAttr.Value = k.ToString();

                            nodeCh.Attributes.Append(lChAttr);

                            XmlNode nodeChName = projectFile.CreateElement("Name");
                            nodeChName.InnerText = List.device[i].doList[j][k].name;
                            nodeCh.AppendChild(nodeChName);

                            XmlNode nodeChLogic = projectFile.CreateElement("Logic");
                            nodeChLogic.InnerText = List.device[i].doList[j][k].Logic.ToString();
                            nodeCh.AppendChild(nodeChLogic);

                            nodeChs.AppendChild(nodeCh);
                        }
                        nodeDO.AppendChild(nodeChs);

                        XmlNode nodeCustomChs = projectFile.CreateElement("CustomChannelInfo");
                        // Each custom map is saved with ID k and its mask. The loader rebuilds its
                        // list in document order and only checks that an ID attribute is present,
                        // not its value.
                        for (k = 0; k < List.device[i].doList[j].custom.Count; k++)
                        {
                            XmlNode node_CustomCh = projectFile.CreateElement("CustomChannel");
                            XmlAttribute attr_CustomCh = projectFile.CreateAttribute("ID");
                            attr_CustomCh.Value = k.ToString();

                            node_CustomCh.Attributes.Append(attr_CustomCh);


                            XmlNode node_CustomChMask = projectFile.CreateElement("CustomMapMask");
                            // The mask is written with ToString() and read back with int.TryParse,
                            // so on loading it must be a decimal number within int range.
                            // Otherwise the failure is logged and the mask becomes 0.
                            node_CustomChMask.InnerText = List.device[i].doList[j].custom[k].mask.ToString();
                            node_CustomCh.AppendChild(node_CustomChMask);

                            nodeCustomChs.AppendChild(node_CustomCh);
                        }
                        nodeDO.AppendChild(nodeCustomChs);

                        nodeDOs.AppendChild(nodeDO);
                    }


                    /* AI process */
                    XmlNode nodeAIs = projectFile.CreateElement("AI");
                    nodeDevice.AppendChild(nodeAIs);

                    for (j = 0; j < List.device[i].aiList.Count; j++)
                    {
                        XmlNode nodeAI = projectFile.CreateElement("AI");
                        XmlAttribute lAttr = projectFile.CreateAttribute("Number");
                        lAttr.Value = j.ToString();

                        nodeAI.Attributes.Append(lAttr);

                        XmlNode nodeAIInfo = projectFile.CreateElement("Info");
                        XmlNode node_chSlaveInfo = projectFile.CreateElement("DeviceSubType");
                        // For AI and AO groups, DeviceSubType holds the integer slaveInfo rather
                        // than an enum's text, and no DisplayType is written.
                        _Value = List.device[i].aiList[j].slaveInfo;
                        node_chSlaveInfo.InnerText = _Value.ToString();
                        nodeAIInfo.AppendChild(node_chSlaveInfo);

                        XmlNode nodeFormName = projectFile.CreateElement("FormName");
                        nodeFormName.InnerText = List.device[i].aiList[j].formName.ToString();
                        nodeAIInfo.AppendChild(nodeFormName);

                        XmlNode nodeChCount = projectFile.CreateElement("ChannelCount");
                        _Value = List.device[i].aiList[j].channelCount;
                        nodeChCount.InnerText = _Value.ToString();
                        nodeAIInfo.AppendChild(nodeChCount);

                        XmlNode nodeChOffset = projectFile.CreateElement("ChannelOffset");
                        _Value = List.device[i].aiList[j].channelOffset;
                        nodeChOffset.InnerText = _Value.ToString();
                        nodeAIInfo.AppendChild(nodeChOffset);

                        nodeAI.AppendChild(nodeAIInfo);

                        XmlNode nodeChs = projectFile.CreateElement("ChannelInfo");
                        for (k = 0; k < List.device[i].aiList[j].chList.Count; k++)
                        {
                            XmlNode nodeCh = projectFile.CreateElement("Channel");
                            XmlAttribute lChAttr = projectFile.CreateAttribute("Number");
                            lChAttr.Value = k.ToString();

                            nodeCh.Attributes.Append(lChAttr);

                            XmlNode nodeChName = projectFile.CreateElement("Name");
                            // AI channel elements carry more fields than DI and DO channels: range
                            // mode, the formula switch, the formula text, and four graph limits.
                            nodeChName.InnerText = List.device[i].aiList[j].chList[k].name;
                            nodeCh.AppendChild(nodeChName);

                            XmlNode nodeChRangeMode = projectFile.CreateElement("RangeMode");
                            nodeChRangeMode.InnerText = List.device[i].aiList[j].chList[k].AiRangeMode.ToString();
                            nodeCh.AppendChild(nodeChRangeMode);

                            XmlNode nodeChFormulaUsing = projectFile.CreateElement("FormulaUsing");
                            nodeChFormulaUsing.InnerText = List.device[i].aiList[j].chList[k].isFormulaUsing.ToString();
                            nodeCh.AppendChild(nodeChFormulaUsing);

                            XmlNode nodeChFormula = projectFile.CreateElement("Formula");
                            nodeChFormula.InnerText = List.device[i].aiList[j].chList[k].formula;
                            nodeCh.AppendChild(nodeChFormula);

                            XmlNode nodeGraphSource = projectFile.CreateElement("GraphSource");
                            nodeGraphSource.InnerText = List.device[i].aiList[j].chList[k].graphSource.ToString();
                            nodeCh.AppendChild(nodeGraphSource);

                            XmlNode nodeGraphMinAD = projectFile.CreateElement("GraphMinimumForAD");
                            // The graph limits are four values: a minimum and maximum for raw AD
                            // readings and a minimum and maximum for formula results. The loader
                            // parses each one separately by element name.
                            nodeGraphMinAD.InnerText = List.device[i].aiList[j].chList[k].graphMin_AD.ToString();
                            nodeCh.AppendChild(nodeGraphMinAD);

                            XmlNode nodeGraphMaxAD = projectFile.CreateElement("GraphMaximumForAD");
                            nodeGraphMaxAD.InnerText = List.device[i].aiList[j].chList[k].graphMax_AD.ToString();
                            nodeCh.AppendChild(nodeGraphMaxAD);

                            XmlNode nodeGraphMinForm = projectFile.CreateElement("GraphMinimumForFormula");
                            nodeGraphMinForm.InnerText = List.device[i].aiList[j].chList[k].graphMin_F.ToString();
                            nodeCh.AppendChild(nodeGraphMinForm);

                            XmlNode nodeGraphMaxForm = projectFile.CreateElement("GraphMaximumForFormula");
                            nodeGraphMaxForm.InnerText = List.device[i].aiList[j].chList[k].graphMax_F.ToString();
                            nodeCh.AppendChild(nodeGraphMaxForm);

                            nodeChs.AppendChild(nodeCh);
                        }
                        nodeAI.AppendChild(nodeChs);

                        nodeAIs.AppendChild(nodeAI);
                    }

                    /* AO process */
                    XmlNode nodeAOs = projectFile.CreateElement("AO");
                    nodeDevice.AppendChild(nodeAOs);

                    for (j = 0; j < List.device[i].aoList.Count; j++)
                    {
                        XmlNode nodeAO = projectFile.CreateElement("AO");
                        XmlAttribute lAttr = projectFile.CreateAttribute("Number");
                        lAttr.Value = j.ToString();

                        nodeAO.Attributes.Append(lAttr);

                        XmlNode nodeAOInfo = projectFile.CreateElement("Info");
                        XmlNode node_chSlaveInfo = projectFile.CreateElement("DeviceSubType");
                        _Value = List.device[i].aoList[j].slaveInfo;
                        node_chSlaveInfo.InnerText = _Value.ToString();
                        nodeAOInfo.AppendChild(node_chSlaveInfo);

                        XmlNode nodeFormName = projectFile.CreateElement("FormName");
                        nodeFormName.InnerText = List.device[i].aoList[j].formName.ToString();
                        nodeAOInfo.AppendChild(nodeFormName);

                        XmlNode nodeChCount = projectFile.CreateElement("ChannelCount");
                        _Value = List.device[i].aoList[j].channelCount;
                        nodeChCount.InnerText = _Value.ToString();
                        nodeAOInfo.AppendChild(nodeChCount);

                        XmlNode nodeChOffset = projectFile.CreateElement("ChannelOffset");
                        _Value = List.device[i].aoList[j].channelOffset;
                        nodeChOffset.InnerText = _Value.ToString();
                        nodeAOInfo.AppendChild(nodeChOffset);

                        nodeAO.AppendChild(nodeAOInfo);

                        XmlNode nodeChs = projectFile.CreateElement("ChannelInfo");
                        for (k = 0; k < List.device[i].aoList[j].chList.Count; k++)
                        {
                            XmlNode nodeCh = projectFile.CreateElement("Channel");
                            XmlAttribute lChAttr = projectFile.CreateAttribute("Number");
                            lChAttr.Value = k.ToString();

                            nodeCh.Attributes.Append(lChAttr);

                            XmlNode nodeChName = projectFile.CreateElement("Name");
                            nodeChName.InnerText = List.device[i].aoList[j].chList[k].name;
                            nodeCh.AppendChild(nodeChName);

                            XmlNode nodeChOutputMode = projectFile.CreateElement("OutputMode");
                            // OutputMode stores aioMode as its integer value, unlike the wave form
                            // fields that follow, which are written with ToString().
                            _Value = (int)List.device[i].aoList[j].chList[k].aioMode;
                            nodeChOutputMode.InnerText = _Value.ToString();
                            nodeCh.AppendChild(nodeChOutputMode);

                            XmlNode nodeWaveFormType = projectFile.CreateElement("WaveFormType");
                            nodeWaveFormType.InnerText = List.device[i].aoList[j].chList[k].waveFormType.ToString();
                            nodeCh.AppendChild(nodeWaveFormType);

                            XmlNode nodeWaveFormAmplitude = projectFile.CreateElement("WaveFormAmplitude");
                            nodeWaveFormAmplitude.InnerText = List.device[i].aoList[j].chList[k].waveFormAmplitude.ToString();
                            nodeCh.AppendChild(nodeWaveFormAmplitude);

                            XmlNode nodeWaveFormOffset = projectFile.CreateElement("WaveFormOffset");
                            nodeWaveFormOffset.InnerText = List.device[i].aoList[j].chList[k].waveFormOffset.ToString();
                            nodeCh.AppendChild(nodeWaveFormOffset);

                            XmlNode nodeWaveFormFrequency = projectFile.CreateElement("WaveFormFrequency");
                            nodeWaveFormFrequency.InnerText = List.device[i].aoList[j].chList[k].waveFormFrequency.ToString();
                            nodeCh.AppendChild(nodeWaveFormFrequency);

                            nodeChs.AppendChild(nodeCh);
                        }
                        nodeAO.AppendChild(nodeChs);

                        nodeAOs.AppendChild(nodeAO);
                    }
                    // The device is attached to the root only after all five of its sections are
                    // filled.
                    nodeRoot.AppendChild(nodeDevice);
                }
                // XmlDocument.Save creates filePath or overwrites it.
                projectFile.Save(filePath);
            }
            catch (Exception ex)
            {
                // The log entry names rbBtnSave_Click as its source and records only the exception
                // message. The stack trace and the device being written when the failure occurred
                // are not recorded.
                ucLogView.sLog.Add("Main", "rbBtnSave_Click", ex.Message.ToString(), 100, 0);
            }
        }

        /// <summary>
        /// Returns true and logs under the axis name when node has no child matching nodeName.
        /// Callers then skip the field, so the axis keeps its current value. SelectSingleNode
        /// treats nodeName as an XPath, so a plain name matches direct children only.
        /// </summary>
        private static bool IsNull(AxisInfo axisInfo, XmlNode node, string nodeName)
        {
            if (node.SelectSingleNode(nodeName) == null)
            {
                ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", string.Format("Node is null (Node : {0}", nodeName), 100, 0);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Performs the same check for digital channel info and logs under the channel's name. The
        /// message shows node.Name, the name of the parent element being searched.
        /// </summary>
        private static bool IsNull(DioInfo dioInfo, XmlNode node, string nodeName)
        {
            if (node.SelectSingleNode(nodeName) == null)
            {
                ucLogView.sLog.Add(dioInfo.name, "LoadFromXml", string.Format("dioNode is null (node : {0}", node.Name), 100, 0);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Analog counterpart of the check, used by the AI loader. C# picks among the three
        /// overloads at compile time from the static type of the first argument.
        /// </summary>
        private static bool IsNull(AioInfo aiInfo, XmlNode node, string nodeName)
        {
            if (node.SelectSingleNode(nodeName) == null)
            {
                ucLogView.sLog.Add(aiInfo.name, "LoadFromXml", string.Format("aiNode is null (node : {0}", node.Name), 100, 0);
                return true;
            }

            return false;
        }

        /// <summary>
        /// xml화일을 읽습니다.
        /// </summary>
        /// <param name="filePath">읽어 들일 파일의 경로</param>
        public static void LoadFromXml(string filePath)
        {
            // The file is loaded before the try block, so a missing file or malformed XML throws
            // to the caller instead of being logged like the errors inside the try.
            XmlDocument projectFile = new XmlDocument();
            projectFile.Load(filePath);
            // Holds the parsed enable text for the external stop and Sd sections, so the
            // sub-values can be read before the enable flag itself is assigned.
            bool isStringEnable = false;

            // i, j and k are shared scratch targets for int, uint and double parses. TryParse
            // writes 0 into its out argument when it fails, so a field whose text fails to parse
            // is assigned 0, never a value left over from an earlier field.
            int i = 0;
            uint j = 0;
            double k = 0;

            try
            {
                // Loading only updates devices that already exist in List.device. Device elements
                // in the file with no matching device are ignored, and devices absent from the
                // file keep their current settings.
                foreach (DeviceInfo dev in List.device)
                {
                    /* (Devices/Device/@Type="" and @ID="")인 Xml파일 Root가져오기*/
                    XmlNode nodeRoot = projectFile.SelectSingleNode(string.Format("descendant::Devices/Device[@Type='{0}' and @ID='{1}']", dev.deviceType, dev.ID));

                    /* 처리하고 있는 Device가 몇 번 Device인지 확인 */
                    Device.loadingDeviceType = dev.deviceType;

                    // Device.loadingDeviceType is set before this check, so it names the current
                    // device even when that device is skipped for having no element.
                    if (nodeRoot == null)
                    {
                        /* 에러, 찾고자 하는 Devices, Device, 어떤 Device로 지정 된 것이 없다. */
                        continue;
                    }

                    //MotionInfo
                    {
                        int motionCount;
                        for (motionCount = 0; motionCount < dev.motionList.Count; motionCount++)
                        {
                            // Motions are matched by position: the n-th motion reads
                            // Motion[@ID='n'] under Device's first child, Motions. If no such
                            // Motion exists, nodeMotion is null, the ChildNodes access below
                            // throws, and the outer catch ends loading for this device and all
                            // later ones.
                            XmlNode nodeMotion = nodeRoot.ChildNodes[0].SelectSingleNode(string.Format("descendant::Motion[@ID='{0}']", motionCount));

                            int axiscount;
                            for (axiscount = 0; axiscount < dev.motionList[0].AxisCount; axiscount++)
                            {
                                // dev[motionCount][axiscount] reaches the same axis object that
                                // SaveToXml reached through List.device[i][j][k]. Every value
                                // below is written straight into that object.
                                AxisInfo axisInfo = dev[motionCount][axiscount];
                                // Axes are found by their own ID under the motion's second child,
                                // AxisInfo. A missing Axis element is logged and skipped, so that
                                // axis keeps all its settings and does not get the SetSpeedPattern
                                // and SetHomeSpeed calls further down.
                                XmlNode nodeAxis = nodeMotion.ChildNodes[1].SelectSingleNode(string.Format("descendant::Axis[@ID='{0}']", axisInfo.ID));
                                if (nodeAxis == null)
                                {
                                    ucLogView.sLog.Add(dev.name, "LoadFromXml", string.Format("axisNode is null (ID : {0}", axisInfo.ID), 100, 0);
                                    continue;
                                }

                                // Every field below follows one pattern: IsNull logs a missing
                                // element and the current value is kept. A present element is
                                // parsed and assigned even when parsing fails.
                                if (false == IsNull(axisInfo, nodeAxis, "AxisName"))
                                {
                                    if (axisInfo.AxisName != nodeAxis.SelectSingleNode("AxisName").InnerText)
                                        axisInfo.AxisName = nodeAxis.SelectSingleNode("AxisName").InnerText;
                                }

                                if (false == IsNull(axisInfo, nodeAxis, "IsVisible"))
                                {
                                    // Only the exact text "True" gives true; "true", "1" or an
                                    // empty element all give false.
                                    axisInfo.isVisible = nodeAxis.SelectSingleNode("IsVisible").InnerText.Equals("True");
                                }

                                if (false == IsNull(axisInfo, nodeAxis, "UnitDistance"))
                                {
                                    // If parsing fails, k becomes 0, the failure is logged, and
                                    // UnitDistance is still assigned. A value such as "abc"
                                    // therefore resets UnitDistance to 0.
                                    if (!double.TryParse(nodeAxis.SelectSingleNode("UnitDistance").InnerText, out k))
                                        ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "UnitDistance Load Failed", 100, 0);
                                    axisInfo.UnitDistance = k;
                                }

                                if (false == IsNull(axisInfo, nodeAxis, "UnitSpeed"))
                                {
                                    if (!double.TryParse(nodeAxis.SelectSingleNode("UnitSpeed").InnerText, out k))
                                        ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "UnitSpeed Load Failed", 100, 0);
                                    axisInfo.UnitSpeed = k;
                                }

                                if (false == IsNull(axisInfo, nodeAxis, "SpeedMode"))
                                {
                                    // Parsing straight into the field has the same effect as the
                                    // k-then-assign pattern above: a failed parse overwrites
                                    // axisSpeedMode with 0.
                                    if (!int.TryParse(nodeAxis.SelectSingleNode("SpeedMode").InnerText, out axisInfo.axisSpeedMode))
                                        ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "speedMode Load Failed", 100, 0);
                                }

                                if (false == IsNull(axisInfo, nodeAxis, "WorkSpeed"))
                                {
                                    // Slots 0 to 3 of axisSpeed are filled here for every motion
                                    // type, and slots 4 and 5 are filled by the flag-specific
                                    // branches below. All of these go into axisSpeed, whichever
                                    // copy SaveToXml chose with applySpeedChangeBy.
                                    if (!double.TryParse(nodeAxis.SelectSingleNode("WorkSpeed").InnerText, out axisInfo.axisSpeed[0]))
                                        ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "WorkSpeed Load Failed", 100, 0);
                                }

                                if (false == IsNull(axisInfo, nodeAxis, "Accel"))
                                {
                                    if (!double.TryParse(nodeAxis.SelectSingleNode("Accel").InnerText, out axisInfo.axisSpeed[1]))
                                        ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "Accel Load Failed", 100, 0);
                                }

                                if (false == IsNull(axisInfo, nodeAxis, "Decel"))
                                {
                                    if (!double.TryParse(nodeAxis.SelectSingleNode("Decel").InnerText, out axisInfo.axisSpeed[2]))
                                        ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "Decel Load Failed", 100, 0);
                                }

                                // Init restores axisSpeed[3], the last of the four slots shared by
                                // all motion types.
                                if (false == IsNull(axisInfo, nodeAxis, "Init"))
                                {
                                    if (!double.TryParse(nodeAxis.SelectSingleNode("Init").InnerText, out axisInfo.axisSpeed[3]))
                                        ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "Init Load Failed", 100, 0);
                                }

                                if (false == IsNull(axisInfo, nodeAxis, "HomeMode"))
                                {
                                    // HomeMode is read for every motion type, ahead of the
                                    // type-specific branches.
                                    if (!int.TryParse(nodeAxis.SelectSingleNode("HomeMode").InnerText, out i))
                                        ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "HomeMode Load Failed", 100, 0);
                                    axisInfo.HomeMode = i;
                                }

                                //
                                // NEMO
                                //
                                if (dev.motionList[motionCount].deviceProperty.HasFlag(d.DeviceProperty.NEMO))
                                {
                                    // NEMO인 경우는 EndSpeed 이 있다.
                                    if (false == IsNull(axisInfo, nodeAxis, "EndSpeed"))
                                    {
                                        // NEMO motions read slot 4 from EndSpeed, the name
                                        // SaveToXml uses for slot 4 on any motion without PULSE.
                                        if (!double.TryParse(nodeAxis.SelectSingleNode("EndSpeed").InnerText, out axisInfo.axisSpeed[4]))
                                            ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "EndSpeed Load Failed", 100, 0);
                                    }

                                    // 원점 수행 설정 방식
                                    if (false == IsNull(axisInfo, nodeAxis, "HomeSpeedMode0"))
                                    {
                                        // The three NEMO home sets come from names with the
                                        // suffixes 0 to 2 and fill indices 0 to 2 of the four home
                                        // arrays. Each element is read on its own, so a file that
                                        // lacks only HomeSpeedMode1 leaves just
                                        // axisHomeSpeedMode[1] unchanged.
                                        if (!int.TryParse(nodeAxis.SelectSingleNode("HomeSpeedMode0").InnerText, out axisInfo.axisHomeSpeedMode[0]))
                                            ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "HomeSpeedMode0 Load Failed", 100, 0);
                                    }

                                    // 원점 수행 설정 방식
                                    if (false == IsNull(axisInfo, nodeAxis, "HomeSpeedMode1"))
                                    {
                                        if (!int.TryParse(nodeAxis.SelectSingleNode("HomeSpeedMode1").InnerText, out axisInfo.axisHomeSpeedMode[1]))
                                            ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "HomeSpeedMode1 Load Failed", 100, 0);
                                    }

                                    // 원점 수행 설정 방식
                                    if (false == IsNull(axisInfo, nodeAxis, "HomeSpeedMode2"))
                                    {
                                        if (!int.TryParse(nodeAxis.SelectSingleNode("HomeSpeedMode2").InnerText, out axisInfo.axisHomeSpeedMode[2]))
                                            ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "HomeSpeedMode2 Load Failed", 100, 0);
                                    }

                                    // 원점 수행 설정 속도
                                    if (false == IsNull(axisInfo, nodeAxis, "HomeWorkSpeed0"))
                                    {
                                        // HomeWorkSpeed0 to HomeWorkSpeed2 go into
                                        // axisHomeWorkSpeed[0] to [2]. A failed parse of any one
                                        // of them writes 0 into just that slot.
                                        if (!double.TryParse(nodeAxis.SelectSingleNode("HomeWorkSpeed0").InnerText, out axisInfo.axisHomeWorkSpeed[0]))
                                            ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "HomeWorkSpeed0 Load Failed", 100, 0);
                                    }

                                    // 원점 수행 설정 속도
                                    if (false == IsNull(axisInfo, nodeAxis, "HomeWorkSpeed1"))
                                    {
                                        if (!double.TryParse(nodeAxis.SelectSingleNode("HomeWorkSpeed1").InnerText, out axisInfo.axisHomeWorkSpeed[1]))
                                            ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "HomeWorkSpeed1 Load Failed", 100, 0);
                                    }

                                    // 원점 수행 설정 속도
                                    if (false == IsNull(axisInfo, nodeAxis, "HomeWorkSpeed2"))
                                    {
                                        if (!double.TryParse(nodeAxis.SelectSingleNode("HomeWorkSpeed2").InnerText, out axisInfo.axisHomeWorkSpeed[2]))
                                            ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "HomeWorkSpeed2 Load Failed", 100, 0);
                                    }

                                    // 원점 수행 설정 가속
                                    if (false == IsNull(axisInfo, nodeAxis, "HomeAccSpeed0"))
                                    {
                                        if (!double.TryParse(nodeAxis.SelectSingleNode("HomeAccSpeed0").InnerText, out axisInfo.axisHomeAccSpeed[0]))
                                            ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "HomeAccSpeed0 Load Failed", 100, 0);
                                    }

                                    // 원점 수행 설정 가속
                                    if (false == IsNull(axisInfo, nodeAxis, "HomeAccSpeed1"))
                                    {
                                        if (!double.TryParse(nodeAxis.SelectSingleNode("HomeAccSpeed1").InnerText, out axisInfo.axisHomeAccSpeed[1]))
                                            ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "HomeAccSpeed1 Load Failed", 100, 0);
                                    }

                                    // 원점 수행 설정 가속
                                    if (false == IsNull(axisInfo, nodeAxis, "HomeAccSpeed2"))
                                    {
                                        if (!double.TryParse(nodeAxis.SelectSingleNode("HomeAccSpeed2").InnerText, out axisInfo.axisHomeAccSpeed[2]))
                                            ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "HomeAccSpeed2 Load Failed", 100, 0);
                                    }

                                    // 원점 수행 설정 감속
                                    if (false == IsNull(axisInfo, nodeAxis, "HomeDecSpeed0"))
                                    {
                                        if (!double.TryParse(nodeAxis.SelectSingleNode("HomeDecSpeed0").InnerText, out axisInfo.axisHomeDecSpeed[0]))
                                            ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "HomeDecSpeed0 Load Failed", 100, 0);
                                    }

                                    // 원점 수행 설정 감속
                                    if (false == IsNull(axisInfo, nodeAxis, "HomeDecSpeed1"))
                                    {
                                        if (!double.TryParse(nodeAxis.SelectSingleNode("HomeDecSpeed1").InnerText, out axisInfo.axisHomeDecSpeed[1]))
                                            ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "HomeDecSpeed1 Load Failed", 100, 0);
                                    }

                                    // 원점 수행 설정 감속
                                    if (false == IsNull(axisInfo, nodeAxis, "HomeDecSpeed2"))
                                    {
                                        if (!double.TryParse(nodeAxis.SelectSingleNode("HomeDecSpeed2").InnerText, out axisInfo.axisHomeDecSpeed[2]))
                                            ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "HomeDecSpeed2 Load Failed", 100, 0);
                                    }

                                    // 절대 좌표 모드 설정
                                    if (false == IsNull(axisInfo, nodeAxis, "AbsoluteMode"))
                                    {
                                        // The NEMO-only absolute mode and torque fields are parsed
                                        // as ints. The names TorqueLiminNValue and
                                        // TorqueLiminPValue must match, letter for letter, the
                                        // names SaveToXml writes.
                                        if (!int.TryParse(nodeAxis.SelectSingleNode("AbsoluteMode").InnerText, out i))
                                            ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "AbsoluteMode Load Failed", 100, 0);
                                        axisInfo.AbsMode = i;
                                    }

                                    // 토르크 제한 설정
                                    if (false == IsNull(axisInfo, nodeAxis, "PositionTorqueLimitEnable"))
                                    {
                                        // PositionTorqueLimitEnable is parsed as an int, so the
                                        // file must hold a number for it. Text such as "True"
                                        // fails to parse, is logged, and stores 0.
                                        if (!int.TryParse(nodeAxis.SelectSingleNode("PositionTorqueLimitEnable").InnerText, out i))
                                            ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "PositionTorqueLimitEnable Load Failed", 100, 0);
                                        axisInfo.PositionTorqueLimitEnable = i;
                                    }

                                    // 토르크 제한 설정
                                    if (false == IsNull(axisInfo, nodeAxis, "TorqueLiminNValue"))
                                    {
                                        if (!int.TryParse(nodeAxis.SelectSingleNode("TorqueLiminNValue").InnerText, out i))
                                            ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "TorqueLiminNValue Load Failed", 100, 0);
                                        axisInfo.TorqueLimitN = i;
                                    }

                                    // 토르크 제한 설정
                                    if (false == IsNull(axisInfo, nodeAxis, "TorqueLiminPValue"))
                                    {
                                        if (!int.TryParse(nodeAxis.SelectSingleNode("TorqueLiminPValue").InnerText, out i))
                                            ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "TorqueLiminPValue Load Failed", 100, 0);
                                        axisInfo.TorqueLimitP = i;
                                    }

                                    // 토르크 이송 도중 제한 설정
                                    if (false == IsNull(axisInfo, nodeAxis, "TorqueVelocityLimit"))
                                    {
                                        if (!int.TryParse(nodeAxis.SelectSingleNode("TorqueVelocityLimit").InnerText, out i))
                                            ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "TorqueVelocityLimit Load Failed", 100, 0);
                                        axisInfo.TorqueVelocityLimit = i;
                                    }
                                }
                                // NEMO 가 아닌경우 
                                else
                                {
                                    //
                                    // ETHERCAT
                                    //
                                    if (dev.motionList[motionCount].deviceProperty.HasFlag(d.DeviceProperty.ETHERCAT))
                                    {
                                        // ETHERCAT motions that are not NEMO read EndSpeed into
                                        // slot 4 and Jerk into slot 5, matching what SaveToXml
                                        // writes for ETHERCAT motions without PULSE.
                                        if (false == IsNull(axisInfo, nodeAxis, "EndSpeed"))
                                        {
                                            if (!double.TryParse(nodeAxis.SelectSingleNode("EndSpeed").InnerText, out axisInfo.axisSpeed[4]))
                                                ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "EndSpeed Load Failed", 100, 0);
                                        }

                                        if (false == IsNull(axisInfo, nodeAxis, "Jerk"))
                                        {
                                            if (!double.TryParse(nodeAxis.SelectSingleNode("Jerk").InnerText, out axisInfo.axisSpeed[5]))
                                                ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "Jerk Load Failed", 100, 0);
                                        }
                                    }
                                    //
                                    // ETHERCAT 이외
                                    //
                                    else
                                    {
                                        // MaxSpeed
                                        if (false == IsNull(axisInfo, nodeAxis, "MaxSpeed"))
                                        {
                                            // The remaining motion types read slot 4 from
                                            // MaxSpeed, the name SaveToXml uses for slot 4 on
                                            // PULSE motions.
                                            if (!double.TryParse(nodeAxis.SelectSingleNode("MaxSpeed").InnerText, out axisInfo.axisSpeed[4]))
                                                ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "MaxSpeed Load Failed", 100, 0);
                                        }

                                        // AlarmLogic
                                        if (false == IsNull(axisInfo, nodeAxis, "AlarmLogic"))
                                            axisInfo.Logic_Alarm = nodeAxis.SelectSingleNode("AlarmLogic").InnerText.Equals("True");

                                        // InpositionLogic
                                        if (false == IsNull(axisInfo, nodeAxis, "InpositionLogic"))
                                            axisInfo.Logic_INP = nodeAxis.SelectSingleNode("InpositionLogic").InnerText.Equals("True");
                                    }



                                    // 원점 수행 설정 방식
                                    if (false == IsNull(axisInfo, nodeAxis, "HomeSpeedMode"))
                                    {
                                        // Non-NEMO motions read the single home set into index 0
                                        // of each home array, plus HomeReverseSpeed into
                                        // axisHomeWorkSpeed[1].
                                        if (!int.TryParse(nodeAxis.SelectSingleNode("HomeSpeedMode").InnerText, out axisInfo.axisHomeSpeedMode[0]))
                                            ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "HomeSpeedMode Load Failed", 100, 0);
                                    }

                                    // 원점 수행 설정 속도
                                    if (false == IsNull(axisInfo, nodeAxis, "HomeWorkSpeed"))
                                    {
                                        if (!double.TryParse(nodeAxis.SelectSingleNode("HomeWorkSpeed").InnerText, out axisInfo.axisHomeWorkSpeed[0]))
                                            ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "HomeWorkSpeed Load Failed", 100, 0);
                                    }

                                    // 원점 수행 설정 가속
                                    if (false == IsNull(axisInfo, nodeAxis, "HomeAccSpeed"))
                                    {
                                        if (!double.TryParse(nodeAxis.SelectSingleNode("HomeAccSpeed").InnerText, out axisInfo.axisHomeAccSpeed[0]))
                                            ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "HomeAccSpeed Load Failed", 100, 0);
                                    }

                                    // 원점 수행 설정 감속
                                    if (false == IsNull(axisInfo, nodeAxis, "HomeDecSpeed"))
                                    {
                                        if (!double.TryParse(nodeAxis.SelectSingleNode("HomeDecSpeed").InnerText, out axisInfo.axisHomeDecSpeed[0]))
                                            ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "HomeDecSpeed Load Failed", 100, 0);
                                    }

                                    // 원점 수행 설정 속도
                                    if (false == IsNull(axisInfo, nodeAxis, "HomeReverseSpeed"))
                                    {
                                        if (!double.TryParse(nodeAxis.SelectSingleNode("HomeReverseSpeed").InnerText, out axisInfo.axisHomeWorkSpeed[1]))
                                            ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "HomeReverseSpeed Load Failed", 100, 0);
                                    }

                                    //
                                    // PULSE
                                    //
                                    if (dev.motionList[motionCount].deviceProperty.HasFlag(d.DeviceProperty.PULSE))
                                    {
                                        // 위치 복귀시 정지후 위치 CLR방법
                                        if (false == IsNull(axisInfo, nodeAxis, "HomePosClrMode"))
                                        {
                                            // These pulse settings are read only when the motion
                                            // is PULSE and not NEMO, the same condition under
                                            // which SaveToXml writes them.
                                            if (!int.TryParse(nodeAxis.SelectSingleNode("HomePosClrMode").InnerText, out i))
                                                ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "HomePosClrMode Load Failed", 100, 0);
                                            axisInfo.HomePosClrMode = i;
                                        }

                                        // 원점 복귀 시 Escape 거리 설정
                                        if (false == IsNull(axisInfo, nodeAxis, "HomeEscapeDistance"))
                                        {
                                            // HomeEscapeDistance is a double parsed through k. The
                                            // other pulse fields in this block are ints parsed
                                            // through i.
                                            if (!double.TryParse(nodeAxis.SelectSingleNode("HomeEscapeDistance").InnerText, out k))
                                                ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "HomeEscapeDistance Load Failed", 100, 0);
                                            axisInfo.HomeEscapeDistance = k;
                                        }

                                        // 펄스 입력 비율 설정
                                        if (false == IsNull(axisInfo, nodeAxis, "InoutRatio"))
                                        {
                                            // InoutRatio must be an integer: a value such as "1.5"
                                            // fails int.TryParse, is logged, and stores 0.
                                            if (!int.TryParse(nodeAxis.SelectSingleNode("InoutRatio").InnerText, out i))
                                                ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "InoutRatio Load Failed", 100, 0);
                                            axisInfo.InoutRatio = i;
                                        }

                                        if (false == IsNull(axisInfo, nodeAxis, "IsReverse"))
                                        {
                                            if (!int.TryParse(nodeAxis.SelectSingleNode("IsReverse").InnerText, out i))
                                                ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "IsReverse Load Failed", 100, 0);
                                            axisInfo.IsReverse = i;
                                        }

                                        // 외부 입력 펄스 입력 방식 설정
                                        if (false == IsNull(axisInfo, nodeAxis, "InMode"))
                                        {
                                            if (!int.TryParse(nodeAxis.SelectSingleNode("InMode").InnerText, out i))
                                                ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "InMode Load Failed", 100, 0);
                                            axisInfo.InMode = i;
                                        }

                                        // 펄스 출력 방식 설정
                                        if (false == IsNull(axisInfo, nodeAxis, "OutMode"))
                                        {
                                            if (!int.TryParse(nodeAxis.SelectSingleNode("OutMode").InnerText, out i))
                                                ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "OutMode Load Failed", 100, 0);
                                            axisInfo.OutMode = i;
                                        }
                                    }
                                }

                                // SetSpeedPattern and SetHomeSpeed run once for each loaded axis.
                                // They run after the speed and home arrays are filled but before
                                // HomeDirection, HomeOffset and the later fields are read, so they
                                // see the loaded speeds but not those later values. Moving them
                                // below those reads changes what they see.
                                axisInfo.SetSpeedPattern();
                                axisInfo.SetHomeSpeed();

                                // 원점 복귀 탐색 방향 설정 
                                if (false == IsNull(axisInfo, nodeAxis, "HomeDirection"))
                                {
                                    if (!int.TryParse(nodeAxis.SelectSingleNode("HomeDirection").InnerText, out i))
                                        ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "HomeDirection Load Failed", 100, 0);
                                    axisInfo.HomeDir = i;
                                }

                                // 원점 복귀 방법 보정치 설정
                                if (false == IsNull(axisInfo, nodeAxis, "HomeOffset"))
                                {
                                    // HomeOffset goes through k like the other doubles, so an
                                    // empty element fails to parse and stores 0.
                                    if (!double.TryParse(nodeAxis.SelectSingleNode("HomeOffset").InnerText, out k))
                                        ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "HomeOffset Load Failed", 100, 0);
                                    axisInfo.HomeOffset = k;
                                }
                                //
                                // ETHERCAT
                                //
                                if (dev.motionList[motionCount].deviceProperty.HasFlag(d.DeviceProperty.ETHERCAT))
                                {
                                    // 원점 복구 검색 지원 Edge 설정
                                    if (false == IsNull(axisInfo, nodeAxis, "TouchProbeEdge"))
                                    {
                                        // Reading TouchProbeEdge for ETHERCAT motions and
                                        // HomeEzCount for the rest follows the same single choice
                                        // SaveToXml makes with this flag.
                                        if (!int.TryParse(nodeAxis.SelectSingleNode("TouchProbeEdge").InnerText, out i))
                                            ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "TouchProbeEdge Load Failed", 100, 0);
                                        axisInfo.TouchProbeEdge = i;
                                    }
                                }
                                //
                                // ETHERCAT 이외
                                //
                                else
                                {
                                    // 원점 복귀 검색 지지 입력 채널 설정
                                    if (false == IsNull(axisInfo, nodeAxis, "HomeEzCount"))
                                    {
                                        if (!int.TryParse(nodeAxis.SelectSingleNode("HomeEzCount").InnerText, out i))
                                            ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "HomeEzCount Load Failed", 100, 0);
                                        axisInfo.HomeEzCount = i;
                                    }
                                }

                                //
                                // NODE
                                //
                                if (!dev.motionList[motionCount].deviceProperty.HasFlag(d.DeviceProperty.NODE))
                                {
                                    // 환형 카운터 세팅
                                    if (false == IsNull(axisInfo, nodeAxis, "RingCounterEnable"))
                                        axisInfo.RingEnable = nodeAxis.SelectSingleNode("RingCounterEnable").InnerText.Equals("True");

                                    //
                                    // ETHERCAT
                                    //
                                    if (dev.motionList[motionCount].deviceProperty.HasFlag(d.DeviceProperty.ETHERCAT))
                                    {
                                        if (false == IsNull(axisInfo, nodeAxis, "RingCounterDirection"))
                                        {
                                            if (!int.TryParse(nodeAxis.SelectSingleNode("RingCounterDirection").InnerText, out i))
                                                ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "RingCounterDirection Load Failed", 100, 0);
                                            axisInfo.RingTarget = i;
                                        }
                                    }
                                    //
                                    // ETHERCAT 이외
                                    //
                                    else
                                    {
                                        // 환형 카운터 세팅
                                        if (false == IsNull(axisInfo, nodeAxis, "RingCounterTarget"))
                                        {
                                            // Ring counter values are read only for non-NODE
                                            // motions. RingCounterEnable and RingCounterMaxValue
                                            // apply to all of these, while the target and minimum
                                            // are read only for non-ETHERCAT motions.
                                            if (!int.TryParse(nodeAxis.SelectSingleNode("RingCounterTarget").InnerText, out i))
                                                ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "RingCounterTarget Load Failed", 100, 0);
                                            axisInfo.RingTarget = i;
                                        }
                                    }

                                    // 환형 카운터 세팅
                                    if (false == IsNull(axisInfo, nodeAxis, "RingCounterMaxValue"))
                                    {
                                        if (!int.TryParse(nodeAxis.SelectSingleNode("RingCounterMaxValue").InnerText, out i))
                                            ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "RingCounterMaxValue Load Failed", 100, 0);
                                        axisInfo.RingMax = i;
                                    }

                                    //
                                    // ETHERCAT 이외
                                    //
                                    if (!dev.motionList[motionCount].deviceProperty.HasFlag(d.DeviceProperty.ETHERCAT))
                                    {
                                        // 환형 카운터 세팅
                                        if (false == IsNull(axisInfo, nodeAxis, "RingCounterMinValue"))
                                        {
                                            if (!int.TryParse(nodeAxis.SelectSingleNode("RingCounterMinValue").InnerText, out i))
                                                ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "RingCounterMinValue Load Failed", 100, 0);
                                            axisInfo.RingMin = i;
                                        }
                                    }
                                }

                                // 제어 모드 설저
                                if (false == IsNull(axisInfo, nodeAxis, "ControlMode"))
                                {
                                    // From ControlMode on, fields are read for every motion type
                                    // unless a flag test says otherwise.
                                    if (!int.TryParse(nodeAxis.SelectSingleNode("ControlMode").InnerText, out i))
                                        ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "ControlMode Load Failed", 100, 0);
                                    axisInfo.ControlMode = i;
                                }

                                // 포지션 값0
                                if (false == IsNull(axisInfo, nodeAxis, "Position0"))
                                {
                                    if (!double.TryParse(nodeAxis.SelectSingleNode("Position0").InnerText, out k))
                                        ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "Position0 Load Failed", 100, 0);
                                    axisInfo.position0 = k;
                                }

                                // 포지션 값1
                                if (false == IsNull(axisInfo, nodeAxis, "Position1"))
                                {
                                    if (!double.TryParse(nodeAxis.SelectSingleNode("Position1").InnerText, out k))
                                        ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "Position1 Load Failed", 100, 0);
                                    axisInfo.position1 = k;
                                }

                                // 이동 거리1
                                if (false == IsNull(axisInfo, nodeAxis, "Distance1"))
                                {
                                    if (!double.TryParse(nodeAxis.SelectSingleNode("Distance1").InnerText, out k))
                                        ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "Distance1 Load Failed", 100, 0);
                                    axisInfo.distance1 = k;
                                }

                                // 소프트웨어에 의한 리미트 정지 모드 설정
                                if (false == IsNull(axisInfo, nodeAxis, "SoftLimitEnable"))
                                    axisInfo.SoftLimitEnable = nodeAxis.SelectSingleNode("SoftLimitEnable").InnerText.Equals("True");

                                // 소프트웨어 리미트 N + 설정
                                if (false == IsNull(axisInfo, nodeAxis, "SoftLimitNValue"))
                                {
                                    // Soft limit values use the k pattern, so a limit whose text
                                    // cannot be parsed is restored as 0.
                                    if (!double.TryParse(nodeAxis.SelectSingleNode("SoftLimitNValue").InnerText, out k))
                                        ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "SoftLimitNValue Load Failed", 100, 0);
                                    axisInfo.SoftLimitN = k;
                                }

                                // 소프트웨어 리미트 P + 설정
                                if (false == IsNull(axisInfo, nodeAxis, "SoftLimitPValue"))
                                {
                                    if (!double.TryParse(nodeAxis.SelectSingleNode("SoftLimitPValue").InnerText, out k))
                                        ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "SoftLimitPValue Load Failed", 100, 0);
                                    axisInfo.SoftLimitP = k;
                                }

                                //
                                // ETHERCAT 이외
                                //
                                if (!dev.motionList[motionCount].deviceProperty.HasFlag(d.DeviceProperty.ETHERCAT))
                                {
                                    // EL의 논리 적인 방식 설정
                                    if (false == IsNull(axisInfo, nodeAxis, "NELLogic"))
                                        axisInfo.Logic_NEL = nodeAxis.SelectSingleNode("NELLogic").InnerText.Equals("True");

                                    // EL의 논리 적인 방식 설정
                                    if (false == IsNull(axisInfo, nodeAxis, "PELLogic"))
                                        axisInfo.Logic_PEL = nodeAxis.SelectSingleNode("PELLogic").InnerText.Equals("True");

                                    // 원점 신호 매개 변수 설정
                                    if (false == IsNull(axisInfo, nodeAxis, "ORGLogic"))
                                        axisInfo.Logic_ORG = nodeAxis.SelectSingleNode("ORGLogic").InnerText.Equals("True");
                                }
                                else
                                {
                                    // EL의 논리 적인 방식 설정
                                    if (false == IsNull(axisInfo, nodeAxis, "NotIgnore"))
                                        axisInfo.Logic_NEL = nodeAxis.SelectSingleNode("NotIgnore").InnerText.Equals("True");

                                    // EL의 논리 적인 방식 설정
                                    if (false == IsNull(axisInfo, nodeAxis, "PotIgnore"))
                                        axisInfo.Logic_PEL = nodeAxis.SelectSingleNode("PotIgnore").InnerText.Equals("True");

                                    // In the ETHERCAT branch, NotSignalType and PotSignalType are
                                    // ints, while SoftLimitStopMode, AlarmStopMode and
                                    // MasterInpositionEnable are booleans compared with "True".
                                    if (false == IsNull(axisInfo, nodeAxis, "NotSignalType"))
                                    {
                                        if (!int.TryParse(nodeAxis.SelectSingleNode("NotSignalType").InnerText, out i))
                                            ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "NotSignalType Load Failed", 100, 0);
                                        axisInfo.NelType = i;
                                    }

                                    if (false == IsNull(axisInfo, nodeAxis, "PotSignalType"))
                                    {
                                        if (!int.TryParse(nodeAxis.SelectSingleNode("PotSignalType").InnerText, out i))
                                            ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "PotSignalType Load Failed", 100, 0);
                                        axisInfo.PelType = i;
                                    }

                                    if (false == IsNull(axisInfo, nodeAxis, "SoftLimitStopMode"))
                                        axisInfo.SoftLimitStopMode = nodeAxis.SelectSingleNode("SoftLimitStopMode").InnerText.Equals("True");

                                    if (false == IsNull(axisInfo, nodeAxis, "AlarmStopMode"))
                                        axisInfo.AlarmStopMode = nodeAxis.SelectSingleNode("AlarmStopMode").InnerText.Equals("True");

                                    // MasterInpositionEnable and MasterInpositionRange are read
                                    // only on the ETHERCAT path, which is also where SaveToXml
                                    // writes them.
                                    if (false == IsNull(axisInfo, nodeAxis, "MasterInpositionEnable"))
                                        axisInfo.MasterInpositionEnable = nodeAxis.SelectSingleNode("MasterInpositionEnable").InnerText.Equals("True");

                                    if (false == IsNull(axisInfo, nodeAxis, "MasterInpositionRange"))
                                    {
                                        if (!double.TryParse(nodeAxis.SelectSingleNode("MasterInpositionRange").InnerText, out k))
                                            ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "MasterInpositionRange Load Failed", 100, 0);
                                        axisInfo.MasterInpositionRange = k;
                                    }
                                }

                                // EL 정지 모드
                                if (false == IsNull(axisInfo, nodeAxis, "ELStopMode"))
                                    axisInfo.ElStopMode = nodeAxis.SelectSingleNode("ELStopMode").InnerText.Equals("True");

                                // Looks up InpositionEnalbe with the same spelling SaveToXml
                                // writes.
                                if (false == IsNull(axisInfo, nodeAxis, "InpositionEnalbe"))
                                    axisInfo.Logic_InpEnable = nodeAxis.SelectSingleNode("InpositionEnalbe").InnerText.Equals("True");

                                // 마스터 축 지시
                                if (false == IsNull(axisInfo, nodeAxis, "MasterAxis"))
                                {
                                    if (!int.TryParse(nodeAxis.SelectSingleNode("MasterAxis").InnerText, out i))
                                        ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "MasterAxis Load Failed", 100, 0);
                                    axisInfo.MasterAxis = i;
                                }

                                if (dev.motionList[motionCount].deviceProperty.HasFlag(d.DeviceProperty.ETHERCAT))
                                {
                                    // 비율값
                                    if (false == IsNull(axisInfo, nodeAxis, "MasterSlaveRatio"))
                                    {
                                        // MasterSlaveRatio is read only for ETHERCAT motions,
                                        // matching where SaveToXml writes it.
                                        if (!double.TryParse(nodeAxis.SelectSingleNode("MasterSlaveRatio").InnerText, out k))
                                            ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "MasterSlaveRatio Load Failed", 100, 0);
                                        axisInfo.MasterSlaveRatio = k;
                                    }
                                }

                                // 마스터 슬레이 모드 Enable
                                if (false == IsNull(axisInfo, nodeAxis, "MasterSlaveEnable"))
                                {
                                    if (!int.TryParse(nodeAxis.SelectSingleNode("MasterSlaveEnable").InnerText, out i))
                                        ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "MasterSlaveEnable Load Failed", 100, 0);
                                    axisInfo.MasterSlaveEnable = i;
                                }

                                //
                                // ETHERCAT
                                //
                                if (dev.motionList[motionCount].deviceProperty.HasFlag(d.DeviceProperty.ETHERCAT))
                                {
                                    // 외부 Latch 설정 시작
                                    if (false == IsNull(axisInfo, nodeAxis, "ExtStopEnable"))
                                    {
                                        // The enable text gates the sub-values. With "True", the
                                        // channel, distance and edge are read, and ExtStopEnable
                                        // is then set to true. With "False" or any other text
                                        // nothing in this block runs, so ExtStopEnable keeps its
                                        // current value and is not cleared.
                                        isStringEnable = nodeAxis.SelectSingleNode("ExtStopEnable").InnerText.Equals("True");

                                        if (isStringEnable)
                                        {
                                            if (false == IsNull(axisInfo, nodeAxis, "ExtStopChannel"))
                                            {
                                                // ExtStopChannel is parsed as unsigned through j, so
                                                // a negative value such as "-1" fails, is logged,
                                                // and sets the channel to 0.
                                                if (!uint.TryParse(nodeAxis.SelectSingleNode("ExtStopChannel").InnerText, out j))
                                                    ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "ExtStopChannel Load Failed", 100, 0);
                                                axisInfo.ExtStopChannel = j;
                                            }

                                            if (false == IsNull(axisInfo, nodeAxis, "ExtStopDistance"))
                                            {
                                                if (!double.TryParse(nodeAxis.SelectSingleNode("ExtStopDistance").InnerText, out k))
                                                    ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "ExtStopDistance Load Failed", 100, 0);
                                                // ExtStopDistance is a double read through k, so it
                                                // is parsed with the current culture's decimal
                                                // separator.
                                                axisInfo.ExtStopDistance = k;
                                            }

                                            if (false == IsNull(axisInfo, nodeAxis, "ExtStopEdge"))
                                            {
                                                if (!int.TryParse(nodeAxis.SelectSingleNode("ExtStopEdge").InnerText, out i))
                                                    ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "ExtStopEdge Load Failed", 100, 0);
                                                axisInfo.ExtStopEdge = i;
                                            }

                                            // ExtStopEnable is assigned after its sub-values, so
                                            // the channel, distance and edge are already set by
                                            // the time it becomes true.
                                            axisInfo.ExtStopEnable = isStringEnable;
                                        }
                                    }

                                    // Slave mode 제어 설정 시작
                                    if (false == IsNull(axisInfo, nodeAxis, "SdEnable"))
                                    {
                                        // The Sd block uses the same gate as the external stop
                                        // block: its sub-values are read, and SdEnable is set,
                                        // only when the text is "True".
                                        isStringEnable = nodeAxis.SelectSingleNode("SdEnable").InnerText.Equals("True");

                                        if (isStringEnable)
                                        {
                                            if (false == IsNull(axisInfo, nodeAxis, "SdChannel"))
                                            {
                                                if (!int.TryParse(nodeAxis.SelectSingleNode("SdChannel").InnerText, out i))
                                                    ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "SdChannel Load Failed", 100, 0);
                                                // SdChannel and SdFilterCount are ints,
                                                // SdInvertLogic and SdLatchMode are booleans, and
                                                // SdOffset and SdSpeed are doubles. SdOffsetType is
                                                // read before SdOffset, the reverse of the save
                                                // order, which does not matter because each is
                                                // looked up by name.
                                                axisInfo.SdChannel = i;
                                            }

                                            if (false == IsNull(axisInfo, nodeAxis, "SdFilterCount"))
                                            {
                                                if (!int.TryParse(nodeAxis.SelectSingleNode("SdFilterCount").InnerText, out i))
                                                    ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "SdFilterCount Load Failed", 100, 0);
                                                axisInfo.SdFilterCount = i;
                                            }

                                            if (false == IsNull(axisInfo, nodeAxis, "SdInvertLogic"))
                                                axisInfo.SdInvertLogic = nodeAxis.SelectSingleNode("SdInvertLogic").InnerText.Equals("True");

                                            if (false == IsNull(axisInfo, nodeAxis, "SdLatchMode"))
                                                axisInfo.SdLatchMode = nodeAxis.SelectSingleNode("SdLatchMode").InnerText.Equals("True");

                                            if (false == IsNull(axisInfo, nodeAxis, "SdOffsetType"))
                                            {
                                                if (!int.TryParse(nodeAxis.SelectSingleNode("SdOffsetType").InnerText, out i))
                                                    ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "SdOffsetType Load Failed", 100, 0);
                                                axisInfo.SdOffsetType = i;
                                            }

                                            if (false == IsNull(axisInfo, nodeAxis, "SdOffset"))
                                            {
                                                if (!double.TryParse(nodeAxis.SelectSingleNode("SdOffset").InnerText, out k))
                                                    ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "SdOffset Load Failed", 100, 0);
                                                axisInfo.SdOffset = k;
                                            }

                                            if (false == IsNull(axisInfo, nodeAxis, "SdSpeed"))
                                            {
                                                if (!double.TryParse(nodeAxis.SelectSingleNode("SdSpeed").InnerText, out k))
                                                    ucLogView.sLog.Add(axisInfo.AxisName, "LoadFromXml", "SdSpeed Load Failed", 100, 0);
                                                axisInfo.SdSpeed = k;
                                            }

                                            axisInfo.SdEnable = isStringEnable;
                                        }
                                    }
                                }
                            }
                        }
                    }


                    //DIO
                    {
                        // chCount is the group index shared by the DI and DO loops; each loop
                        // starts it again at 0.
                        int chCount = 0;

                        /* DI */
                        {
                            for (chCount = 0; chCount < dev.diList.Count; chCount++)
                            {
                                // Groups are looked up by the "Number" attribute the save gives
                                // them, equal to the list index. A group with no match is skipped
                                // without logging.
                                XmlNode nodeDI = nodeRoot.ChildNodes[1].SelectSingleNode(string.Format("descendant::DI[@Number='{0}']", chCount));
                                if (nodeDI == null)
                                    continue;

                                // The Info child (ChildNodes[0]) holds the group-level settings.
                                // Only DisplayType and FormName are read back from it, and each is
                                // skipped when absent.
                                if (nodeDI.ChildNodes[0].SelectSingleNode("DisplayType") != null)
                                {
                                    // The TryParse result is ignored. A non-numeric DisplayType
                                    // leaves i at 0, so the group's display type becomes
                                    // (d.IoChannelDisplayType)0 and nothing is logged.
                                    int.TryParse(nodeDI.ChildNodes[0].SelectSingleNode("DisplayType").InnerText, out i);
                                    dev.diList[chCount].channelDisplayType = (d.IoChannelDisplayType)i;
                                }

                                if (nodeDI.ChildNodes[0].SelectSingleNode("FormName") != null)
                                {
                                    if (dev.diList[chCount].formName != nodeDI.ChildNodes[0].SelectSingleNode("FormName").InnerText)
                                        dev.diList[chCount].formName = nodeDI.ChildNodes[0].SelectSingleNode("FormName").InnerText;
                                }

                                // Channels are taken from the in-memory chList, not from the file.
                                // Extra Channel elements in the file are ignored, and channels
                                // missing from it keep their values.
                                foreach (DiInfo diInfo in dev.diList[chCount].chList)
                                {
                                    // Matches the Number attribute against diInfo.Channel under
                                    // ChannelInfo, the group's second child.
                                    XmlNode nodeCh = nodeDI.ChildNodes[1].SelectSingleNode(string.Format("descendant::Channel[@Number='{0}']", diInfo.Channel));
                                    if (nodeCh == null)
                                        continue;


                                    if (false == IsNull(diInfo, nodeCh, "Name"))
                                    {
                                        if (diInfo.name != nodeCh.SelectSingleNode("Name").InnerText)
                                            diInfo.name = nodeCh.SelectSingleNode("Name").InnerText;
                                    }

                                    // A channel's Logic uses the same exact "True" comparison as
                                    // the axis booleans.
                                    if (false == IsNull(diInfo, nodeCh, "Logic"))
                                        diInfo.Logic = nodeCh.SelectSingleNode("Logic").InnerText.Equals("True");
                                }
                            }
                        }

                        /* DO */
                        {
                            for (chCount = 0; chCount < dev.doList.Count; chCount++)
                            {
                                // DO groups sit under the device's third child and use the same
                                // Number scheme as DI groups.
                                XmlNode nodeDO = nodeRoot.ChildNodes[2].SelectSingleNode(string.Format("descendant::DO[@Number='{0}']", chCount));
                                if (nodeDO == null)
                                    continue;

                                if (nodeDO.ChildNodes[0].SelectSingleNode("DisplayType") != null)
                                {
                                    int.TryParse(nodeDO.ChildNodes[0].SelectSingleNode("DisplayType").InnerText, out i);
                                    dev.doList[chCount].channelDisplayType = (d.IoChannelDisplayType)i;
                                }

                                if (nodeDO.ChildNodes[0].SelectSingleNode("FormName") != null)
                                {
                                    if (dev.doList[chCount].formName != nodeDO.ChildNodes[0].SelectSingleNode("FormName").InnerText)
                                        dev.doList[chCount].formName = nodeDO.ChildNodes[0].SelectSingleNode("FormName").InnerText;
                                }

                                foreach (DoInfo doInfo in dev.doList[chCount].chList)
                                {
                                    // DO channels use the same Number-to-Channel lookup as DI
                                    // channels, under the DO group's second child.
                                    XmlNode nodeCh = nodeDO.ChildNodes[1].SelectSingleNode(string.Format("descendant::Channel[@Number='{0}']", doInfo.Channel));
                                    if (nodeCh == null)
                                        continue;

                                    if (false == IsNull(doInfo, nodeCh, "Name"))
                                    {
                                        if (doInfo.name != nodeCh.SelectSingleNode("Name").InnerText)
                                            doInfo.name = nodeCh.SelectSingleNode("Name").InnerText;
                                    }

                                    if (false == IsNull(doInfo, nodeCh, "Logic"))
                                        doInfo.Logic = nodeCh.SelectSingleNode("Logic").InnerText.Equals("True");
                                }

                                // 커스텀 채널 설정
                                dev.diList[chCount].cmbCustom.Items.Clear();
                                // The custom map list and its combo box are rebuilt from scratch.
                                // Both are cleared, then the combo box gets a single "ADD" item,
                                // and every loaded entry is inserted in front of it, so "ADD"
                                // always stays last.
                                dev.diList[chCount].custom.Clear();
                                dev.diList[chCount].cmbCustom.Items.Add("ADD");

                                // customID holds the parsed mask. If parsing fails, the failure is
                                // logged but the entry is still added, with mask 0, because
                                // TryParse sets the out value to 0.
                                int customID = 0;
                                // Iterates every child of CustomChannelInfo, the DO group's third
                                // child, in document order. Children without an ID attribute or a
                                // CustomMapMask are skipped and leave no gap in the numbering.
                                foreach (XmlNode nodeCustomCh in nodeDO.ChildNodes[2])
                                {
                                    if (nodeCustomCh.Attributes["ID"] == null)
                                        continue;

                                    if (nodeCustomCh.SelectSingleNode("CustomMapMask") == null)
                                        continue;

                                    if (false == int.TryParse(nodeCustomCh.SelectSingleNode("CustomMapMask").InnerText, out customID))
                                    {
                                        ucLogView.sLog.Add(nodeCustomCh.Name, "LoadFromXml", "CustomChMask Load Failed", 100, 0);
                                    }

                                    // Each entry is inserted just before "ADD", with a label taken
                                    // from the current item count. Starting from ["ADD"], the
                                    // first entry goes in at 0 as Custom_0, giving ["Custom_0",
                                    // "ADD"]; the second goes in at 1 as Custom_1. The label
                                    // counts loaded entries and does not use the ID attribute.
                                    dev.diList[chCount].cmbCustom.Items.Insert(dev.diList[chCount].cmbCustom.Items.Count - 1, string.Format("Custom_{0}", (dev.diList[chCount].cmbCustom.Items.Count - 1).ToString()));
                                    dev.diList[chCount].custom.Add(new customChMap());
                                    // The new map is the last element of custom, so its index is
                                    // Count - 1, and its position matches its label in the combo
                                    // box.
                                    dev.diList[chCount].custom[dev.diList[chCount].custom.Count - 1].mask = customID;
                                }
                                // Selects the first item: the first custom entry if any were
                                // loaded, otherwise "ADD".
                                dev.diList[chCount].cmbCustom.SelectedIndex = 0;
                            }
                        }
                    }

                    //AIO
                    {
                        int chCount = 0;

                        /* AI */
                        {
                            for (chCount = 0; chCount < dev.aiList.Count; chCount++)
                            {
                                // AI groups are found under the device's fourth child by the same
                                // Number scheme as DI and DO groups.
                                XmlNode nodeAI = nodeRoot.ChildNodes[3].SelectSingleNode(string.Format("descendant::AI[@Number='{0}']", chCount));
                                if (nodeAI == null)
                                    continue;

                                // AI groups restore only FormName from Info. Analog groups have no
                                // DisplayType, on either the save or the load side.
                                if (nodeAI.ChildNodes[0].SelectSingleNode("FormName") != null)
                                {
                                    if (dev.aiList[chCount].formName != nodeAI.ChildNodes[0].SelectSingleNode("FormName").InnerText)
                                        dev.aiList[chCount].formName = nodeAI.ChildNodes[0].SelectSingleNode("FormName").InnerText;
                                }

                                foreach (AiInfo aiInfo in dev.aiList[chCount].chList)
                                {
                                    // AI channels are matched by aiInfo.Channel against the Number
                                    // attribute, which SaveToXml sets to the channel's index k in
                                    // chList.
                                    XmlNode nodeCh = nodeAI.ChildNodes[1].SelectSingleNode(string.Format("descendant::Channel[@Number='{0}']", aiInfo.Channel));
                                    if (nodeCh == null)
                                        continue;

                                    if (false == IsNull(aiInfo, nodeCh, "Name"))
                                    {
                                        if (aiInfo.name != nodeCh.SelectSingleNode("Name").InnerText)
                                            aiInfo.name = nodeCh.SelectSingleNode("Name").InnerText;
                                    }

                                    if (false == IsNull(aiInfo, nodeCh, "RangeMode"))
                                    {
                                        // RangeMode is parsed as an int and cast to d.aioMode,
                                        // with the TryParse result ignored. Non-numeric text
                                        // leaves i at 0 and stores (d.aioMode)0.
                                        int.TryParse(nodeCh.SelectSingleNode("RangeMode").InnerText, out i);
                                        aiInfo.aioMode = (d.aioMode)i;
                                    }

                                    if (false == IsNull(aiInfo, nodeCh, "FormulaUsing"))
                                        aiInfo.isFormulaUsing = nodeCh.SelectSingleNode("FormulaUsing").InnerText.Equals("True");

                                    // The formula text is copied as-is, with no parsing or check.
                                    if (false == IsNull(aiInfo, nodeCh, "Formula"))
                                        aiInfo.formula = nodeCh.SelectSingleNode("Formula").InnerText;

                                    // The graph limits parse directly into the fields, with the
                                    // result ignored. Text that cannot be parsed sets the limit to
                                    // 0 and, unlike the axis fields, is not logged.
                                    if (false == IsNull(aiInfo, nodeCh, "GraphMinimumForAD"))
                                        double.TryParse(nodeCh.SelectSingleNode("GraphMinimumForAD").InnerText, out aiInfo.graphMin_AD);

                                    if (false == IsNull(aiInfo, nodeCh, "GraphMaximumForAD"))
                                        double.TryParse(nodeCh.SelectSingleNode("GraphMaximumForAD").InnerText, out aiInfo.graphMax_AD);

                                    if (false == IsNull(aiInfo, nodeCh, "GraphMinimumForFormula"))
                                        double.TryParse(nodeCh.SelectSingleNode("GraphMinimumForFormula").InnerText, out aiInfo.graphMin_F);

                                    if (false == IsNull(aiInfo, nodeCh, "GraphMaximumForFormula"))
                                        double.TryParse(nodeCh.SelectSingleNode("GraphMaximumForFormula").InnerText, out aiInfo.graphMax_F);
                                }

                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in the loop is logged under "Main"/"LoadFromXml" and ends loading
                // at that point. Devices handled before it keep their new values, and later
                // devices keep their old ones.
                ucLogView.sLog.Add("Main", "LoadFromXml", ex.Message.ToString(), 100, 0);
            }
        }
        #endregion
    }
    #endregion
}
