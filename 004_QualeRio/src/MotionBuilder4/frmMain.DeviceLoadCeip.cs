/*
 * Loads the cEIP native library, finds the network nodes, and turns each node's module report into
 * three things: a tree node, a DeviceInfo entry in List.device, and ribbon buttons for each I/O
 * group. The steps run in a fixed order: load, then search or re-search, then read every node's
 * details in one call, then walk the nodes. For each node the code picks a master type, then adds
 * motion, DIO, AI, AO and counter modules, CNET master modules with their slaves, and local analog
 * modules. Every tree node built for a node stores List.device.Count as its Tag, which is the
 * index its DeviceInfo gets when appended at the end of that node's pass. The running counts of
 * the shared button lists also give the DI_/DO_/AI_ names.
 */
namespace MotionBuilder4
{
    using CEDLL;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Runtime.ExceptionServices;
    using System.Security;
    using System.Security.Permissions;
    using System.Threading;
    using System.Windows.Forms;
    using WeifenLuo.WinFormsUI.Docking;

    public partial class frmMain : Form
    {
        /// <summary>
        /// On .NET Framework, corrupted-state exceptions such as AccessViolationException reach a
        /// catch block only in a method marked HandleProcessCorruptedStateExceptions, so this
        /// attribute is what lets the first catch below run.
        /// </summary>
        [HandleProcessCorruptedStateExceptions, SecurityCritical]
        public void DeviceLoad_cEIP()
        {
            // These are set before the library is loaded, so the loading type and splash text are
            // in place even if loading fails and the method returns early.
            Device.loadingDeviceType = d.DevType.cEIP;
            Loading.UpdateText("Device loading.. (cEIP)");
            // Both are filled by ref from native calls; resultNode stays 0 if an exception is
            // thrown before a search completes, and the node loop then runs zero times.
            int isSearchedDev = 0;
            int resultNode = 0;
            try
            {
                // errorCode is a form field shared with later calls. Zero is taken as success; any
                // other value jumps to the early return, before the tree or List.device is
                // touched.
                errorCode = SafeNativeMethods.ceGnLoad();
                ucLogView.sLog.Add("-", "ceGnLoad", errorCode, 1);
                if (errorCode == 0)
                {
                    // isSearchedDev reports whether a search has already been done. It decides
                    // between a first search and a re-search, and both fill resultNode with the
                    // same arguments.
                    errorCode = SafeNativeMethods.ceGnIsSearchedDevice(ref isSearchedDev);
                    ucLogView.sLog.Add("cEIP", "ceGnIsSearchedDevice", string.Format("isSearchedDev = {0}", isSearchedDev), errorCode, 1);
                    // A fixed 10 ms pause sits between the search-state query and the search call.
                    Thread.Sleep(10);
                    if (isSearchedDev == 0)
                    {
                        // The third argument is 0, which the log line records as non-blocking.
                        // nodeCountForScan and nodeScanTimeOut come from AppSetup, and resultNode
                        // receives the number of nodes found.
                        errorCode = SafeNativeMethods.ceGnSearchDevice(AppSetup.nodeCountForScan, AppSetup.nodeScanTimeOut, 0, ref resultNode);
                        ucLogView.sLog.Add("cEIP", "ceGnSearchDevice", string.Format("realNode = {0}. timeOut = {1}. isblocking = false. resultNode = {2}", AppSetup.nodeCountForScan, AppSetup.nodeScanTimeOut, resultNode), errorCode, 1);
                    }
                    else
                    {
                        errorCode = SafeNativeMethods.ceGnReSearchDevice(AppSetup.nodeCountForScan, AppSetup.nodeScanTimeOut, 0, ref resultNode);
                        ucLogView.sLog.Add("-", "ceGnReSearchDevice", string.Format("realNode = {0}. timeOut = {1}. isblocking = false. resultNode = {2}", AppSetup.nodeCountForScan, AppSetup.nodeScanTimeOut, resultNode), errorCode, 1);
                    }
                    // With no nodes found the method returns, and no cEIP root node is added to
                    // deviceTreeList.
                    if (resultNode == 0)
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
            }
            catch (AccessViolationException)
            {
                // These three catches only log and then fall through, so building still continues
                // below with whatever resultNode held when the exception was thrown. Often that is
                // 0, which leaves an empty cEIP root node.
                ucLogView.sLog.Add("Main", "DeviceLoad_cEIP", "Check the version of Daemon, It does not match the version of ceSDK.dll", 100, 0);
            }
            catch (BadImageFormatException)
            {
                ucLogView.sLog.Add("Main", "DeviceLoad_cEIP", "Check the ceSDKDLL.Dll. It does not match the version of OS", 100, 0);
            }
            catch (DllNotFoundException)
            {
                ucLogView.sLog.Add("Main", "DeviceLoad_cEIP", "Can not find the DLL : ceSDK.dll", 100, 0);
            }
            // This root node is labelled with the enum name of d.DevType.cEIP, and every
            // discovered node becomes one of its children.
            TreeNode node = new TreeNode(d.DevType.cEIP.ToString());
            SafeNativeMethods.TNodeInformation allNodeInfo = new SafeNativeMethods.TNodeInformation();
            // The details of every node are read once into allNodeInfo. The loop below indexes
            // Node[i] for i from 0 to resultNode - 1, so it relies on the search count not
            // exceeding the filled entries.
            errorCode = SafeNativeMethods.cemAdvGetAllNodeInformation(ref allNodeInfo);
            ucLogView.sLog.Add("-", "cemAdvGetAllNodeInformation", errorCode, 1);
            // These channel offsets are declared outside the node loop, so their values carry over
            // from one node to the next rather than restarting at zero.
            int diDevCntOnNode = 0;
            int doDevCntOnNode = 0;
            int aiDevCntOnNode = 0;
            int aoDevCntOnNode = 0;
            int cnetDevCntOnNode = 0;
            int dioModuleCount = 0;
            // eMaster is also kept across iterations. If none of the three branches below matches
            // a node, that node is labelled with the previous node's master, or NONE for the first
            // node.
            d.NodeMaster eMaster = d.NodeMaster.NONE;
            for (int i = 0; i < resultNode; i++)
            {
                // This is reset for each node and sums the channel counts of all its motion
                // modules.
                int motChAccumulation = 0;
                errorCode = SafeNativeMethods.ceGnModuleCount_Dio(allNodeInfo.Node[i].ID, ref dioModuleCount);
                ucLogView.sLog.Add(allNodeInfo.Node[i].ID.ToString(), "ceGnModuleCount_Dio", string.Format("dioModuleCount = {0}", dioModuleCount), errorCode, 1);
                // When the node has no DIO modules, or its first DIO module is not numbered 0, the
                // master is the raw NodeMaster value 10 if AppSetup.isAllNet is set and 8
                // otherwise.
                if ((allNodeInfo.Node[i].TotalDIOModule == 0) || (allNodeInfo.Node[i].DIOModule[0].nModuleNumber != 0))
                {
                    eMaster = (d.NodeMaster) (AppSetup.isAllNet ? 10 : 8);
                }
                else if ((allNodeInfo.Node[i].DIOModule[0].nModuleNumber == 0) && (allNodeInfo.Node[i].DIOModule[0].nChannelCount == 8))
                {
                    // A first DIO module numbered 0 with 8 channels selects aNM_SE; the next
                    // branch picks ceNM_SE for 16 (0x10) channels.
                    eMaster = d.NodeMaster.aNM_SE;
                }
                else if ((allNodeInfo.Node[i].DIOModule[0].nModuleNumber == 0) && (allNodeInfo.Node[i].DIOModule[0].nChannelCount == 0x10))
                {
                    eMaster = d.NodeMaster.ceNM_SE;
                }
                // The node is labelled with its two-digit ID and master; for example, ID 3 and
                // ceNM_SE give "[03] ceNM_SE". Its Name is "Motion_00" only when the node has
                // motion modules, and the Tag is the index this node's DeviceInfo will take at the
                // end of the loop.
                TreeNode child = new TreeNode {
                    Name = (allNodeInfo.Node[i].TotalMotModule != 0) ? "Motion_00" : "",
                    Text = string.Format("[{0:00}] {1}", allNodeInfo.Node[i].ID, eMaster),
                    Tag = List.device.Count
                };
                // One DeviceInfo collects all the forms for this node: motion, DI, DO, AI, AO and
                // counter. It joins List.device only after every module has been processed.
                DeviceInfo item = new DeviceInfo(child.Text, d.DevType.cEIP, allNodeInfo.Node[i].ID, true);
                item.GetVerison();
                // Each motion module gets a child tree node named "Motion_00" and labelled with
                // its module number and the type text from GetNodeType.
                for (int j = 0; j < allNodeInfo.Node[i].TotalMotModule; j++)
                {
                    child.Nodes.Add(new TreeNode { 
                        Name = "Motion_00", 
                        Text = string.Format("[{0:00}] {1}", allNodeInfo.Node[i].MotModule[j].nModuleNumber, this.GetNodeType(eMaster, (d.functionType) allNodeInfo.Node[i].MotModule[j].nModuleType, allNodeInfo.Node[i].MotModule[j].nMotChannelCount)), 
                        Tag = List.device.Count
                    });
                    // Two-channel motion modules also get a "Motion DI" and a "Motion DO" entry.
                    // child.LastNode is the module node just added, so both entries appear beneath
                    // it.
                    if (allNodeInfo.Node[i].MotModule[j].nMotChannelCount == 2)
                    {
                        // The name uses diBtnList.Count before the button is added, so the name
                        // index matches the button's position. With 3 DI buttons already present,
                        // the node is "DI_03" and its button lands at index 3.
                        child.LastNode.Nodes.Add(new TreeNode { 
                            Name = string.Format("DI_{0:00}", this.diBtnList.Count), 
                            Text = "Motion DI", 
                            Tag = List.device.Count
                        });
                        // The motion DI and DO forms each cover 6 channels at the same
                        // doDevCntOnNode offset. The third argument is false for every diList
                        // entry and true for every doList entry.
                        item.diList.Add(new formDIO(d.DevType.cEIP, d.IoSubType.NONE, false, this.diBtnList.Count, item.diList.Count, allNodeInfo.Node[i].ID, 6, doDevCntOnNode, IntPtr.Zero));
                        // Random.Next excludes its upper bound. Next(0, 2) gives image 0 or 1, and
                        // Next(8, 9) always gives 8; below, Next(3, 5) gives 3 or 4, and Next(9,
                        // 10) always gives 9.
                        this.diBtnList.Add(new RibbonButton { 
                            CheckOnClick = true, 
                            Image = this.imgList[this.rnd.Next(0, 2)], 
                            SmallImage = this.imgList[this.rnd.Next(8, 9)], 
                            Text = "MC02P"
                        });
                        this.rbPnlDi.Items.Add(this.diBtnList[this.diBtnList.Count - 1]);
                        child.LastNode.Nodes.Add(new TreeNode { 
                            Name = string.Format("DO_{0:00}", this.doBtnList.Count), 
                            Text = "Motion DO", 
                            Tag = List.device.Count
                        });
                        // The DO form reads the same doDevCntOnNode value as the DI form above,
                        // because the offset only advances after both have been created.
                        item.doList.Add(new formDIO(d.DevType.cEIP, d.IoSubType.NONE, true, this.doBtnList.Count, item.doList.Count, allNodeInfo.Node[i].ID, 6, doDevCntOnNode, IntPtr.Zero));
                        this.doBtnList.Add(new RibbonButton { 
                            CheckOnClick = true, 
                            Image = this.imgList[this.rnd.Next(3, 5)], 
                            SmallImage = this.imgList[this.rnd.Next(9, 10)], 
                            Text = "MC02P"
                        });
                        this.rbPnlDo.Items.Add(this.doBtnList[this.doBtnList.Count - 1]);
                        // Each two-channel motion module moves the shared motion I/O offset by 6.
                        // Two such modules give offsets 0 and 6, then leave the counter at 12.
                        doDevCntOnNode += 6;
                    }
                    // For example, modules with 2 and 4 channels give a total of 6, which is
                    // passed once to the node's single motion entry below.
                    motChAccumulation += allNodeInfo.Node[i].MotModule[j].nMotChannelCount;
                }
                // The node gets exactly one motion entry, even with no motion modules, in which
                // case its channel count is 0.
                item.motionList.Add(new DeviceInfo_Motion(d.DevType.cEIP, item.deviceProperty, allNodeInfo.Node[i].ID, motChAccumulation, 0));
                // nModuleType picks the entry kind: 0 adds a DI module, 1 a DO module, and 5 a
                // paired DI/DO module. Any other type adds no entry, but its channels still
                // advance diDevCntOnNode after the switch.
                for (int k = 0; k < allNodeInfo.Node[i].TotalDIOModule; k++)
                {
                    switch (allNodeInfo.Node[i].DIOModule[k].nModuleType)
                    {
                        case 0:
                            // v.deviceName is shared scratch text reused by every module case
                            // below. It holds the label, such as "[02] " followed by the
                            // GetNodeType text.
                            v.deviceName = string.Format("[{0:00}] {1}", allNodeInfo.Node[i].DIOModule[k].nModuleNumber, this.GetNodeType(eMaster, (d.functionType) allNodeInfo.Node[i].DIOModule[k].nModuleType, allNodeInfo.Node[i].DIOModule[k].nChannelCount));
                            child.Nodes.Add(new TreeNode { 
                                Name = string.Format("DI_{0:00}", this.diBtnList.Count), 
                                Text = v.deviceName, 
                                Tag = List.device.Count
                            });
                            // The DI form starts at diDevCntOnNode, the running channel offset
                            // across all of this node's DIO modules.
                            item.diList.Add(new formDIO(d.DevType.cEIP, d.IoSubType.NONE, false, this.diBtnList.Count, item.diList.Count, allNodeInfo.Node[i].ID, allNodeInfo.Node[i].DIOModule[k].nChannelCount, diDevCntOnNode, IntPtr.Zero));
                            // The button caption is the 7 characters after the first space, so
                            // "[02] ABCDEFGH" gives "ABCDEFG". The type text must therefore have
                            // at least 7 characters, or Substring throws
                            // ArgumentOutOfRangeException.
                            this.diBtnList.Add(new RibbonButton { 
                                CheckOnClick = true, 
                                Image = this.imgList[this.rnd.Next(0, 2)], 
                                SmallImage = this.imgList[this.rnd.Next(8, 9)], 
                                Text = v.deviceName.Substring(v.deviceName.IndexOf(" ") + 1, 7)
                            });
                            this.rbPnlDi.Items.Add(this.diBtnList[this.diBtnList.Count - 1]);
                            break;

                        case 1:
                            v.deviceName = string.Format("[{0:00}] {1}", allNodeInfo.Node[i].DIOModule[k].nModuleNumber, this.GetNodeType(eMaster, (d.functionType) allNodeInfo.Node[i].DIOModule[k].nModuleType, allNodeInfo.Node[i].DIOModule[k].nChannelCount));
                            child.Nodes.Add(new TreeNode { 
                                Name = string.Format("DO_{0:00}", this.doBtnList.Count), 
                                Text = v.deviceName, 
                                Tag = List.device.Count
                            });
                            // DO modules also take their offset from diDevCntOnNode, so DI, DO and
                            // paired modules share one channel numbering on the node.
                            item.doList.Add(new formDIO(d.DevType.cEIP, d.IoSubType.NONE, true, this.doBtnList.Count, item.doList.Count, allNodeInfo.Node[i].ID, allNodeInfo.Node[i].DIOModule[k].nChannelCount, diDevCntOnNode, IntPtr.Zero));
                            this.doBtnList.Add(new RibbonButton { 
                                CheckOnClick = true, 
                                Image = this.imgList[this.rnd.Next(3, 5)], 
                                SmallImage = this.imgList[this.rnd.Next(9, 10)], 
                                Text = v.deviceName.Substring(v.deviceName.IndexOf(" ") + 1, 7)
                            });
                            this.rbPnlDo.Items.Add(this.doBtnList[this.doBtnList.Count - 1]);
                            break;

                        // A paired module gets one "DIO_" tree node but two forms and two buttons,
                        // one each in the DI and DO panels. Both forms raise DioModeChangeEvent to
                        // this form and allow mode changes.
                        case 5:
                        {
                            v.deviceName = string.Format("[{0:00}] {1}", allNodeInfo.Node[i].DIOModule[k].nModuleNumber, this.GetNodeType(eMaster, (d.functionType) allNodeInfo.Node[i].DIOModule[k].nModuleType, allNodeInfo.Node[i].DIOModule[k].nChannelCount));
                            child.Nodes.Add(new TreeNode { 
                                Name = string.Format("DIO_{0:00}", this.diBtnList.Count), 
                                Text = v.deviceName, 
                                Tag = List.device.Count
                            });
                            formDIO dio = new formDIO(d.DevType.cEIP, d.IoSubType.cEIP, false, this.diBtnList.Count, item.diList.Count, allNodeInfo.Node[i].ID, allNodeInfo.Node[i].DIOModule[k].nChannelCount, diDevCntOnNode, IntPtr.Zero);
                            dio.DioModeChangeEvent += new formDIO.DioModeChangeHandler(this.DioModeChangeEvent);
                            dio.canDioModeChange = true;
                            // doList.Count is read before fdo is added below, so it is the index
                            // fdo will take. This links the DI form to its partner DO form.
                            dio.indexOnRelative = item.doList.Count;
                            item.diList.Add(dio);
                            // In the same way, the DI button's Tag is the index the partner DO
                            // button is about to take in doBtnList.
                            this.diBtnList.Add(new RibbonButton { 
                                CheckOnClick = true, 
                                Image = this.imgList[this.rnd.Next(0, 2)], 
                                SmallImage = this.imgList[this.rnd.Next(8, 9)], 
                                Text = v.deviceName.Substring(v.deviceName.IndexOf(" ") + 1, 7), 
                                Tag = this.doBtnList.Count
                            });
                            this.rbPnlDi.Items.Add(this.diBtnList[this.diBtnList.Count - 1]);
                            formDIO fdo = new formDIO(d.DevType.cEIP, d.IoSubType.cEIP, true, this.doBtnList.Count, item.doList.Count, allNodeInfo.Node[i].ID, allNodeInfo.Node[i].DIOModule[k].nChannelCount, diDevCntOnNode, IntPtr.Zero);
                            fdo.DioModeChangeEvent += new formDIO.DioModeChangeHandler(this.DioModeChangeEvent);
                            fdo.canDioModeChange = true;
                            // diList.Count - 1 is the index of the dio just added, which completes
                            // the two-way link between the pair. With 4 DI and 2 DO entries
                            // beforehand, dio sits at 4 pointing to 2, and fdo sits at 2 pointing
                            // to 4.
                            fdo.indexOnRelative = item.diList.Count - 1;
                            item.doList.Add(fdo);
                            // The DO button's Tag points back to the DI button added just above,
                            // at diBtnList.Count - 1.
                            this.doBtnList.Add(new RibbonButton { 
                                CheckOnClick = true, 
                                Image = this.imgList[this.rnd.Next(3, 5)], 
                                SmallImage = this.imgList[this.rnd.Next(9, 10)], 
                                Text = v.deviceName.Substring(v.deviceName.IndexOf(" ") + 1, 7), 
                                Tag = this.diBtnList.Count - 1
                            });
                            this.rbPnlDo.Items.Add(this.doBtnList[this.doBtnList.Count - 1]);
                            int dirValue = 0;
                            // m walks the module's global channel numbers. With offset 16 and 16
                            // channels, m runs from 16 to 31 and maps to form channels 0 to 15.
                            for (int m = diDevCntOnNode; m < (diDevCntOnNode + allNodeInfo.Node[i].DIOModule[k].nChannelCount); m++)
                            {
                                SafeNativeMethods.cedioMode_Get(m, ref dirValue);
                                ucLogView.sLog.Add(m.ToString(), "cedioMode_Get", string.Format("dioMode = {0}", dirValue), this.errorCode, 1);
                                // Any nonzero mode marks the channel as an output, and the same
                                // value goes to both forms, so the pair always shows the same
                                // direction for each channel.
                                dio[m - diDevCntOnNode].IsDO = dirValue != 0;
                                fdo[m - diDevCntOnNode].IsDO = dirValue != 0;
                            }
                            break;
                        }
                    }
                    // This runs for every DIO module, whatever its type. An 8-channel module
                    // followed by a 16-channel one therefore starts at offsets 0 and 8, and leaves
                    // the counter at 24.
                    diDevCntOnNode += allNodeInfo.Node[i].DIOModule[k].nChannelCount;
                }
                // AI modules get their own channel offset, aiDevCntOnNode, and a fixed AI image.
                // The caption is built the same way as for the DIO buttons.
                for (int aiModule = 0; aiModule < allNodeInfo.Node[i].TotalAIModule; aiModule++)
                {
                    v.deviceName = string.Format("[{0:00}] {1}", allNodeInfo.Node[i].AIModule[aiModule].nModuleNumber, this.GetNodeType(eMaster, (d.functionType) allNodeInfo.Node[i].AIModule[aiModule].nModuleType, allNodeInfo.Node[i].AIModule[aiModule].nChannelCount));
                    child.Nodes.Add(new TreeNode { 
                        Name = string.Format("AI_{0:00}", this.aiBtnList.Count), 
                        Text = v.deviceName, 
                        Tag = List.device.Count
                    });
                    // The constant 5 is passed as the second argument for these modules; the local
                    // analog modules further down pass 7.
                    item.aiList.Add(new formAI(d.DevType.cEIP, 5, this.aiBtnList.Count, allNodeInfo.Node[i].ID, allNodeInfo.Node[i].AIModule[aiModule].nChannelCount, aiDevCntOnNode, IntPtr.Zero));
                    this.aiBtnList.Add(new RibbonButton { 
                        CheckOnClick = true, 
                        Image = MotionBuilder4.Properties.Resources.AI, 
                        Text = v.deviceName.Substring(v.deviceName.IndexOf(" ") + 1, 7)
                    });
                    aiDevCntOnNode += allNodeInfo.Node[i].AIModule[aiModule].nChannelCount;
                    this.rbPnlAi.Items.Add(this.aiBtnList[this.aiBtnList.Count - 1]);
                }
                // AO modules mirror the AI loop, using aoDevCntOnNode as their running offset.
                for (int aoModule = 0; aoModule < allNodeInfo.Node[i].TotalAOModule; aoModule++)
                {
                    v.deviceName = string.Format("[{0:00}] {1}", allNodeInfo.Node[i].AOModule[aoModule].nModuleNumber, this.GetNodeType(eMaster, (d.functionType) allNodeInfo.Node[i].AOModule[aoModule].nModuleType, allNodeInfo.Node[i].AOModule[aoModule].nChannelCount));
                    child.Nodes.Add(new TreeNode { 
                        Name = string.Format("AO_{0:00}", this.aoBtnList.Count), 
                        Text = v.deviceName, 
                        Tag = List.device.Count
                    });
                    item.aoList.Add(new formAO(d.DevType.cEIP, 5, this.aoBtnList.Count, allNodeInfo.Node[i].ID, allNodeInfo.Node[i].AOModule[aoModule].nChannelCount, aoDevCntOnNode, IntPtr.Zero));
                    this.aoBtnList.Add(new RibbonButton { 
                        CheckOnClick = true, 
                        Image = MotionBuilder4.Properties.Resources.AO, 
                        Text = v.deviceName.Substring(v.deviceName.IndexOf(" ") + 1, 7)
                    });
                    aoDevCntOnNode += allNodeInfo.Node[i].AOModule[aoModule].nChannelCount;
                    this.rbPnlAo.Items.Add(this.aoBtnList[this.aoBtnList.Count - 1]);
                }
                // Counter modules keep their own running offset, cnetDevCntOnNode. The loop works
                // like the AI and AO loops.
                for (int cntModule = 0; cntModule < allNodeInfo.Node[i].TotalCNTModule; cntModule++)
                {
                    v.deviceName = string.Format("[{0:00}] {1}", allNodeInfo.Node[i].CNTModule[cntModule].nModuleNumber, this.GetNodeType(eMaster, (d.functionType) allNodeInfo.Node[i].CNTModule[cntModule].nModuleType, allNodeInfo.Node[i].CNTModule[cntModule].nChannelCount));
                    child.Nodes.Add(new TreeNode { 
                        Name = string.Format("CNT_{0:00}", this.cntBtnList.Count), 
                        Text = v.deviceName, 
                        Tag = List.device.Count
                    });
                    item.cntList.Add(new formCounter(d.DevType.cEIP, this.cntBtnList.Count, allNodeInfo.Node[i].ID, 5, allNodeInfo.Node[i].CNTModule[cntModule].nChannelCount, cnetDevCntOnNode, IntPtr.Zero));
                    // Next(6, 7) always returns 6, so every counter button uses image 6, with
                    // small image 11.
                    this.cntBtnList.Add(new RibbonButton { 
                        CheckOnClick = true, 
                        Image = this.imgList[this.rnd.Next(6, 7)], 
                        SmallImage = this.imgList[11], 
                        Text = v.deviceName.Substring(v.deviceName.IndexOf(" ") + 1, 7)
                    });
                    cnetDevCntOnNode += allNodeInfo.Node[i].CNTModule[cntModule].nChannelCount;
                    this.rbPnlCounter.Items.Add(this.cntBtnList[this.cntBtnList.Count - 1]);
                }
                // Each CNET master module becomes a child tree node that holds its slave modules.
                for (int cnetMaster = 0; cnetMaster < allNodeInfo.Node[i].TotalCNETMasterModule; cnetMaster++)
                {
                    // The label prefix follows AppSetup.isAllNet; module number 1 gives "[01]
                    // aNS-CM01A" or "[01] ceCM01A". This node has no Name, and the slaves below go
                    // beneath it through child.LastNode.
                    child.Nodes.Add(new TreeNode { 
                        Text = string.Format("[{0:00}] {1}CM01A", allNodeInfo.Node[i].CNETMasterModule[cnetMaster].nModuleNumber, AppSetup.isAllNet ? "aNS-" : "ce"),
                        Tag = List.device.Count
                    });
                    // The input and output offsets restart at 0 for each CNET master, separate
                    // from the node-wide DIO offset.
                    int inCnt = 0;
                    int outCnt = 0;
                    for (int n = 0; n < allNodeInfo.Node[i].CNETMasterModule[cnetMaster].nTotalCNetModule; n++)
                    {
                        // Slaves are sorted by the text from GetCNetSlaveType. Text matching none
                        // of these cases adds nothing and does not move either offset.
                        switch (this.GetCNetSlaveType(allNodeInfo.Node[i].CNETMasterModule[cnetMaster].CNetModule[n].nModuleType))
                        {
                            case "32-00 (DI)":
                            case "16-00 (DI)":
                                v.deviceName = string.Format("[{0:00}] {1}", allNodeInfo.Node[i].CNETMasterModule[cnetMaster].CNetModule[n].nModuleNumber, this.GetCNetSlaveType(allNodeInfo.Node[i].CNETMasterModule[cnetMaster].CNetModule[n].nModuleType));
                                child.LastNode.Nodes.Add(new TreeNode { 
                                    Name = string.Format("DI_{0:00}", this.diBtnList.Count), 
                                    Text = v.deviceName, 
                                    Tag = List.device.Count
                                });
                                // CNET slave forms use DevType.ceCM01A, and their offset comes
                                // from inCnt rather than the node-wide counters.
                                item.diList.Add(new formDIO(d.DevType.ceCM01A, d.IoSubType.NONE, false, this.diBtnList.Count, item.diList.Count, allNodeInfo.Node[i].ID, allNodeInfo.Node[i].CNETMasterModule[cnetMaster].CNetModule[n].nChannelCount, inCnt, IntPtr.Zero));
                                // Captions here take 5 characters after the first space, so "[03]
                                // 32-00 (DI)" becomes "32-00".
                                this.diBtnList.Add(new RibbonButton { 
                                    CheckOnClick = true, 
                                    Image = this.imgList[this.rnd.Next(0, 2)], 
                                    SmallImage = this.imgList[this.rnd.Next(8, 9)], 
                                    Text = v.deviceName.Substring(v.deviceName.IndexOf(" ") + 1, 5)
                                });
                                this.rbPnlDi.Items.Add(this.diBtnList[this.diBtnList.Count - 1]);
                                inCnt += allNodeInfo.Node[i].CNETMasterModule[cnetMaster].CNetModule[n].nChannelCount;
                                break;

                            case "00-32 (DO)":
                            case "00-16 (DO)":
                            case "00-24 (DO)":
                                v.deviceName = string.Format("[{0:00}] {1}", allNodeInfo.Node[i].CNETMasterModule[cnetMaster].CNetModule[n].nModuleNumber, this.GetCNetSlaveType(allNodeInfo.Node[i].CNETMasterModule[cnetMaster].CNetModule[n].nModuleType));
                                child.LastNode.Nodes.Add(new TreeNode { 
                                    Name = string.Format("DO_{0:00}", this.doBtnList.Count), 
                                    Text = v.deviceName, 
                                    Tag = List.device.Count
                                });
                                // DO slaves read and advance outCnt, so inputs and outputs on one
                                // master are numbered independently.
                                item.doList.Add(new formDIO(d.DevType.ceCM01A, d.IoSubType.NONE, true, this.doBtnList.Count, item.doList.Count, allNodeInfo.Node[i].ID, allNodeInfo.Node[i].CNETMasterModule[cnetMaster].CNetModule[n].nChannelCount, outCnt, IntPtr.Zero));
                                this.doBtnList.Add(new RibbonButton { 
                                    CheckOnClick = true, 
                                    Image = this.imgList[this.rnd.Next(3, 5)], 
                                    SmallImage = this.imgList[this.rnd.Next(9, 10)], 
                                    Text = v.deviceName.Substring(v.deviceName.IndexOf(" ") + 1, 5)
                                });
                                this.rbPnlDo.Items.Add(this.doBtnList[this.doBtnList.Count - 1]);
                                outCnt += allNodeInfo.Node[i].CNETMasterModule[cnetMaster].CNetModule[n].nChannelCount;
                                break;

                            case "16-16 (DIO)":
                            case "08-08 (DIO)":
                                // A DIO slave adds a DI entry and a DO entry under the master
                                // node, each covering the slave's full channel count at its own
                                // current offset.
                                v.deviceName = string.Format("[{0:00}] {1}", allNodeInfo.Node[i].CNETMasterModule[cnetMaster].CNetModule[n].nModuleNumber, this.GetCNetSlaveType(allNodeInfo.Node[i].CNETMasterModule[cnetMaster].CNetModule[n].nModuleType));
                                child.LastNode.Nodes.Add(new TreeNode { 
                                    Name = string.Format("DI_{0:00}", this.diBtnList.Count), 
                                    Text = v.deviceName, 
                                    Tag = List.device.Count
                                });
                                item.diList.Add(new formDIO(d.DevType.ceCM01A, d.IoSubType.NONE, false, this.diBtnList.Count, item.diList.Count, allNodeInfo.Node[i].ID, allNodeInfo.Node[i].CNETMasterModule[cnetMaster].CNetModule[n].nChannelCount, inCnt, IntPtr.Zero));
                                this.diBtnList.Add(new RibbonButton { 
                                    CheckOnClick = true, 
                                    Image = this.imgList[this.rnd.Next(0, 2)], 
                                    SmallImage = this.imgList[this.rnd.Next(8, 9)], 
                                    Text = v.deviceName.Substring(v.deviceName.IndexOf(" ") + 1, 5)
                                });
                                this.rbPnlDi.Items.Add(this.diBtnList[this.diBtnList.Count - 1]);
                                // The full channel count advances the input offset, as it does the
                                // output offset below. For a count of 32, inCnt and outCnt each
                                // grow by 32.
                                inCnt += allNodeInfo.Node[i].CNETMasterModule[cnetMaster].CNetModule[n].nChannelCount;
                                v.deviceName = string.Format("[{0:00}] {1}", allNodeInfo.Node[i].CNETMasterModule[cnetMaster].CNetModule[n].nModuleNumber, this.GetCNetSlaveType(allNodeInfo.Node[i].CNETMasterModule[cnetMaster].CNetModule[n].nModuleType));
                                child.LastNode.Nodes.Add(new TreeNode { 
                                    Name = string.Format("DO_{0:00}", this.doBtnList.Count), 
                                    Text = v.deviceName, 
                                    Tag = List.device.Count
                                });
                                item.doList.Add(new formDIO(d.DevType.ceCM01A, d.IoSubType.NONE, true, this.doBtnList.Count, item.doList.Count, allNodeInfo.Node[i].ID, allNodeInfo.Node[i].CNETMasterModule[cnetMaster].CNetModule[n].nChannelCount, outCnt, IntPtr.Zero));
                                this.doBtnList.Add(new RibbonButton { 
                                    CheckOnClick = true, 
                                    Image = this.imgList[this.rnd.Next(3, 5)], 
                                    SmallImage = this.imgList[this.rnd.Next(9, 10)], 
                                    Text = v.deviceName.Substring(v.deviceName.IndexOf(" ") + 1, 5)
                                });
                                this.rbPnlDo.Items.Add(this.doBtnList[this.doBtnList.Count - 1]);
                                outCnt += allNodeInfo.Node[i].CNETMasterModule[cnetMaster].CNetModule[n].nChannelCount;
                                break;
                        }
                    }
                    // This block sits inside the master loop, so the local analog channels are
                    // queried and added once for each CNET master on the node. The nodes go
                    // directly under the node's child rather than under the master.
                    int localAiCount = 0;
                    try
                    {
                        this.errorCode = SafeNativeMethods.cecnetLocalAiNumChannels_Get(allNodeInfo.Node[i].ID, ref localAiCount);
                        ucLogView.sLog.Add(allNodeInfo.Node[i].ID.ToString(), "cecnetLocalAiNumChannels_Get", string.Format("aiChCount = {0}", localAiCount), errorCode, 1);
                        // Integer division turns the channel count into 8-channel modules. For
                        // example, 20 channels give 2 modules at offsets 0 and 8, and the 4
                        // remaining channels get no entry.
                        int localAiModules = (localAiCount == 0) ? 0 : (localAiCount / 8);
                        int localAiOffset = 0;
                        for (int localAiModule = 0; localAiModule < localAiModules; localAiModule++)
                        {
                            v.deviceName = "[--] cnAI08A";
                            child.Nodes.Add(new TreeNode { 
                                Name = string.Format("AI_{0:00}", this.aiBtnList.Count), 
                                Text = v.deviceName, 
                                Tag = List.device.Count
                            });
                            // Each local AI entry is fixed at 8 channels, uses DevType.ceCM01A
                            // with the constant 7, and starts at localAiOffset.
                            item.aiList.Add(new formAI(d.DevType.ceCM01A, 7, this.aiBtnList.Count, allNodeInfo.Node[i].ID, 8, localAiOffset, IntPtr.Zero));
                            this.aiBtnList.Add(new RibbonButton { 
                                CheckOnClick = true, 
                                Image = MotionBuilder4.Properties.Resources.AI, 
                                Text = v.deviceName.Substring(v.deviceName.IndexOf(" ") + 1, 5)
                            });
                            this.rbPnlAi.Items.Add(this.aiBtnList[this.aiBtnList.Count - 1]);
                            localAiOffset += 8;
                        }
                        int localAoCount = 0;
                        this.errorCode = SafeNativeMethods.cecnetLocalAoNumChannels_Get(allNodeInfo.Node[i].ID, ref localAoCount);
                        ucLogView.sLog.Add(allNodeInfo.Node[i].ID.ToString(), "cecnetLocalAoNumChannels_Get", string.Format("aoChCount = {0}", localAoCount), errorCode, 1);
                        // Local AO channels are grouped by 4. For example, 8 channels give 2
                        // modules at offsets 0 and 4.
                        int localAoModules = (localAoCount == 0) ? 0 : (localAoCount / 4);
                        int localAoOffset = 0;
                        for (int localAoModule = 0; localAoModule < localAoModules; localAoModule++)
                        {
                            v.deviceName = "[--] cnAO04V";
                            child.Nodes.Add(new TreeNode { 
                                Name = string.Format("AO_{0:00}", this.aoBtnList.Count), 
                                Text = v.deviceName, 
                                Tag = List.device.Count
                            });
                            item.aoList.Add(new formAO(d.DevType.ceCM01A, 7, this.aoBtnList.Count, allNodeInfo.Node[i].ID, 4, localAoOffset, IntPtr.Zero));
                            this.aoBtnList.Add(new RibbonButton { 
                                CheckOnClick = true, 
                                Image = MotionBuilder4.Properties.Resources.AO, 
                                Text = v.deviceName.Substring(v.deviceName.IndexOf(" ") + 1, 5)
                            });
                            this.rbPnlAo.Items.Add(this.aoBtnList[this.aoBtnList.Count - 1]);
                            localAoOffset += 4;
                        }
                    }
                    catch (Exception exception)
                    {
                        // Any exception from the local AI or AO queries is logged under the AI
                        // call's name. Entries added before the failure stay, and the loop moves
                        // on to the next master.
                        ucLogView.sLog.Add(allNodeInfo.Node[i].ID.ToString(), "cecnetLocalAiNumChannels_Get", exception.Message.ToString(), errorCode, 1);
                    }
                }
                // List.device.Add follows directly, so the device's index equals the
                // List.device.Count stored in every Tag built for this node.
                node.Nodes.Add(child);
                List.device.Add(item);
            }
            // The root is added even when no node was processed, for example after one of the
            // catches above, in which case it has no children.
            this.deviceTreeList.Add(node);
        }
    }
}
