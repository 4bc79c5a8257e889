/*
 * Enumerates EtherCAT and C-Net hardware through native SDK calls and turns what it finds into
 * tree nodes, ribbon buttons and DeviceInfo records. Each loader first loads the native library
 * and reads device counts, then walks each network or master, reads its slaves, and adds one entry
 * per slave kind to the shared button lists, the ribbon panels and the DeviceInfo's DI, DO, AI,
 * AO, counter or motion lists. Tree node Tags hold the index the DeviceInfo will take in
 * List.device, because each DeviceInfo is added only after its slaves are read. Both methods share
 * the errorCode field, v.deviceName and the module field, overwriting them on each call. After
 * building, EtherCAT networks are put into OP state one by one and C-Net rings are started
 * together.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using TelmeTro; //Slave Device
using System.Management;
using MotionBuilder4.Properties;

namespace MotionBuilder4
{
    public partial class frmMain : Form
    {
        #region Device Load

        // Device Load - EtherCAT
        private void DeviceLoad_ECAT()
        {
            // Records EtherCAT as the type being loaded in the shared Device state, then shows the
            // first progress caption in the loading window.
            Device.loadingDeviceType = d.DevType.EtherCAT;
            string strCaption = "Device loading.. (EtherCAT)";
            Loading.UpdateText(strCaption);

            // errorCode is a shared field passed by ref to every native call below, so it is
            // cleared first; each later call overwrites it, and the log line after each call
            // records the value that call left.
            errorCode = 0;
            // Any exception while loading the native library is logged and ends EtherCAT loading
            // before any tree node or DeviceInfo exists; a nonzero error code from the load does
            // the same.
            try
            {
                TelmeTro.SafeNativeMethods.ecGn_LoadDevice(ref errorCode);
                ucLogView.sLog.Add("ECAT_LOAD", "ecGn_LoadDevice", "", errorCode);
                if (errorCode != 0) return;
            }
            catch (BadImageFormatException)
            {
                ucLogView.sLog.Add("Main", "ECAT_Load", "Check the TelmeTroSdk.dll. It does not match the version of OS");
                return;
            }
            catch (DllNotFoundException)
            {
                ucLogView.sLog.Add("Main", "ECAT_Load", "Although the device is installed(COMI-LX55x), It did not find the relevant DLL : TelmeTroSdk.DLL");
                return;
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("Main", "ECAT_Load", ex.Message.ToString());
                return;
            }

            // A negative count or a nonzero error stops here; a count of zero lets the method go
            // on, but then the network loop below runs no passes.
            int netCount = TelmeTro.SafeNativeMethods.ecGn_GetNumNetworks(ref errorCode);
            ucLogView.sLog.Add("-", "ecGn_GetNumNetworks", string.Format("NetCount = {0}", netCount), errorCode);
            if (errorCode != 0 || netCount < 0) return;

            // The error code of this call is logged but not checked; the loop below runs once for
            // each reported device.
            int deviceCount = TelmeTro.SafeNativeMethods.ecGn_GetNumDevices(ref errorCode);
            ucLogView.sLog.Add("ECAT_LOAD", "ecGn_GetNumDevices", string.Format("deviceCount = {0}", deviceCount), errorCode);

            // i counts enumerated devices and bounds the device loop; j is the index of the
            // current network's child under the motion root, and it starts past any children an
            // earlier pass added.
            int i = 0, j = 0;

            //2019-07-17 모션 디바이스만 탐색해서 ListView에 그려준다.
            TreeNode deviceNode;
            // The "Network Motion" root is reused when an earlier load already registered it, so
            // repeated loads append under one root; a new root takes the current size of
            // List.device as its Tag.
            if (!deviceTreeList.Exists(x => x.Text.Equals("Network Motion")))
            {
                deviceNode = new TreeNode()
                {
                    Name = "Motion_00",
                    Text = "Network Motion",
                    Tag = List.device.Count
                };
            }
            else
            {
                // j starts at the existing child count, so the device nodes added below, which are
                // appended at the end, are the ones the networks of this pass use.
                deviceNode = deviceTreeList.Find(x => x.Text.Equals("Network Motion"));
                j = deviceTreeList.Find(x => x.Text.Equals("Network Motion")).Nodes.Count;
            }

            // The loop tests i, not k: i rises once per pass, so there are exactly deviceCount
            // passes, while k is the device index read and can step twice in one pass. Example:
            // deviceCount 2 and device 0 reports 42322 give children [0] and [1], k reaches 2, and
            // the second pass reads device index 2.
            for (int k = 0; i < deviceCount; k++)
            {
                TelmeTro.TEcDevInfo ecDevInfo = new TelmeTro.TEcDevInfo();

                TelmeTro.SafeNativeMethods.ecGn_GetDevInfo(
                   k,
                   ref ecDevInfo,
                   ref errorCode
                   );
                ucLogView.sLog.Add(deviceCount.ToString(), "ecGn_GetDevInfo", "", errorCode);

                // Each listed product id adds one labelled child; 42322 adds two children for
                // consecutive indexes, 0 adds nothing, and any other id is only logged.
                switch (ecDevInfo.ProdId)
                {
                    case 42320:
                        deviceNode.Nodes.Add(new TreeNode()
                        {
                            Text = string.Format("[{0}] COMI-LX551 (EtherCAT)", k)
                        });
                        break;
                    case 42321:
                        deviceNode.Nodes.Add(new TreeNode()
                        {
                            Text = string.Format("[{0}] COMI-LX552 (EtherCAT)", k)
                        });
                        break;
                    case 42322:
                        deviceNode.Nodes.Add(new TreeNode()
                        {
                            Text = string.Format("[{0}] COMI-LX554 (EtherCAT)", k)
                        });
                        // The pre-increment labels the second child with the next index, and the
                        // loop's own k++ then steps past it.
                        deviceNode.Nodes.Add(new TreeNode()
                        {
                            Text = string.Format("[{0}] COMI-LX554 (EtherCAT)", ++k)
                        });
                        break;
                    case 0:
                        break;
                    default:
                        ucLogView.sLog.Add(k.ToString(), "ECAT_Load", "Undefined EhterCAT device is installed");
                        break;
                }

                i++;
            }

            //2019-07-17 슬레이브 정보 읽어옴
            for (int netID = 0; netID < netCount; netID++)
            {
                uint slaveCount = 0;

                // Each network takes deviceNode.Nodes[j] as its name and tree parent, so the
                // device loop must have produced a child for every network from index j on; the
                // DeviceInfo is built before its slaves so they can fill its lists.
                DeviceInfo ecatDevInfo = new DeviceInfo(deviceNode.Nodes[j].Text, d.DevType.EtherCAT, netID, true);

                try
                {
                    // An exception while updating the caption ends the whole process with exit
                    // code 0 instead of skipping the network; after a successful update the thread
                    // sleeps for 1 ms.
                    strCaption = string.Format("Device loading.. (EtherCAT_Network {0}).", netID);
                    Loading.UpdateText(strCaption);
                    Thread.Sleep(1);
                }
                catch
                {
                    Loading.UpdateTextWithStatus(string.Format("Device loading fail (EtherCAT_Network {0}).", netID), TypeOfMessage.Error);
                    System.Environment.Exit(0);
                }
                
                //2019-07-17 EtherCAT 슬레이브 개수 읽어옴
                slaveCount = TelmeTro.SafeNativeMethods.ecNet_GetCfgSlaveCount(netID, ref errorCode);
                ucLogView.sLog.Add(netID.ToString(), "ecNet_GetCfgSlaveCount", string.Format("slaveCount = {0}", slaveCount), errorCode);
                // A failed slave count skips the network: no DeviceInfo is added, j is not
                // advanced and the AL state is not set, so the next network takes the same child
                // node.
                if (errorCode != 0)	//ERR_SUCCESS
                {
                    continue;
                }


                //AppSetup.xml에 등록된 EtherCAT 마스터 device의 setting 가져옴
                bool isInit = false;
                // Initial output settings are looked up by network id; isInit stays false when no
                // entry matches, and DO outputs are then left as they are.
                ECatDoinit info = AppSetup.eCatDoInit.Find(x => x.deviceID.Equals(netID));
                if (info != null)
                {
                    isInit = info.isInitial;
                }

                // motionIndex counts this network's servo axes and is handed to the motion entry
                // only after all slaves are read.
                int motionIndex = 0;

                for (ushort c = 0; c < slaveCount; c++)
                {
                    // Only the low four bits of AxisType choose the path: 1 counts servo axes, 0
                    // looks up an I/O module, and any other value leaves the slave unused.
                    TelmeTro.TEcSlaveCfg slaveCfg = new TelmeTro.TEcSlaveCfg();
                    
                    TelmeTro.SafeNativeMethods.ecCfg_GetSlaveConfig(
                        netID,
                        c,
                        ref slaveCfg,
                        ref errorCode
                        );
                   

                    //2019-07-17 SERVO 일 때,
                    if ((slaveCfg.AxisType & 0x0F) == 1) //COMMON.SERVO)
                    {
                        // A servo with VendId 702 adds four axes and any other servo adds one; for
                        // example two servos, one of them with VendId 702, leave motionIndex at 5.
                        if (slaveCfg.VendId == 702) motionIndex += 4;
                        else motionIndex++;
                    }
                    //2019-07-17 XML에 등록된 모듈 타입일 때,
                    else if ((slaveCfg.AxisType & 0x0F) == 0) //COMMON.COMI)
                    {
                        // module is a shared field keyed by ProdCode in uppercase hex without
                        // padding, so 0x5032C558 is looked up as "5032C558"; module[1] is the
                        // display name and module[2] the subtype, which is later parsed as an int.
                        module = List.moduleList.Find(x => x[0].Equals(slaveCfg.ProdCode.ToString("X")));
                        // An unknown product code is logged and the slave is skipped, with no
                        // button, node or form.
                        if (module == null)
                        {
                            ucLogView.sLog.Add("EtherCAT", "Load", string.Format("Undefinded module : {0}", slaveCfg.ProdCode.ToString("X")));
                            continue;
                        }
                        else
                        {
                            // The name joins the four-digit uppercase hex address and the module
                            // name with two spaces, so PhysAddr 0x1001 and name N give "[1001]
                            // N"; every node and form built for this slave reads it from
                            // v.deviceName.
                            v.deviceName = string.Format("[{0}]  {1}", slaveCfg.PhysAddr.ToString("X4"), module[1]);

                            // As with the network caption, an exception here ends the process.
                            try
                            {
                                strCaption = string.Format("Device loading.. (EtherCAT_Net_{0}_{1}).", netID, v.deviceName);
                                Loading.UpdateText(strCaption);
                            }
                            catch
                            {
                                Loading.UpdateTextWithStatus(string.Format("Device loading fail (EtherCAT_Net_{0}_{1}).", netID, v.deviceName), TypeOfMessage.Error);
                                System.Environment.Exit(0);
                            }

                            // slvInfo supplies the channel count and global start channel of each
                            // I/O kind; the error code of this call is only logged.
                            TelmeTro.TEcSlvTypeInfo slvInfo = new TelmeTro.TEcSlvTypeInfo();
                            
                            TelmeTro.SafeNativeMethods.ecSlv_GetTypeInfo_A(
                                netID,
                                c,
                                ref slvInfo,
                                ref errorCode);
                            ucLogView.sLog.Add(c.ToString(), "ecSlv_GetTypeInfo_A", "", errorCode);

                            // The button's text is the bracketed hex address and its tooltip the
                            // full name, so slaves with the same module type can be told apart.
                            RibbonButton btn = new RibbonButton()
                            {
                                CheckOnClick = true
                            };
                            btn.Text = string.Format("[{0}]", slaveCfg.PhysAddr.ToString("X4"));
                            btn.ToolTip = v.deviceName;

                            // A slave with DI and DO channels gets a DI and a DO button; otherwise
                            // only the first nonzero channel group counts, checked in the order
                            // DI, DO, AI, AO.
                            if (slvInfo.DiInfo.NumChannels != 0)
                            {
                                // The upper bound of Random.Next is exclusive, so the large image
                                // is index 0 or 1 and the small image is always index 8.
                                btn.Image = (Image)imgList[rnd.Next(0, 2)];
                                btn.SmallImage = (Image)imgList[rnd.Next(8, 9)];
                                diBtnList.Add(btn);
                                rbPnlDi.Items.Add(btn);
                                
                                // Name carries the button's index in diBtnList as two digits, and
                                // Tag the index this network's DeviceInfo will take when it is
                                // added after the slave loop.
                                TreeNode thisNode = new TreeNode()
                                {
                                    Name = string.Format("DI_{0:00}", diBtnList.Count - 1),
                                    Text = v.deviceName,
                                    Tag = List.device.Count
                                };

                                // A name containing "ECS" is nested under the last child already
                                // under the network node, which needs at least one child to exist
                                // there; other names go directly under the network node.
                                if (v.deviceName.Contains("ECS"))
                                    deviceNode.Nodes[j].Nodes[deviceNode.Nodes[j].Nodes.Count - 1].Nodes.Add(thisNode);
                                else
                                    deviceNode.Nodes[j].Nodes.Add(thisNode);
                                // The DI form gets the button index, its position in this device's
                                // DI list, the network id, the channel count, the global start
                                // channel and the physical address wrapped as an IntPtr.
                                ecatDevInfo.diList.Add(new formDIO(d.DevType.EtherCAT, d.IoSubType.NONE, false, diBtnList.Count - 1, ecatDevInfo.diList.Count, netID, slvInfo.DiInfo.NumChannels, slvInfo.DiInfo.StaGlobChannel, new IntPtr(slaveCfg.PhysAddr)));
                            }
                            if (slvInfo.DoInfo.NumChannels != 0)
                            {
                                // When the slave also has DI, a new button copying the text and
                                // tooltip is made so the DI button keeps its images; otherwise the
                                // single button is used for DO.
                                if (slvInfo.DiInfo.NumChannels != 0) btn = new RibbonButton() { CheckOnClick = true, Text = btn.Text, ToolTip = btn.ToolTip };
                                // The large image is index 3 or 4 and the small image is always
                                // index 9.
                                btn.Image = (Image)imgList[rnd.Next(3, 5)];
                                btn.SmallImage = (Image)imgList[rnd.Next(9, 10)];
                                doBtnList.Add(btn);
                                rbPnlDo.Items.Add(btn);

                                TreeNode thisNode = new TreeNode()
                                {
                                    Name = string.Format("DO_{0:00}", doBtnList.Count - 1),
                                    Text = v.deviceName,
                                    Tag = List.device.Count
                                };
                                if (v.deviceName.Contains("ECS"))
                                    deviceNode.Nodes[j].Nodes[deviceNode.Nodes[j].Nodes.Count - 1].Nodes.Add(thisNode);
                                else
                                    deviceNode.Nodes[j].Nodes.Add(thisNode);
                                
                                // The DO form passes true in the same position where the DI form
                                // passes false.
                                ecatDevInfo.doList.Add(new formDIO(d.DevType.EtherCAT, d.IoSubType.NONE, true, doBtnList.Count - 1, ecatDevInfo.doList.Count, netID, slvInfo.DoInfo.NumChannels, slvInfo.DoInfo.StaGlobChannel, new IntPtr(slaveCfg.PhysAddr)));
                                
                                //AppSetup.xml에 저장된 설정으로 초기화 
                                if (isInit)
                                {
                                    string[] initValue = null;
                                    // Settings are matched on PhysAddr in decimal, not the hex
                                    // used for display, so 0x1001 is matched as "4097";
                                    // initValue[1] is written as one uint to NumChannels outputs
                                    // starting at StaGlobChannel, with the count cast to byte.
                                    initValue = info.InitVal.Find(x => x[0].Equals(slaveCfg.PhysAddr.ToString()));
                                    if (initValue != null)
                                    {
                                        TelmeTro.SafeNativeMethods.ecdoPutMulti(netID, (uint)slvInfo.DoInfo.StaGlobChannel, (byte)slvInfo.DoInfo.NumChannels, Convert.ToUInt32(initValue[1]), ref errorCode);
                                    }
                                }
                            }
                            else if (slvInfo.DiInfo.NumChannels != 0) { }
                            else if (slvInfo.aiInfo.NumChannels != 0)
                            {
                                // AI and AO buttons use fixed resource images instead of random
                                // picks from imgList.
                                btn.Image = (Image)global::MotionBuilder4.Properties.Resources.AI;
                                btn.SmallImage = (Image)global::MotionBuilder4.Properties.Resources.AI;
                                aiBtnList.Add(btn);
                                rbPnlAi.Items.Add(btn);
                                
                                TreeNode thisNode = new TreeNode()
                                {
                                    Name = string.Format("AI_{0:00}", aiBtnList.Count - 1),
                                    Text = v.deviceName,
                                    Tag = List.device.Count
                                };
                                if (v.deviceName.Contains("ECS"))
                                    deviceNode.Nodes[j].Nodes[deviceNode.Nodes[j].Nodes.Count - 1].Nodes.Add(thisNode);
                                else
                                    deviceNode.Nodes[j].Nodes.Add(thisNode);

                                // The AI form receives the physical address twice, once as an int
                                // and once wrapped as an IntPtr.
                                ecatDevInfo.aiList.Add(new formAI(
                                    d.DevType.EtherCAT,
                                    slaveCfg.PhysAddr,
                                    aiBtnList.Count - 1,
                                    netID, 
                                    slvInfo.aiInfo.NumChannels,
                                    slvInfo.aiInfo.StaGlobChannel,
                                    new IntPtr(slaveCfg.PhysAddr)
                                    ));
                            }
                            else if (slvInfo.aoInfo.NumChannels != 0)
                            {
                                btn.Image = (Image)global::MotionBuilder4.Properties.Resources.AO;
                                btn.SmallImage = (Image)global::MotionBuilder4.Properties.Resources.AO;
                                aoBtnList.Add(btn);
                                rbPnlAo.Items.Add(btn);
                                
                                TreeNode thisNode = new TreeNode()
                                {
                                    Name = string.Format("AO_{0:00}", aoBtnList.Count - 1),
                                    Text = v.deviceName,
                                    Tag = List.device.Count
                                };
                                if (v.deviceName.Contains("ECS"))
                                    deviceNode.Nodes[j].Nodes[deviceNode.Nodes[j].Nodes.Count - 1].Nodes.Add(thisNode);
                                else
                                    deviceNode.Nodes[j].Nodes.Add(thisNode);

                                // VCVI is chosen when the name contains a capital "I", else VCMC;
                                // the bracketed address uses only the hex digits 0 to 9 and A to
                                // F, so only the module name decides.
                                ecatDevInfo.aoList.Add(new formAO(d.DevType.EtherCAT, (int)(v.deviceName.Contains("I") ? d.IoSubType.VCVI : d.IoSubType.VCMC), aoBtnList.Count - 1, netID, slvInfo.aoInfo.NumChannels, slvInfo.aoInfo.StaGlobChannel, new IntPtr(slaveCfg.PhysAddr)));
                            }

                            //2019-07-17 COUNTER or SERIAL 일 때,
                            else
                            {
                                // Reached only when the slave has none of DI, DO, AI or AO; a
                                // ProdCode of 0 is logged as undefined.
                                if (slaveCfg.ProdCode != 0)
                                {
                                    // A subtype of "0" skips the slave with continue, moving
                                    // straight to the next slave.
                                    if (module[2].Equals("0"))
                                        continue;
                                  
                                    // A code that matches none of these cases adds no node, button
                                    // or form.
                                    switch (slaveCfg.ProdCode)
                                    {
                                        //2019-07-17 [COMI-LX552] SERIAL COM 2 Port (New) - 서브 타입 = 0, 시리얼 송수신버퍼 모듈에서만 사용(Auto RW 지원 모듈)
                                        case 0x5032C100:
                                            // This node gets no button and the string Tag "-1",
                                            // while every other node here has an int index into
                                            // List.device as its Tag.
                                            deviceNode.Nodes[j].Nodes.Add(new TreeNode()
                                            {
                                                Name = string.Format("NONE"),
                                                Text = v.deviceName,
                                                Tag = "-1"
                                            });
                                            break;
                                        //2019-07-17 [COMI-LX553] COUNTER Module - 서브 타입 = 0 Encoder Module
                                        case 0x50323552:
                                            btn.Image = (Image)global::MotionBuilder4.Properties.Resources.CNT_RPM;
                                            // Both counter kinds share cntBtnList numbering and
                                            // small image 11; the counter form gets the slave
                                            // position c, the subtype parsed from module[2], a
                                            // start of 0 and an empty IntPtr.
                                            btn.SmallImage = (Image)imgList[11];
                                            cntBtnList.Add(btn);
                                            rbPnlCounter.Items.Add(btn);
                                            deviceNode.Nodes[j].Nodes.Add(new TreeNode()
                                            {
                                                Name = string.Format("RPM_{0:00}", cntBtnList.Count - 1),
                                                Text = v.deviceName,
                                                Tag = List.device.Count
                                            });
                                            ecatDevInfo.cntList.Add(new formCounter(
                                                d.DevType.EtherCAT,
                                                cntBtnList.Count - 1,
                                                netID, 
                                                c,
                                                int.Parse(module[2]),
                                                0,
                                                new IntPtr())
                                                );
                                            break;
                                        //2019-07-17 [COMI-LX553] COUNTER Module - 서브 타입 = 1 Counter 
                                        case 0x5032C558: //COMMON.EcatModuleIndex.LX_SMXX_CNT]
                                            // rnd.Next(6, 7) always returns 6, so this large image
                                            // is fixed.
                                            btn.Image = (Image)imgList[rnd.Next(6, 7)];
                                            btn.SmallImage = (Image)imgList[11];
                                            cntBtnList.Add(btn);
                                            rbPnlCounter.Items.Add(btn);
                                            deviceNode.Nodes[j].Nodes.Add(new TreeNode()
                                            {
                                                Name = string.Format("CNT_{0:00}", cntBtnList.Count - 1),
                                                Text = v.deviceName,
                                                Tag = List.device.Count
                                            });
                                            ecatDevInfo.cntList.Add(new formCounter(
                                                d.DevType.EtherCAT,
                                                cntBtnList.Count - 1,
                                                netID, 
                                                c,
                                                int.Parse(module[2]),
                                                0,
                                                new IntPtr())
                                                );
                                            break;
                                        //2019-07-17 [COMI-LX551S] SERIAL Module - 서브타입 = COMMON.EcatModuleIndex.LX_SMXX_SERIAL
                                        case 0x5032D628:
                                            // Every serial node is named SERIAL_00, and no button
                                            // or form is made for it.
                                            deviceNode.Nodes[j].Nodes.Add(new TreeNode()
                                            {
                                                Name = string.Format("SERIAL_00"),
                                                Text = v.deviceName,
                                                Tag = List.device.Count
                                            });
                                            break;
                                        
                                        //2019-07-17 [COMI-LX551S] SERIAL Module - 서브타입 = COMMON.EcatModuleIndex.LX_SMXX_SERIAL_USER1
                                        //2019-07-17 [COMI-LX551S] SERIAL Module - 서브타입 = COMMON.EcatModuleIndex.LX_SMXX_SERIAL_USER1_R1
                                        case 0x5032C602:
                                        case 0x5032C612:
                                            // These two codes nest under the "ECS" rule used for
                                            // the I/O nodes, while the other cases always add
                                            // directly under the network node.
                                            TreeNode thisNode = new TreeNode()
                                            {
                                                Name = string.Format("SERIAL_00"),
                                                Text = v.deviceName,
                                                Tag = List.device.Count
                                            };
                                            
                                            if (v.deviceName.Contains("ECS"))
                                                deviceNode.Nodes[j].Nodes[deviceNode.Nodes[j].Nodes.Count - 1].Nodes.Add(thisNode);
                                            else
                                                deviceNode.Nodes[j].Nodes.Add(thisNode);
                                            break;
                                    }
                                }
                                else
                                {
                                    ucLogView.sLog.Add(c.ToString(), "ECAT_Load_CNT", "Undefined EtherCAT Module is connected");
                                }
                            }
                        }
                    }
                }

                try
                {
                    // The motion entry is added even when motionIndex is 0; an ArgumentException
                    // from it or from GetVerison is logged as a duplicate servo ID, and GetVerison
                    // is skipped when the add throws.
                    ecatDevInfo.motionList.Add(new DeviceInfo_Motion(d.DevType.EtherCAT, ecatDevInfo.deviceProperty, netID, motionIndex, 0));
                    ecatDevInfo.GetVerison();
                }
                catch (System.ArgumentException)
                {
                    ucLogView.sLog.Add("Main", "ECAT_Load", "There is a duplicate SERVO ID. Check and rerun");
                }

                // The device is added whether or not the motion step failed, so its index is
                // List.device.Count - 1, the value the Tags set above already hold.
                List.device.Add(ecatDevInfo);
                deviceNode.Nodes[j].Tag = List.device.Count - 1;
                // The network node is named "Motion_00" only when a motion entry was added, and it
                // gets an empty name otherwise.
                deviceNode.Nodes[j].Name = ecatDevInfo.motionList.Count != 0 ? "Motion_00" : string.Empty;
                // The post-increment adds the root to deviceTreeList only when j was 0; a reused
                // root that already had children starts j above zero and is not added again.
                if (j++ == 0)
                    deviceTreeList.Add(deviceNode);

                /* EMG 이벤트를 사용하려면 여기서 ecNet_SetAlState(ecIndex, EEcAlState.OP, out errorCode) 레지스터로 상태 변화를 걸어주거나,E
                   ECAT Tree 맨 처음 Network Motion 레벨을 클릭하여 수동으로 OP 상태로 변경시켜줘야 함
                */
                TelmeTro.SafeNativeMethods.ecNet_SetAlState(netID, TelmeTro.SafeNativeMethods.EEcAlState.OP, ref errorCode);
                // OP is requested for each network that passed the slave-count check, and the
                // result is only logged.
                ucLogView.sLog.Add(netID.ToString(), "ecNet_SetAlState", string.Format("alState = EEcAlState.OP"), errorCode);
            }
        }

        /// <summary>
        /// Loads C-Net masters: one child node and DeviceInfo per master, slaves parsed from one
        /// info struct per master, then all rings started at the end.
        /// </summary>
        private void DeviceLoad_CNET()
        {
            Device.loadingDeviceType = d.DevType.CNet;
            
            // These counts are filled by the native calls through ref parameters.
            int totalMasterDeviceCount = 0;
            int totalSlaveDeviceCount = 0;
            int ring1SlaveCount = 0;
            
            try
            {
                // A return of -10000 leads to a reload with the same arguments, and loading goes
                // on whatever the reload returns; any other nonzero code returns before any tree
                // or device work.
                errorCode = CNet.SafeNativeMethods.cmnGnLoadDevice(0, ref totalMasterDeviceCount);
                ucLogView.sLog.Add("-", "cmnGnLoadDevice", string.Format("isResetDevice = 0. totalMasterDeviceCount = {0}", totalMasterDeviceCount), errorCode);

                if (errorCode == -10000)
                {
                    errorCode = CNet.SafeNativeMethods.cmnGnReloadDevice(0, ref totalMasterDeviceCount);
                    ucLogView.sLog.Add("-", "cmnGnReloadDevice", string.Format("isResetDevice = 0. totalMasterDeviceCount = {0}", totalMasterDeviceCount), errorCode);
                }
                else if (errorCode != 0)
                {
                    return;
                }
            }
            catch (BadImageFormatException)
            {
                ucLogView.sLog.Add("Main", "CNet_Load", "Check the CNETSDK.dll. It does not match the version of OS");
                return;
            }
            catch (DllNotFoundException)
            {
                ucLogView.sLog.Add("Main", "CNet_Load", "Although the device is installed(CNET), It did not find the relevant DLL : CNETSDK.DLL");
                return;
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("Main", "CNet_Load", ex.Message.ToString());
                return;
            }

            // A new "C-Net" root is made on each call, unlike the EtherCAT root, which is reused.
            TreeNode deviceNode = new TreeNode()
            {
                Text = "C-Net",
                Tag = List.device.Count
            };

            // Each master's child node takes List.device.Count as its Tag before cnetInfo is added
            // at the end of the pass, so the Tag equals cnetInfo's index.
            for (int deviceNum = 0; deviceNum < totalMasterDeviceCount; deviceNum++)
            {
                v.deviceName = string.Format("[{0}] COMI-LX412b (C-Net)", deviceNum);
                deviceNode.Nodes.Add(new TreeNode()
                {
                    Text = v.deviceName,
                    Tag = List.device.Count
                });

                DeviceInfo cnetInfo = new DeviceInfo(v.deviceName, d.DevType.CNet, deviceNum, true);
                // The version is read right after construction, before any slave list is filled.
                cnetInfo.GetVerison();

                // One call fills this struct with every slave of the master; the two ref counts
                // are overwritten for each master and only logged, while the slave loop uses
                // nTotalDevNumber.
                CNet.SafeNativeMethods.TCMNDevInfo tCMNDevInfoInGetSlaveInfoAll = default(CNet.SafeNativeMethods.TCMNDevInfo);
                
                errorCode = CNet.SafeNativeMethods.cmnGnGetSlaveInfoAll(deviceNum, ref tCMNDevInfoInGetSlaveInfoAll, ref totalSlaveDeviceCount, ref ring1SlaveCount);
                ucLogView.sLog.Add(deviceNum.ToString(), "cmnGnGetSlaveInfoAll", string.Format("ring0SlaveCount = {0}. ring1SlaveCount = {1}", totalSlaveDeviceCount, ring1SlaveCount), errorCode);
                
                // offset and outputOffset are the running DI and DO start channels and channel the
                // running AI start; all are reset for each master.
                int offset = 0; //0 ~ 
                int outputOffset = 0; //0 ~ 
                int channel = 0;
                int aoChannel = 0;

                //주소 번지수대로 파싱하여 해당 모듈 형식 대로 라디오 버튼을 그림
                for (int slaveIndex = 0; slaveIndex < tCMNDevInfoInGetSlaveInfoAll.nTotalDevNumber; slaveIndex++)
                {
                    // The module type is bits 1 to 4 of nDevInfo, so 0x0B gives 5;
                    // GetCNetSlaveType turns it into a label, and a label that no case matches
                    // adds nothing.
                    var tmp = (tCMNDevInfoInGetSlaveInfoAll.SlaveInfo[slaveIndex].nDevInfo >> 1) & 0x0f;
                    ucLogView.sLog.Add("C-NET", "ModuleType", tmp.ToString(), 100, 1);

                    string moduleType = GetCNetSlaveType(tmp);

                    // Buttons below cut their text out of this name, so the "[n] " prefix width
                    // matters to them.
                    v.deviceName = string.Format("[{0}] {1}", tCMNDevInfoInGetSlaveInfoAll.SlaveInfo[slaveIndex].nDevNumber.ToString(), moduleType);
                    treeNode = (new TreeNode() { Text = v.deviceName });

                    switch (moduleType)
                    {
                        case "32-00 (DI)":
                        case "16-00 (DI)":
                            // Substring(4, 5) takes five characters after the prefix: "[3] 32-00
                            // (DI)" gives "32-00".
                            diBtnList.Add(new RibbonButton() {
                                CheckOnClick = true,
                                Image = (Image)imgList[rnd.Next(0, 2)],
                                SmallImage = (Image)imgList[rnd.Next(8, 9)],
                                Text = v.deviceName.Substring(4, 5)
                            });
                            rbPnlDi.Items.Add(diBtnList[diBtnList.Count - 1]);
                            deviceNode.Nodes[deviceNum].Nodes.Add(new TreeNode()
                            {
                                Name = string.Format("DI_{0:00}", diBtnList.Count - 1),
                                Text = moduleType,
                                Tag = List.device.Count
                            });

                            // A name containing "32" gives 32 inputs, and any other DI name gives
                            // 16.
                            int diCount = 0;

                            if (moduleType.Contains("32"))
                            {
                                diCount = 32;
                            }
                            else
                            {
                                diCount = 16;
                            }

                            // The start channel is the running offset; a 32-input module followed
                            // by a 16-16 module gives DI starts of 0 and 32 and leaves offset at
                            // 48.
                            cnetInfo.diList.Add(new formDIO(d.DevType.CNet, d.IoSubType.CP, false, diBtnList.Count - 1, cnetInfo.diList.Count, cnetInfo.diList.Count, diCount, offset, new IntPtr()));
                            offset += diCount;
                            break;

                        case "00-32 (DO)":
                        case "00-16 (DO)":
                        case "00-24 (DO)":
                            doBtnList.Add(new RibbonButton() {
                                CheckOnClick = true,
                                Image = (Image)imgList[rnd.Next(3, 5)],
                                SmallImage = (Image)imgList[rnd.Next(9, 10)],
                                Text = v.deviceName.Substring(4, 5)
                            });
                            rbPnlDo.Items.Add(doBtnList[doBtnList.Count - 1]);
                            deviceNode.Nodes[deviceNum].Nodes.Add(new TreeNode()
                            {
                                Name = string.Format("DO_{0:00}", doBtnList.Count - 1),
                                Text = moduleType,
                                Tag = List.device.Count
                            });

                            int doCount = 0;

                            // "32" and then "24" are tested before the default of 16, so "00-16
                            // (DO)" gets 16.
                            if (moduleType.Contains("32"))
                            {
                                doCount = 32;
                            }
                            else if (moduleType.Contains("24"))
                            {
                                doCount = 24;
                            }
                            else
                            {
                                doCount = 16;
                            }

                            cnetInfo.doList.Add(new formDIO(d.DevType.CNet, d.IoSubType.CP, true, doBtnList.Count - 1, cnetInfo.doList.Count, cnetInfo.doList.Count, doCount, outputOffset, new IntPtr()));
                            outputOffset += doCount;
                            break;

                        case "16-16 (DIO)":
                        case "08-08 (DIO)":
                            diBtnList.Add(new RibbonButton()
                            {
                                CheckOnClick = true,
                                Image = (Image)imgList[rnd.Next(0, 2)],
                                SmallImage = (Image)imgList[rnd.Next(8, 9)],
                                Text = v.deviceName.Substring(4, 5)
                            });
                            rbPnlDi.Items.Add(diBtnList[diBtnList.Count - 1]);
                            deviceNode.Nodes[deviceNum].Nodes.Add(new TreeNode()
                            {
                                Name = string.Format("DI_{0:00}", diBtnList.Count - 1),
                                Text = moduleType,
                                Tag = List.device.Count
                            });

                            int dioCount = 0;

                            // "16-16" gives 16 and "08-08" gives 8, and the same count is used for
                            // both the input and the output half.
                            if (moduleType.Contains("16"))
                            {
                                dioCount = 16;
                            }
                            else
                            {
                                dioCount = 8;
                            }
                            
                            // The input half advances offset and the output half below advances
                            // outputOffset, so both stay in step with the pure DI and DO modules.
                            cnetInfo.diList.Add(new formDIO(d.DevType.CNet, d.IoSubType.CP, false, diBtnList.Count - 1, cnetInfo.diList.Count, cnetInfo.diList.Count, dioCount, offset, new IntPtr()));
                            offset += dioCount;

                            doBtnList.Add(new RibbonButton() {
                                CheckOnClick = true,
                                Image = (Image)imgList[rnd.Next(3, 5)],
                                SmallImage = (Image)imgList[rnd.Next(9, 10)],
                                Text = v.deviceName.Substring(4, 5)
                            });
                            rbPnlDo.Items.Add(doBtnList[doBtnList.Count - 1]);
                            deviceNode.Nodes[deviceNum].Nodes.Add(new TreeNode()
                            {
                                Name = string.Format("DO_{0:00}", doBtnList.Count - 1),
                                Text = moduleType,
                                Tag = List.device.Count
                            });
                            cnetInfo.doList.Add(new formDIO(d.DevType.CNet, d.IoSubType.CP, true, doBtnList.Count - 1, cnetInfo.doList.Count, cnetInfo.doList.Count, dioCount, outputOffset, new IntPtr()));

                            outputOffset += dioCount;
                            break;

                        case "AI08A":
                            // "[3] AI08A" contains no "-", so IndexOf returns -1 and Substring(0)
                            // keeps the whole name as the button text.
                            aiBtnList.Add(new RibbonButton() {
                                CheckOnClick = true,
                                Image = (Image)global::MotionBuilder4.Properties.Resources.AI,
                                SmallImage = (Image)global::MotionBuilder4.Properties.Resources.AI,
                                Text = v.deviceName.Substring(v.deviceName.IndexOf("-") + 1)
                            });
                            rbPnlAi.Items.Add(aiBtnList[aiBtnList.Count - 1]);
                            deviceNode.Nodes[deviceNum].Nodes.Add(new TreeNode()
                            {
                                Name = string.Format("AI_{0:00}", aiBtnList.Count - 1),
                                Text = moduleType,
                                Tag = List.device.Count
                            });

                            // Analog input modules are passed the running channel start, while
                            // aoChannel is counted up but not used.
                            cnetInfo.aiList.Add(new formAI(d.DevType.CNet, 0, aiBtnList.Count - 1, deviceNum, 8, channel, new IntPtr()));
                            // Each AI module takes eight channels, so successive modules start at
                            // 0, 8, 16 and so on.
                            channel += 8;
                            break;

                        case "AO04V":
                            aoBtnList.Add(new RibbonButton()
                            {
                                CheckOnClick = true,
                                Image = (Image)global::MotionBuilder4.Properties.Resources.AO,
                                SmallImage = (Image)global::MotionBuilder4.Properties.Resources.AO,
                                Text = v.deviceName.Substring(v.deviceName.IndexOf("-") + 1)
                            });
                            rbPnlAo.Items.Add(aoBtnList[aoBtnList.Count - 1]);
                            deviceNode.Nodes[deviceNum].Nodes.Add(new TreeNode()
                            {
                                Name = string.Format("AO_{0:00}", aoBtnList.Count - 1),
                                Text = moduleType,
                                Tag = List.device.Count
                            });

                            // The AO form gets its position in the AO list and a fixed start
                            // channel of 0.
                            cnetInfo.aoList.Add(new formAO(d.DevType.CNet, 0, aoBtnList.Count - 1, cnetInfo.aoList.Count, 4, 0, new IntPtr()));
                            aoChannel += 4;
                            break;
                    }
                }
                // The master's DeviceInfo is added only after all its slaves, so its index matches
                // the Tags set during this pass.
                List.device.Add(cnetInfo);
            }
            // The root is added even when no master was found, leaving an empty "C-Net" node.
            deviceTreeList.Add(deviceNode);

            // Rings are started once, after every master has been built, and the result is only
            // logged.
            errorCode = CNet.SafeNativeMethods.cmnGnStartRingAll();
            ucLogView.sLog.Add("-", "cmnGnStartRingAll", errorCode);
        }


#endregion
    }
}
