/*
 * Scans an EtherCAT network and lets the user edit the resulting slave list in a tree view. A scan
 * runs on a BackgroundWorker: it calls the native scan, reloads the slave list through LoadXml,
 * checks axis limits and topology change, and then the completion handler shows errors and
 * refreshes the form. The slave list for network `net` lives in
 * LazySingleTone<SlaveManager>.t[net], and every tree node carries its SlaveInfo in Tag, so list
 * edits and tree edits have to be kept in step. Other handlers cover alias checks and node
 * colouring, auto addressing, module append, remove and copy, download selection, DC delay
 * measurement, reverse-connection checks and deleting config files.
 */
using ElvaVia;
using ElvaVia.EtherCAT;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace QualeRio.EtherCAT
{
  public partial class formConfig_Main : DockContent
  {
    /// <summary>
    /// Switching the sort order saves it to the platform config, marks every slave as unscanned and
    /// recomputes the FMMU mapping. The tree is rebuilt only once a load has succeeded. Setting the
    /// same value returns at once. If the network has no slave list, only the setting is saved.
    /// </summary>
    public bool IsSortByAddress
    {
      get { return isSortByAddress; }
      set
      {
        if (isSortByAddress == value) return;

        isSortByAddress = value;
        AppSetup.t.platforms.EtherCAT.Config.IsSortbyAddress = isSortByAddress;
        if (LazySingleTone<SlaveManager>.t[net] == null) return;

        LazySingleTone<SlaveManager>.t[net].ForEach(x => x.isScaned = false);
        SetFmmu();

        if (isLoadSuccess)
        {
          tvwSlave.Nodes.Clear();
          MakeList(LazySingleTone<SlaveManager>.t[net], tvwSlave);
          UpdateForm();
        }
      }
    }

    /// <summary>
    /// Builds a flat list with one root node per slave, for example "#03  " followed by the slave's
    /// ToString(). Nodes start checked only when hasRedundancy is false. Nodes are added through
    /// Invoke when called off the UI thread. An exception is logged rather than thrown, and any
    /// nodes added before it stay in the tree.
    /// </summary>
    public void MakeList_Default(List<SlaveInfo> slaveInfoList, TreeView target)
    {
      try
      {
        foreach (SlaveInfo slave in slaveInfoList)
        {
          TreeNode node = new TreeNode
          {
            Name = slave.ToString(),
            Text = string.Format("#{0:00}  {1}", slave.Index, slave.ToString()),
            ToolTipText = slave.NodeName,
            Tag = slave,
            ForeColor = Color.Black,
            ImageIndex = LazySingleTone<ImageManager>.t[slave.ProductCode],
            SelectedImageIndex = LazySingleTone<ImageManager>.t[slave.ProductCode],
            Checked = !hasRedundancy
          };
          // Text is tested first, and the null test comes before NodeName.Contains, so a slave
          // with no name is marked red without throwing.
          if (node.Text.Contains("CCCC") || slave.NodeName == null || slave.NodeName.Contains("Unknown"))
          {
            node.ForeColor = Color.Red;
            node.NodeFont = new Font(Font, FontStyle.Bold);
          }
          if (target.InvokeRequired)
            target.Invoke(new Action(() => target.Nodes.Add(node)));
          else
            target.Nodes.Add(node);
        }
        if (target.InvokeRequired)
          target.Invoke(new Action(() => target.ExpandAll()));
        else
          target.ExpandAll();
      }
      catch (Exception e)
      {
        Log.Add(new LogInfo(Text, "CreatList", e));
      }
    }
    /// <summary>
    /// Makes three passes over the slave list: reset flags, detect unread or duplicated aliases,
    /// then drop stale duplicate errors. Red and bold nodes mark problem slaves, and FindNode with
    /// false repaints clean ones black, which clears colouring left by an earlier run.
    /// </summary>
    public void NodeCheck()
    {
      int virtualSlaveCount;
      foreach (var item in LazySingleTone<SlaveManager>.t[net])
      {
        item.isDuplicated = false;
        item.isScanCompt = true;
      }

      virtualSlaveCount = 0;
      foreach (var item in LazySingleTone<SlaveManager>.t[net])
      {
        // Counts the virtual slaves seen so far, and that count shifts the start of the duplicate
        // search below.
        virtualSlaveCount += item.isVirtual ? 1 : 0;

        // Alias 0 or 0xCCCC is treated as not read from the slave, so it is marked incomplete and
        // painted red without a duplicate search.
        if (item.Alias == 0XCCCC || item.Alias == 0)
        {
          item.isReadAlias = false;
          item.isScanCompt = false;
          FindNode(item, tvwSlave.Nodes);
        }
        else
        {
          item.isReadAlias = true;
          // Compares only with later positions, starting at Index + 1 + virtualSlaveCount. For
          // example, Index 2 with one virtual slave seen so far starts at list position 4. Each
          // matching pair is flagged, given ALIAS_DUPLICATED and painted red on both sides.
          for (int i = item.Index + 1 + virtualSlaveCount; i < LazySingleTone<SlaveManager>.t[net].Count; i++)
          {
            if (item.Alias == LazySingleTone<SlaveManager>.t[net][i].Alias)
            {
              item.isDuplicated = true;
              item.isScanCompt = false;

              LazySingleTone<SlaveManager>.t[net][i].isDuplicated = true;
              LazySingleTone<SlaveManager>.t[net][i].isScanCompt = false;

              item.AddConfigError(ConfigError.ALIAS_DUPLICATED);
              LazySingleTone<SlaveManager>.t[net][i].AddConfigError(ConfigError.ALIAS_DUPLICATED);

              FindNode(item, tvwSlave.Nodes);
              FindNode(LazySingleTone<SlaveManager>.t[net][i], tvwSlave.Nodes);
            }
          }
        }

        // A slave that was flagged as a duplicate while an earlier slave was processed keeps its
        // red colour here.
        if (item.isScanCompt && !item.isDuplicated)
        {
          FindNode(item, tvwSlave.Nodes, false);
        }
      }

      // The error is removed only from slaves not found duplicated in this run, so fixing an alias
      // clears its old ALIAS_DUPLICATED entry.
      foreach (var item in LazySingleTone<SlaveManager>.t[net])
      {
        if (!item.isDuplicated && item.configError != null && item.configError.Exists(x => x.Equals(ConfigError.ALIAS_DUPLICATED)))
          item.configError.Remove(ConfigError.ALIAS_DUPLICATED);
      }
    }

    /// <summary>
    /// Depth-first search for the node whose Tag is the given slave. A parent is tested before its
    /// children. On a match the node is painted red and bold when isDuplicatedCheck is true, or
    /// black and regular otherwise, and returned. Returns null when no node matches.
    /// </summary>
    public TreeNode FindNode(SlaveInfo slave, TreeNodeCollection nodes, bool isDuplicatedCheck = true)
    {
      TreeNode node;
      foreach (TreeNode item in nodes)
      {
        if (item.Nodes.Count > 0)
        {
          if (item.Tag as SlaveInfo == slave)
          {
            if (isDuplicatedCheck)
            {
              item.ForeColor = Color.Red;
              item.NodeFont = new Font(Font, FontStyle.Bold);
            }
            else
            {
              item.ForeColor = Color.Black;
              item.NodeFont = new Font(Font, FontStyle.Regular);
            }
            return item;
          }
          node = FindNode(slave, item.Nodes, isDuplicatedCheck);
          if (node != null) return node;
        }
        else
        {
          if (item.Tag as SlaveInfo == slave)
          {
            if (isDuplicatedCheck)
            {
              item.ForeColor = Color.Red;
              item.NodeFont = new Font(Font, FontStyle.Bold);
            }
            else
            {
              item.ForeColor = Color.Black;
              item.NodeFont = new Font(Font, FontStyle.Regular);
            }
            return item;
          }
        }
      }
      return null;
    }
    /// <summary>
    /// Maps a scale index to the channel's ScaleType, ScaleMin and ScaleMax. ScaleType is reset to
    /// 0 first, so only indexes 4 and 7 leave it at 1, and for those two, min and max hold the same
    /// value (0.1 or 0.01). An index outside 0–18 leaves min and max unchanged.
    /// </summary>
    private void SetAioScale(ref SafeNativeMethods.TEcAioChanMap chanMap, int scaleType)
    {
      chanMap.ScaleType = 0;

      switch (scaleType)
      {
        case 0:
          chanMap.ScaleMin = -10f;
          chanMap.ScaleMax = 10f;
          break;
        case 1:
          chanMap.ScaleMin = 0f;
          chanMap.ScaleMax = 10f;
          break;
        case 2:
          chanMap.ScaleMin = 0f;
          chanMap.ScaleMax = 20f;
          break;
        case 3:
          chanMap.ScaleMin = 4f;
          chanMap.ScaleMax = 20f;
          break;
        case 4:
          chanMap.ScaleType = 1;
          chanMap.ScaleMin = 0.1f;
          chanMap.ScaleMax = 0.1f;
          break;
        // Several indexes repeat an earlier range: 5 matches 1, 6 matches 2, 14 matches 8, 15
        // matches 9 and 16 matches 10.
        case 5:
          chanMap.ScaleMin = 0f;
          chanMap.ScaleMax = 10f;
          break;
        case 6:
          chanMap.ScaleMin = 0f;
          chanMap.ScaleMax = 20f;
          break;
        case 7:
          chanMap.ScaleType = 1;
          chanMap.ScaleMin = 0.01f;
          chanMap.ScaleMax = 0.01f;
          break;
        case 8:
          chanMap.ScaleMin = 0f;
          chanMap.ScaleMax = 5f;
          break;
        case 9:
          chanMap.ScaleMin = 0f;
          chanMap.ScaleMax = 30f;
          break;
        case 10:
          chanMap.ScaleMin = 0f;
          chanMap.ScaleMax = 50f;
          break;
        case 11:
          chanMap.ScaleMin = -5f;
          chanMap.ScaleMax = 5f;
          break;
        case 12:
          chanMap.ScaleMin = -2.5f;
          chanMap.ScaleMax = 2.5f;
          break;
        case 13:
          chanMap.ScaleMin = -100f;
          chanMap.ScaleMax = 100f;
          break;
        case 14:
          chanMap.ScaleMin = 0f;
          chanMap.ScaleMax = 5f;
          break;
        case 15:
          chanMap.ScaleMin = 0f;
          chanMap.ScaleMax = 30f;
          break;
        case 16:
          chanMap.ScaleMin = 0f;
          chanMap.ScaleMax = 50f;
          break;
        case 17:
          chanMap.ScaleMin = -75f;
          chanMap.ScaleMax = 75f;
          break;
        case 18:
          chanMap.ScaleMin = 0f;
          chanMap.ScaleMax = 0f;
          break;
      }
    }

    /// <summary>
    /// A ribbon button labelled "Address" turns address sorting on, and any other label turns it
    /// off.
    /// </summary>
    private void OrderSorting(object sender, EventArgs e)
    {
      IsSortByAddress = (sender as RibbonButton).Text.Equals("Address");
    }

    /// <summary>
    /// Keeps the current list as slaveList_prv and installs an empty list, then runs the scan
    /// handler. The synthetic left click gets past the right-click guard. Because slaveList_prv is
    /// now set, the scan skips its snapshot block.
    /// </summary>
    private void reScanALLToolStripMenuItem_Click(object sender, EventArgs e)
    {
      slaveList_prv = LazySingleTone<SlaveManager>.t[net];

      if (LazySingleTone<SlaveManager>.t[net] != null)
        LazySingleTone<SlaveManager>.t[net] = new List<SlaveInfo>();

      rbBtnScan_MouseUp(sender, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
    }

    /// <summary>
    /// When checked, gives aliases 1, 2, 3… in list order to slaves whose profile (401, 402 or
    /// 5001) is enabled. Skipped slaves keep their alias and use up no number. For example, with
    /// profile 401 disabled, the order 402, 401, 402 gives aliases 1, unchanged, 2. When unchecked,
    /// each included slave gets physAddr_prv back. PhysAddr always mirrors the new alias, and the
    /// tree is rebuilt afterwards.
    /// </summary>
    private void rbBtnAutoAddr_Click(object sender, EventArgs e)
    {
      if (rbBtnAutoAddr.Checked)
      {
        int i = 1;
        foreach (SlaveInfo item in LazySingleTone<SlaveManager>.t[net])
        {
          if (!rbChk401.Checked && item.ProfileNo == 401)
            continue;
          if (!rbChk402.Checked && item.ProfileNo == 402)
            continue;
          if (!rbChk5001.Checked && item.ProfileNo == 5001)
            continue;

          item.Alias = i++;
          item.PhysAddr = (ushort)item.Alias;
        }
      }
      else
      {
        foreach (SlaveInfo item in LazySingleTone<SlaveManager>.t[net])
        {
          if (!rbChk401.Checked && item.ProfileNo == 401)
            continue;
          if (!rbChk402.Checked && item.ProfileNo == 402)
            continue;
          if (!rbChk5001.Checked && item.ProfileNo == 5001)
            continue;

          item.Alias = item.physAddr_prv;
          item.PhysAddr = (ushort)item.Alias;
        }
      }
      LazySingleTone<SlaveManager>.t[net].ForEach(x => x.isScaned = false);
      tvwSlave.Nodes.Clear();
      MakeList(LazySingleTone<SlaveManager>.t[net], tvwSlave);
    }
    /// <summary>
    /// A right click does nothing, and a null argument is treated as a left click. The handler
    /// needs a selected device. Axes with MotorState 1–10 count as moving: the user must confirm,
    /// and confirmed axes are stopped with SxStop(0) before the scan starts.
    /// </summary>
    private void rbBtnScan_MouseUp(object sender, MouseEventArgs e)
    {
      if (e != null && e.Button == MouseButtons.Right) return;

      if (WelredexSys.Device == null) return;
      isTopolChanged = false;
      if (WelredexSys.Device.HasMotion)
      {
        List<Info_Axis> list = WelredexSys.Motion.axisList.FindAll(x => x.MotorState > 0 && x.MotorState <= 10);
        if (list.Count > 0)
        {
          if (MessageBox.Show("구동중인 모터가 있습니다. 진행하시겠습니까?", "Warning", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            return;
          else
            list.ForEach(x => x.SxStop(0));
        }
      }
      try
      {
        ScanRun();
      }
      catch (Exception excep)
      {
        Log.Add(new LogInfo(Text, "SCAN", excep));
      }
    }
    /// <summary>
    /// Disables the buttons and clears the tree, then starts a new worker for each scan. Its
    /// progress and completion handlers run on the UI thread.
    /// </summary>
    private void ScanRun()
    {
      SetButtonOnScan(true, true);
      tvwSlave.Nodes.Clear();

      worker_Scan = new BackgroundWorker();
      worker_Scan.WorkerReportsProgress = true;
      worker_Scan.WorkerSupportsCancellation = true;
      worker_Scan.DoWork += new DoWorkEventHandler(StateMonitor_Scan);
      worker_Scan.ProgressChanged += new ProgressChangedEventHandler(StateProgress);
      worker_Scan.RunWorkerCompleted += new RunWorkerCompletedEventHandler(StateComplete_Scan);
      worker_Scan.RunWorkerAsync();
    }
    /// <summary>
    /// Runs on the worker thread. When no previous list is held, it takes a one-time snapshot after
    /// a download (configured slave count and a dictionary copy), keeps the current list as
    /// slaveList_prv, and marks the topology as changed when the scanned count differs from the
    /// last one.
    /// </summary>
    private void StateMonitor_Scan(object sender, DoWorkEventArgs e)
    {
      try
      {
        int count = (int)SafeNativeMethods.ecNet_ScanSlaves(net, ref errorCode);

        if (slaveList_prv == null)
        {
          if (isDownloadCompt)
          {
            isDownloadCompt = false;
            SlaveCount_org = SafeNativeMethods.ecNet_GetCfgSlaveCount(net, ref errorCode);
            dicSlave_org = LazySingleTone<SlaveManager>.t.CopyTo();
          }

          if (LazySingleTone<SlaveManager>.t.DicSlave.ContainsKey(net))
            slaveList_prv = LazySingleTone<SlaveManager>.t[net];

          if (sender is ToolStripItem || scannedCount != count)
          {
            if (!LazySingleTone<SlaveManager>.t.DicSlave.ContainsKey(net))
              LazySingleTone<SlaveManager>.t.Add(net, new List<SlaveInfo>());

            scannedCount = count;
            isTopolChanged = true;
          }
        }

        LazySingleTone<SlaveManager>.t[net].ForEach(x => x.isScaned = false);
        AppState.IsLoading = true;
        // The progress bar belongs to the UI thread, so it is changed through Invoke here.
        if (pgbProcess.InvokeRequired)
          pgbProcess.Invoke(new Action(() => pgbProcess.Maximum = 100));
        else
          pgbProcess.Maximum = 100;
        worker_Scan.ReportProgress(5);

        // .Result blocks the worker until LoadXml finishes. Too many axes cancels the scan with
        // AXIS_TOO_MANY added to the device errors.
        var success = LoadXml(true).Result;
        if (!CheckMaxAxis())
        {
          deviceConfigError.Add(ConfigError.AXIS_TOO_MANY);
          e.Cancel = true;
          return;
        }
        // Lists are compared only when the count check above has not already flagged a change.
        if (!isTopolChanged)
          isTopolChanged = GetTopolChanged(LazySingleTone<SlaveManager>.t[net], slaveList_prv);

        formNetInfo.InitDriverRawPDO();
        worker_Scan.ReportProgress(100);
        // A failed load reaches the completion handler as Cancelled.
        e.Cancel = !success;
      }
      catch (Exception excep)
      {
        Log.Add(new LogInfo(Text, "SCAN", excep));
        e.Cancel = true;
      }
    }

    /// <summary>
    /// Counts slaves with the 402 profile and checks them against the device's axis limit. Devices
    /// with MaxAxisCount 48 are capped at 32 and paired by their position among such devices (0
    /// with 1, 2 with 3), and the partner's AxisCount is taken from 48. For example, a device at
    /// index 3 whose partner has 20 axes allows 28. The last device at an even index has no partner
    /// and is only held to 32.
    /// </summary>
    private bool CheckMaxAxis()
    {
      int slaveCount402 = LazySingleTone<SlaveManager>.t[net].Count(x => x.Is402Profile);

      if (WelredexSys.Device.MaxAxisCount == 48)
      {
        if (slaveCount402 > 32) return false;

        var devList = WelredexSys.Devices.FindAll(x => x.MaxAxisCount == 48);
        if (devList == null) return true;

        int devIndex = devList.FindIndex(x => x.ID == WelredexSys.Device.ID);
        if (devIndex % 2 == 1)
        {
          if (slaveCount402 > (48 - devList[devIndex - 1].Motion.AxisCount)) return false;
        }
        else if (devIndex + 1 < devList.Count)
        {
          if (slaveCount402 > (48 - devList[devIndex + 1].Motion.AxisCount)) return false;
        }
      }
      else
      {
        if (slaveCount402 > WelredexSys.Device.MaxAxisCount) return false;
      }
      return true;
    }

    private void StateProgress(object sender, ProgressChangedEventArgs e)
    {
      pgbProcess.Value = e.ProgressPercentage;
    }
    /// <summary>
    /// Logs the result and re-enables the buttons. When there are device errors, or slave errors
    /// that the user does not confirm with OK, the dialog opens with OK hidden and the method
    /// returns early. The finally block still refreshes images, runs the compare view when enabled,
    /// sets isTopolChanged and calls UpdateForm.
    /// </summary>
    private void StateComplete_Scan(object sender, RunWorkerCompletedEventArgs e)
    {
      if (e.Cancelled)
      {
        Log.Add(new LogInfo(Text, "Scan Failed", "Config Scan Failed", LogLevel.ERROR));
      }
      else if (e.Error != null)
      {
        Log.Add(new LogInfo(Text, "Scan Failed", e.Error.Message.ToString(), LogLevel.ERROR));
      }
      else
      {
        Log.Add(new LogInfo(Text, "Scan Complete", "Config Scan complete", LogLevel.CMD));
      }

      SetButtonOnScan(false, true);
      AppState.IsLoading = false;

      try
      {
        if (IsDeviceConifgError())
        {
          formError.IsOkInVisible = false;
          rbBtnScanResult.PerformClick();
          return;
        }

        var isErrorContain = LazySingleTone<SlaveManager>.t[net].Exists(x => x.configError.Count > 0);
        if (isErrorContain)
        {
          formError.IsOkInVisible = false;
          rbBtnScanResult.PerformClick();
          // dialogResult is set by rbBtnScanResult_Click, which PerformClick invokes above.
          if (dialogResult != DialogResult.OK) return;
        }

      }
      catch (Exception excep)
      {
        Log.Add(new LogInfo(Text, "ScanComplete", excep));
      }
      finally
      {
        LazySingleTone<ImageManager>.t.GetImageList();
        if (rbBtnComp.Checked)
        {
          TreeCompare();
        }

        isTopolChanged = true;
        UpdateForm();
      }
    }
    /// <summary>
    /// A different count means the topology changed. Pairs are then walked by position: a product
    /// code mismatch returns true (for example [A,B] against [A,C] stops at i = 1), while an
    /// unscanned slave returns false at once and keeps slaveList_prv. Only a full match clears
    /// slaveList_prv, so the next scan takes a new snapshot.
    /// </summary>
    private bool GetTopolChanged(List<SlaveInfo> slaveInfo, List<SlaveInfo> slaveInfo_prv)
    {
      if (slaveInfo.Count != slaveInfo_prv.Count) return true;

      for (int i = 0; i < slaveInfo.Count; i++)
      {
        if (!slaveInfo[i].isScaned) return false;
        if (slaveInfo[i].ProductCode != slaveInfo_prv[i].ProductCode) return true;
      }
      slaveList_prv = null;
      return false;
    }

    /// <summary>
    /// Opens the modal module picker to append a module after the current node, at the same level.
    /// </summary>
    private void appendModuleToolStripMenuItem_Click(object sender, EventArgs e)
    {
      formSlaveList = new formConfig_SlaveList(this, formConfig_SlaveList.Creator.formConfig)
      {
        ParentNode = curNode,
        isChild = false
      };
      formSlaveList.Location = f.GetLocation(formSlaveList);
      formSlaveList.ShowDialog();
    }

    /// <summary>
    /// Same picker as above, but with isChild set so the module is added under the current node.
    /// </summary>
    private void appendModuleAsChildToolStripMenuItem_Click(object sender, EventArgs e)
    {
      formSlaveList = new formConfig_SlaveList(this, formConfig_SlaveList.Creator.formConfig)
      {
        ParentNode = curNode,
        isChild = true
      };

      formSlaveList.Location = f.GetLocation(formSlaveList);
      formSlaveList.ShowDialog();
    }

    /// <summary>
    /// Removes the current node's slave from the list. A real slave shifts later indexes down by
    /// one (removing Index 3 from 0–5 turns 4 and 5 into 3 and 4) and triggers a download with
    /// isVirtualChange set. A virtual slave is handled locally instead: its node is removed, then
    /// indexes, topology, alias checks, FMMU and the form are refreshed.
    /// </summary>
    private void removeModuleToolStripMenuItem_Click(object sender, EventArgs e)
    {
      var moduleInfo = curNode.Tag as SlaveInfo;
      if (moduleInfo == null) return;
      LazySingleTone<SlaveManager>.t[net].Remove(moduleInfo);

      // Indexes are renumbered 0..n-1 right after removal of a virtual slave.
      if (moduleInfo.isVirtual) for (ushort i = 0; i < LazySingleTone<SlaveManager>.t[net].Count; i++) LazySingleTone<SlaveManager>.t[net][i].Index = i;

      if (!moduleInfo.isVirtual)
      {
        var list = LazySingleTone<SlaveManager>.t[net].Where(x => x.Index > moduleInfo.Index);
        if (list.Count() > 0) list.ToList().ForEach(x => x.Index -= 1);
        isVirtualChange = true;

        RunDownload();
        isVirtualChange = false;
      }
      else
      {
        curNode.Remove();
        ResetSlaveIndex();
        formTopology.GetTopolInfo();
        NodeCheck();
        SetFmmu();
        UpdateForm();
      }
      curNode = null;
    }

    /// <summary>
    /// Replaces the selected slave with a clone of the loaded slave that has the same PhysAddr and
    /// ProductCode. The slot is addressed by curSlave.Index, so Index has to equal the list
    /// position. curSlave and the node's Tag are rebound to the clone.
    /// </summary>
    private void copyFromLeftToolStripMenuItem_Click(object sender, EventArgs e)
    {
      SlaveInfo slave = slaveInfoList_Load[net].Find(x => x.PhysAddr == curSlave.PhysAddr && x.ProductCode == curSlave.ProductCode);
      if (slave != null)
      {
        LazySingleTone<SlaveManager>.t[net][curSlave.Index] = slave.Clone<SlaveInfo>();
        curSlave = LazySingleTone<SlaveManager>.t[net][curSlave.Index];
        curNode.Tag = curSlave;
      }
      UpdateForm();
    }

    /// <summary>
    /// Does the same match-and-clone for each position. The local curSlave hides the field, and
    /// names come from the entries that were replaced. Indexes are reset before the tree is
    /// rebuilt, and the copied names are then shown.
    /// </summary>
    private void copyAllFromLeftToolStripMenuItem_Click(object sender, EventArgs e)
    {
      List<string> copiedList = new List<string>();
      for (int i = 0; i < LazySingleTone<SlaveManager>.t[net].Count; i++)
      {
        SlaveInfo curSlave = LazySingleTone<SlaveManager>.t[net][i];
        SlaveInfo slave = slaveInfoList_Load[net].Find(x => x.PhysAddr == curSlave.PhysAddr && x.ProductCode == curSlave.ProductCode);
        if (slave != null)
        {
          LazySingleTone<SlaveManager>.t[net][i] = slave.Clone<SlaveInfo>();
          copiedList.Add(curSlave.NodeName);
        }
      }
      ResetSlaveIndex();
      MakeList(LazySingleTone<SlaveManager>.t[net], tvwSlave);
      MessageBox.Show(string.Join(Environment.NewLine, copiedList), "Copy All to Right");
    }

    /// <summary>
    /// Turns a virtual slave into a real one through a download. A PhysAddr of 0 is refused with a
    /// message.
    /// </summary>
    private void addModuleToolStripMenuItem_Click(object sender, EventArgs e)
    {
      SlaveInfo info = tvwSlave.SelectedNode.Tag as SlaveInfo;
      if (info == null) return;
      if (info.PhysAddr == 0)
      {
        MessageBox.Show("Address setting requied", "Add Module");
      }
      else
      {
        info.isVirtual = false;
        var list = LazySingleTone<SlaveManager>.t[net].Where(x => x.Index > info.Index);
        isVirtualChange = true;
        rbBtnDownload_Click(null, null);
        isVirtualChange = false;
      }
    }

    /// <summary>
    /// Applies a check state to every node whose slave Index is at least index, setting isDownLoad,
    /// Checked and black or gray text. Nodes below index stay as they are, but their children are
    /// still searched. Every Tag must be a SlaveInfo.
    /// </summary>
    private void NodeChange(int index, TreeNodeCollection nodes, bool isCheck)
    {
      foreach (TreeNode child in nodes)
      {
        SlaveInfo slave = child.Tag as SlaveInfo;
        if (slave.Index < index)
        {
          if (child.Nodes.Count > 0) NodeChange(index, child.Nodes, isCheck);
          continue;
        }
        else
        {
          slave.isDownLoad = isCheck;
          child.Checked = isCheck;
          child.ForeColor = isCheck ? Color.Black : Color.Gray;
          if (child.Nodes.Count > 0) NodeChange(index, child.Nodes, isCheck);
        }
      }
    }

    /// <summary>
    /// isChanging blocks re-entry, because the Checked changes made here and in NodeChange raise
    /// AfterCheck again. Checking a node beyond changingIndex is undone. For example, after
    /// unchecking Index 4 (which unchecks 4 onward), checking 6 is refused, while checking 4 or 2
    /// re-checks everything from that index onward. FMMU is recomputed afterwards.
    /// </summary>
    private void tvwSlave_AfterCheck(object sender, TreeViewEventArgs e)
    {
      if (isChanging) return;
      isChanging = true;

      var slave = e.Node.Tag as SlaveInfo;
      bool isCheck = e.Node.Checked;

      if (isCheck && slave.Index > changingIndex)
      {
        e.Node.Checked = false;
        isChanging = false;
        return;
      }

      changingIndex = slave.Index;
      slave.isDownLoad = isCheck;

      NodeChange(changingIndex, tvwSlave.Nodes, isCheck);
      isChanging = false;
      SetFmmu();
    }

    private void rbBtnModuleChange_Click(object sender, EventArgs e)
    {
      formModuleChange.Location = f.GetLocation(formModuleChange);
      formModuleChange.ShowDialog();
    }

    /// <summary>
    /// Saves the custom IO-map flag and shows the custom button only while the flag is on.
    /// </summary>
    private void rbBtnIoMapCustom_Click(object sender, EventArgs e)
    {
      AppSetup.t.platforms.EtherCAT.Config.IsIoMapCustom = rbBtnIsIoMapCustom.Checked;
      rbBtnIoMapCustom.Visible = AppSetup.t.platforms.EtherCAT.Config.IsIoMapCustom;
    }

    /// <summary>
    /// Deletes the .cec files from the system directory and from a folder under roaming application
    /// data, deletes ConfigData.cpf from two locations, logs each deletion, and then has
    /// SlaveManager delete its config file. The application-data folder must exist, since
    /// Directory.GetFiles throws DirectoryNotFoundException otherwise.
    /// </summary>
    private void rbBtnInit_Click(object sender, EventArgs e)
    {
      string type = "cec";
      string[] fileList = Directory.GetFiles(Environment.SystemDirectory, "*." + type);
      foreach (string item in fileList)
      {
        File.Delete(item);
        Log.Add(new LogInfo(Text, "File.Delete", item));
      }

      string dir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\DRAMERIX";
      fileList = Directory.GetFiles(dir, "*." + type);
      foreach (string item in fileList)
      {
        File.Delete(item);
        Log.Add(new LogInfo(Text, "File.Delete", item));
      }

      string fileName = Application.StartupPath + "\\Logs\\Config\\ConfigData.cpf";
      if (File.Exists(fileName))
      {
        File.Delete(fileName);
        Log.Add(new LogInfo(Text, "File.Delete", fileName));
      }

      fileName = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\DRAMERIX\\QualeRio\\ConfigData.cpf";
      if (File.Exists(fileName))
      {
        File.Delete(fileName);
        Log.Add(new LogInfo(Text, "File.Delete", fileName));
      }

      LazySingleTone<SlaveManager>.t.DeleteConfigFile();
    }

    /// <summary>
    /// The measurement blocks the UI thread, so the buttons are disabled around it.
    /// </summary>
    private void rbBtnDcDelay_Click(object sender, EventArgs e)
    {
      SetButtonOnScan(true, false);
      GetDcDelay(false);
      SetButtonOnScan(false, false);
    }
    /// <summary>
    /// Acts as a toggle: a running measurement is aborted, otherwise one is started and polled
    /// every 100 ms for up to 10 s. The device must support DC delay checks and the network needs
    /// at least two slaves, which also keeps the division below from dividing by zero. Status 1
    /// reads each slave's delay into dcDelayTime, and any other status is shown to the user.
    /// </summary>
    private void GetDcDelay(bool isDown)
    {
      if (!WelredexSys.Device.supportDevFunction.HasFlag(SupportDevFunction.DcDelayCheck)) return;
      if (LazySingleTone<SlaveManager>.t[net].Count < 2) return;
      if (SafeNativeMethods.ecNet_DCMeas_IsBusy(net, ref errorCode))
      {
        SafeNativeMethods.ecNet_DCMeas_Abort(net, ref errorCode);
        Log.Add(new LogInfo(Text, "ecNet_DCMeas_Abort", string.Format("netID : {0}", net), errorCode, LogLevel.CMD));
        MessageBox.Show("The dc delay measurement has aborted.");
      }
      else
      {
        SafeNativeMethods.ecNet_DCMeas_Start(net, ref errorCode);
        Log.Add(new LogInfo(Text, "ecNet_DCMeas_Start", string.Format("netID : {0}", net), errorCode, LogLevel.CMD));
        Stopwatch sw = new Stopwatch();
        sw.Start();
        // Splits 50 percent of progress across the slaves. With 5 slaves the step is 10, so 10,
        // 20, 30 and 40 are reported, and 50 is not, because it fails the < 50 test. Progress is
        // reported only during a download (isDown). Past 50 slaves the step becomes 0.
        int onePersent = 50 / LazySingleTone<SlaveManager>.t[net].Count;
        int idx = 0;
        while (SafeNativeMethods.ecNet_DCMeas_IsBusy(net, ref errorCode))
        {
          if (sw.ElapsedMilliseconds > 10000)
          {
            break;
          }
          if (isDown && (++idx) * onePersent < 50)
            worker_Down.ReportProgress(idx * onePersent);

          Thread.Sleep(100);
        }

        int status = SafeNativeMethods.ecNet_DCMeas_GetStatus(net, ref errorCode);
        Log.Add(new LogInfo(Text, "ecNet_DCMeas_GetStatus", string.Format("netID : {0}", net), errorCode, LogLevel.CMD));
        if (status == 1)
        {
          foreach (SlaveInfo item in LazySingleTone<SlaveManager>.t[net])
          {
            SafeNativeMethods.ecNet_DCMeas_GetSlaveInfo_A(net, item.Index, ref item.dcDelayTime, ref errorCode);
            Log.Add(new LogInfo(Text, "ecNet_DCMeas_GetSlaveInfo_A", string.Format("netID : {0}. slaveIndex : {1}", net, item.Index), errorCode, LogLevel.CMD));
          }
        }
        else
        {
          MessageBox.Show(string.Format("The dc delay measurement has ended with error : {0}", status));
        }
      }
    }
    private void rbBtnMisLink_Click(object sender, EventArgs e)
    {
      CheckMisConnectedSlaves();
    }
    /// <summary>
    /// For each network in the dictionary (the lambda's net hides the field), the native
    /// reverse-connection check runs. Only a positive count leads to a query of each slave, which
    /// sets isMisConnected and adds REVERSE_CONNECTED_SLAVE to flagged slaves.
    /// </summary>
    private void CheckMisConnectedSlaves()
    {
      if (!isSupportMisConnect) return;

      int scanSlaveCount = 0;
      LazySingleTone<SlaveManager>.t.DicSlave.Keys.ToList().ForEach(net =>
      {
        int count = SafeNativeMethods.ecNet_CheckReverseConnections(net, ref scanSlaveCount, ref errorCode);
        if (count > 0)
        {
          foreach (SlaveInfo item in LazySingleTone<SlaveManager>.t[net])
          {
            item.isMisConnected = SafeNativeMethods.ecSlv_IsReverseConnected_A(net, item.Index, ref errorCode);
            Log.Add(new LogInfo(Text, "CheckMisConnectedSlaves"
              , string.Format("ecSlv_IsReverseConnected_A({0}, {1}, ref {2})", net, item.Index, errorCode), errorCode, LogLevel.CMD));
            if (item.isMisConnected)
              item.AddConfigError(ConfigError.REVERSE_CONNECTED_SLAVE);
          }
        }
      });
    }
    /// <summary>
    /// When checked, refreshes the device errors, shows them in a modal dialog and stores the
    /// result that StateComplete_Scan reads. When unchecked, closes the dialog.
    /// </summary>
    private void rbBtnScanResult_Click(object sender, EventArgs e)
    {
      if (rbBtnScanResult.Checked)
      {
        IsDeviceConifgError();
        formError.UpdateErrorList(deviceConfigError);
        dialogResult = formError.ShowDialog();
      }
      else
        formError.Close();
    }

    /// <summary>
    /// When boot checking is disabled, DSP_NOT_RUNNING is removed. Otherwise the device is queried
    /// only while that error is absent, so once added, it stays until checking is turned off.
    /// Returns true if any device error remains.
    /// </summary>
    private bool IsDeviceConifgError()
    {

      if (!AppSetup.t.platforms.EtherCAT.Config.IsCheckBootCompt)
        deviceConfigError.RemoveAll(x => x.Equals(ConfigError.DSP_NOT_RUNNING));
      else if (!deviceConfigError.Exists(x => x.Equals(ConfigError.DSP_NOT_RUNNING)))
      {
        if (!SafeNativeMethods.ecNet_IsBootCompt(net, ref errorCode))
          deviceConfigError.Add(ConfigError.DSP_NOT_RUNNING);
      }

      return deviceConfigError.Count > 0;
    }
  }
}
