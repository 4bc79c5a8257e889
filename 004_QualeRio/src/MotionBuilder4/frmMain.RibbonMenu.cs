/*
 * Partial main-form code that runs the ribbon: it labels I/O modules, shows and hides the docked
 * Navigator, device list and log windows, and reloads every device from the hardware. A
 * right-click on the device-load button opens a checklist menu. Its ticks are saved to
 * AppSetup.isDeviceLoad and an ini file, and rbBtnDeviceLoad_Click reads them back by index to
 * decide which device families to scan. The isRbBtnDeviceLoadMouseDownApply flag is shared between
 * the MouseDown and Click handlers so that a right-click does not also start a reload. After a
 * reload, each I/O ribbon panel and its refresh timer is on only if the scan added buttons to it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Net.Sockets;
using WeifenLuo.WinFormsUI.Docking;
using System.IO.Ports;

namespace MotionBuilder4
{
  public partial class frmMain : Form
  {
    #region Variable
    /// <summary>
    /// Maps a CNet node type code to its module label by assigning the shared member slaveType,
    /// then returns that member. A code that matches no case leaves slaveType unchanged, so the
    /// label returned is whatever was stored before.
    /// </summary>
    public String GetCNetSlaveType(int nodeType)
    {
      switch (nodeType)
      {
        case 0:
          slaveType = "00-32 (DO)";
          break;
        case 1:
          slaveType = "08-08 (DIO)";
          break;
        case 2:
          slaveType = "16-16 (DIO)";
          break;
        case 3:
          slaveType = "16-00 (DI)";
          break;
        case 4:
          slaveType = "32-00 (DI)";
          break;
        case 5:
          slaveType = "00-16 (DO)";
          break;
        case 6:
          slaveType = "00-24 (DO)";
          break;
        case 11:
          slaveType = "DEV_DATA";
          break;
        case 17:
          slaveType = "AI08A";
          break;
        case 24:
          slaveType = "AO04V";
          break;
        case 32:
          slaveType = "AIRTD";
          break;
        case 33:
          slaveType = "AITC";
          break;
        case 46:
          slaveType = "SC04_I232";
          break;
        case 47:
          slaveType = "SC04_I485";
          break;
      }
      return slaveType;
    }
    /// <summary>
    /// Builds a module name from a prefix and a function-specific suffix. For example, a master
    /// whose text contains "aNM" with AO and chCount 4 gives "aNS-AO04V(I)", and any other master
    /// with MC and chCount 4 gives "ceMC04P".
    /// </summary>
    public String GetNodeType(d.NodeMaster node, d.functionType functionType, int chCount)
    {
      StringBuilder nodeType = new StringBuilder();
      nodeType.Append(node.ToString().Contains("aNM") ? "aNS-" : "ce");
      switch (functionType)
      {
        case d.functionType.DI:
          nodeType.Append("DI32N(P)");
          break;

        case d.functionType.DO:
          nodeType.Append("DO32N(P)");
          break;

        case d.functionType.MC:
          // The literal "0" comes before the count, so chCount 2 gives "MC02P", but a two-digit
          // count such as 12 would give "MC012P".
          nodeType.AppendFormat("MC0{0}P", chCount);
          break;

        case d.functionType.AI:
          nodeType.AppendFormat("AI08A");
          break;

        case d.functionType.AO:
          // AO and CNT only add a suffix for the listed channel counts; any other count returns
          // the prefix alone.
          if (chCount == 2) nodeType.AppendFormat("AO02A");
          else if (chCount == 4) nodeType.AppendFormat("AO04V(I)");
          break;

        case d.functionType.DIO:
          nodeType.AppendFormat("D16CM");
          break;

        case d.functionType.CNT:
          if (chCount == 8) nodeType.AppendFormat("CN08A");
          else if (chCount == 2) nodeType.AppendFormat("CN02E");
          break;

        case d.functionType.SC:
          nodeType.AppendFormat("SC04");
          break;
      }
      return nodeType.ToString();
    }
    #endregion

    #region Function

    private void rbMenu_MouseHover(object sender, EventArgs e)
    {
      // Passes the hovered panel's caption to the navigation info display; rbTab_MouseHover below
      // does the same for tabs.
      NaviInfo.InfoUpdate(((RibbonPanel)sender).Text);
    }
    private void rbTab_MouseHover(object sender, EventArgs e)
    {
      NaviInfo.InfoUpdate(((RibbonTab)sender).Text);
    }

    /// <summary>
    /// rbPnlIO_MouseUp - CtxMenu 우클릭 이벤트핸들러
    /// </summary>
    private void rbPnlIO_MouseUp(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Right)
      {
        // Control.MousePosition is in screen coordinates, so the menu opens at the cursor wherever
        // the panel sits.
        cmsIO.Show(Control.MousePosition);
      }
    }
    private void rbBtnDeviceLoad_MouseDown(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Right)
      {
        try
        {
          // Set before the menu opens so that the Click event following this press returns early
          // in rbBtnDeviceLoad_Click instead of reloading devices.
          isRbBtnDeviceLoadMouseDownApply = true;
          // Menu item i mirrors AppSetup.isDeviceLoad[i], so the item order must match the device
          // indexes used in rbBtnDeviceLoad_Click (for example, 11 is CNet).
          for (int i = 0; i < cmsDevFind.Items.Count; i++)
          {
            ((ToolStripMenuItem)cmsDevFind.Items[i]).Checked = AppSetup.isDeviceLoad[i];
          }
          cmsDevFind.Show(e.X, e.Y);
        }
        catch (Exception ex)
        {
          ucLogView.sLog.Add("Main", "rbBtnDeviceLoad_MouseDown", ex.Message.ToString(), 0x64, 0);
        }
      }
      else isRbBtnDeviceLoadMouseDownApply = false;

    }

    private void cmsDevFind_Closing(object sender, ToolStripDropDownClosingEventArgs e)
    {
      if (e.CloseReason == ToolStripDropDownCloseReason.ItemClicked)
      {
        // Keeps the checklist open after an item is clicked, so the user can toggle several device
        // families before dismissing it.
        e.Cancel = true;
      }
    }
    private void cmsDevFind_Closed(object sender, ToolStripDropDownClosedEventArgs e)
    {
      // Saves every item's tick when the menu finally closes, both in memory and in the ini file
      // under the "Flatform" section, keyed by item text with "1" or "0".
      ProjectInfoByIni projectIni = new ProjectInfoByIni(String.Format("{0}\\ProjectData\\InitialData.ini",Application.StartupPath));
      int i = 0;
      foreach (ToolStripMenuItem menu in cmsDevFind.Items)
      {
        AppSetup.isDeviceLoad[i++] = menu.Checked;
        projectIni.SetIniValue("Flatform", menu.Text, menu.Checked ? "1" : "0");
      }
    }
    /// <summary>
    /// cmsIO_Closed - CtxMenu상에 닫혔을 때의 이벤트핸들러
    /// </summary>
    private void cmsIO_Closed(object sender, ToolStripDropDownClosedEventArgs e)
    {
      foreach (ToolStripMenuItem menu in cmsIO.Items)
      {
        // Each item's Tag holds the index of the ribbon panel it controls, so a non-numeric or
        // out-of-range Tag would throw here.
        rbTabIO.Panels[Convert.ToInt32(menu.Tag)].Visible = menu.Checked;
      }
    }

    private void frmMain_Resize(object sender, EventArgs e)
    {
    }

    private void rbBtnNavigator_Click(object sender, EventArgs e)
    {
      // Checked has already toggled when Click fires, so a checked button means "open" and an
      // unchecked one means "close".
      if (rbBtnNavigator.Checked)
      {
        try
        {
          Navigator = new formNavigator();
          // When the window is closed by other means, the button is unticked so that its state
          // stays in step with the window.
          Navigator.FormClosing += (s, ex) => rbBtnNavigator.Checked = false;

          // The Navigator stacks under the device list only when that list is open and not
          // auto-hidden; otherwise it docks on the left by itself.
          if (rbBtnDevList.Checked && DeviceList.Pane.DockState != DockState.DockLeftAutoHide)
            Navigator.Show(DeviceList.Pane, DockAlignment.Bottom, 0.5);
          else
            Navigator.Show(dockPanel, DockState.DockLeft);
          Navigator.Tag = rbBtnNavigator.Tag;
        }
        catch (Exception ex)
        {
          ucLogView.sLog.Add("Main", "rbBtnNavigator_Click", ex.Message.ToString(), 0x64, 0);
          // Unticks the button so that a failed open does not leave it showing a window that does
          // not exist.
          rbBtnNavigator.Checked = false;
        }

      }
      else
      {
        Navigator.Close();
      }
    }
    private void rbBtnDevList_Click(object sender, EventArgs e)
    {
      if (rbBtnDevList.Checked)
      {
        try
        {
          DeviceList = new formDevList();

          // Clearing and disposing the tree on close applies both when the user closes the window
          // and when the button is unticked.
          DeviceList.FormClosing += (s, ex) =>
          {
            DeviceList.tvwDevList.Nodes.Clear();
            DeviceList.tvwDevList.Dispose();
            rbBtnDevList.Checked = false;
          };

          DeviceList.tvwDevList.NodeMouseClick += (s, ar) => tvDevList_NodeMouseClick(s, ar);

          DeviceList.tvwDevList.Nodes.Clear();
          // Fills the tree from deviceTreeList, the node list that rbBtnDeviceLoad_Click rebuilds
          // on each scan.
          for (int i = 0; i < deviceTreeList.Count; i++)
          {
            DeviceList.tvwDevList.Nodes.Add(deviceTreeList[i]);
          }

          if (rbBtnNavigator.Checked)
            DeviceList.Show(Navigator.Pane, DockAlignment.Top, 0.5);
          else
            DeviceList.Show(dockPanel, DockState.DockLeft);

          DeviceList.Show(dockPanel, DockState.DockLeft);

          DeviceList.Tag = rbBtnDevList.Tag;
          DeviceList.tvwDevList.Sort();
          DeviceList.tvwDevList.ExpandAll();
          // 현재 선택된 장치를 탐색하여 트리의 마지막 선택 노드로 선정함.
          TreeNode selectedNode = new TreeNode();
          // Searches each root for a node whose text equals the current device's name, so that the
          // device in use appears selected.
          foreach (TreeNode rootNode in DeviceList.tvwDevList.Nodes)
          {
            GetNode(rootNode, ref selectedNode);
            // A non-null result from a later root replaces the selection from an earlier one.
            if (selectedNode != null) DeviceList.tvwDevList.SelectedNode = selectedNode;
          }
        }
        catch (Exception ex)
        {
          ucLogView.sLog.Add("Main", "rbBtnDevList_Click", ex.Message.ToString(), 0x64, 0);
        }
      }
      else
      {
        DeviceList.tvwDevList.Nodes.Clear();
        DeviceList.tvwDevList.Dispose();
        DeviceList.Close();
      }
    }
    /// <summary>
    /// Depth-first walk that writes into returnNode. Its final value is the last assignment made
    /// during the walk: a child whose text equals Device.CurrentDevice.name sets it, and a child
    /// that does not match and has no children sets it to null.
    /// </summary>
    private void GetNode(TreeNode source, ref TreeNode returnNode)
    {
      foreach (TreeNode child in source.Nodes)
      {
        if (child.Text.Equals(Device.CurrentDevice.name)) returnNode = child;
        else
        {
          if (child.Nodes.Count > 0)
            GetNode(child, ref returnNode);
          else
            returnNode = null;
        }
      }
    }
    private void rbBtnLogView_Click(object sender, EventArgs e)
    {
      if (rbBtnLogView.Checked)
      {
        try
        {
          LogView = new formLogView();
          // The shared ucLogView is moved into each new log window and taken out before the window
          // closes, so it is not disposed along with the form and its log survives for the next
          // open.
          LogView.FormClosing += (s, ex) =>
          {
            LogView.Controls.Remove(ucLogView);
            rbBtnLogView.Checked = false;
          };
          LogView.Controls.Add(ucLogView);
          LogView.Show(dockPanel, DockState.DockBottom);
          LogView.Tag = rbBtnLogView.Tag;
        }
        catch (Exception ex)
        {
          ucLogView.sLog.Add("Main", "rbBtnLogView_Click", ex.Message.ToString(), 0x64, 0);
        }
      }
      else
      {
        LogView.Controls.Remove(ucLogView);
        LogView.Close();
      }
    }

    private void rbBtnDeviceInstall_Click(object sender, EventArgs e)
    {
      // Bg Form Opacity Setup.
      Form bgForm = new Form();
      // Builds a borderless, half-transparent black overlay with the same size and position as the
      // main form, to dim it while the install dialog is open.
      bgForm.Size = new Size(Width, Height);
      bgForm.FormBorderStyle = FormBorderStyle.None;
      bgForm.StartPosition = FormStartPosition.Manual;
      bgForm.Location = new Point(Location.X, Location.Y);
      bgForm.BackColor = Color.Black;
      bgForm.Opacity = 0.5;
      bgForm.TopMost = false;
      bgForm.ShowInTaskbar = false;

      formDeviceInstall frmDI = new formDeviceInstall();
      frmDI.TopMost = true;
      frmDI.StartPosition = FormStartPosition.CenterParent;
      frmDI.FormClosing += (s, ex) =>
       {
         // If CNet is in installedDevList when the installer closes, CNet (index 11) is switched
         // on for loading and its menu tick is set. The ini file is not written here.
         if (installedDevList.Exists(d => d == global::MotionBuilder4.d.DevType.CNet))
         {
           AppSetup.isDeviceLoad[11] = true;
           ((ToolStripMenuItem)cmsDevFind.Items[11]).Checked = true;
         }
         bgForm.Close();
       };
      bgForm.Show();
      frmDI.Show();
    }
    private void rbBtnDeviceLoad_Click(object sender, EventArgs e)
    {
      try
      {
        // Ignores the Click that follows a right-button press; the flag is used once and cleared.
        if (isRbBtnDeviceLoadMouseDownApply)
        {
          isRbBtnDeviceLoadMouseDownApply = false;
          return;
        }
        if (List.device != null)
        {
          // A reload first needs StopAll to succeed. If it fails, or any device fails to unload,
          // the method returns before the completion flags and the state thread at the end are
          // set.
          if (StopAll() == false)
            return;
          try
          {
            foreach (DeviceInfo dev in List.device)
            {
              DeviceInfo item = dev;
              if (v.isDllLoadRequired == false)
              {
                errorCode = item.UnloadDevice();
                if (errorCode != 0)
                {
                  ucLogView.sLog.Add(item.name, "rbBtnDeviceLoad_Click", string.Format("Unload fail"), -1, 0);
                  return;
                }
              }
            }
          }
          catch (Exception ex)
          {
            ucLogView.sLog.Add("DeviceLoad", "Unload", ex.Message, 0x64, 0);
          }
        }
        try
        {
          foreach (RibbonPanel panel in rbTabIO.Panels)
          {
            foreach (RibbonButton bt in panel.Items)
              if (bt != null)
                if (bt.Checked) bt.PerformClick();
            panel.Items.Clear();
          }
          deviceTreeList.Clear();
          rbPnlDi.Items.Clear();
          rbPnlDo.Items.Clear();
          rbPnlAi.Items.Clear();
          rbPnlAo.Items.Clear();
          rbPnlCounter.Items.Clear();
          rbPnlPG.Items.Clear();
          diBtnList.Clear();
          doBtnList.Clear();
          aiBtnList.Clear();
          aoBtnList.Clear();
          cntBtnList.Clear();
          pgBtnList.Clear();
          // Clears the views left from the previous scan.
          AiCheck = null; CntCheck = null;      // the refresh of the screens of the scan before
          List.diCustomDevice.Clear();
          customDiBtnList.Clear();
          // RemoveRange with Count - 1 removes every item but the last one in the custom DI,
          // custom DO and serial panels.
          if (rbPnlCustomDi.Items.Count > 0) rbPnlCustomDi.Items.RemoveRange(0, rbPnlCustomDi.Items.Count - 1);
          List.doCustomDevice.Clear();
          customDoBtnList.Clear();
          if (rbPnlCustomDo.Items.Count > 0) rbPnlCustomDo.Items.RemoveRange(0, rbPnlCustomDo.Items.Count - 1);
          List.serialDevice.Clear();
          serialBtnList.Clear();
          if (rbPnlSerial.Items.Count > 0) rbPnlSerial.Items.RemoveRange(0, rbPnlSerial.Items.Count - 1);

          // Resets the remembered device number so that the first device selected after the reload
          // is treated as a new selection.
          Device.prvDeviceNumber = -1;
          if (List.device != null)
          {
            foreach (DeviceInfo dev in List.device)
            {
              dev.Dispose();
            }
            List.device = null;
          }
        }
        catch (Exception ex)
        {
          ucLogView.sLog.Add("DeviceLoad", "ItemClear", ex.Message, 0x64, 0);
        }

        GetDeviceList();
        List.device = new List<DeviceInfo>();

        Loading.UpdateText("Device Scan.");

        Thread.Sleep(1);
        // Each family is scanned only if it appears in installedDevList and its tick is set. Ticks
        // by index: 1 PCI_Pulse, 2 RTEX, 3 MLink2, 4 MLink3, 5 SSCNET3, 6 EtherCAT, 8 DAQ_SD, 9
        // DAQ_LX, 10 DAQ_DX, 11 CNet.
        if (installedDevList.Exists(x => x == d.DevType.PCI_Pulse))
          if (AppSetup.isDeviceLoad[1] == true)
            DeviceLoad_Pulse();

        if (installedDevList.Exists(x => x == d.DevType.MLink2))
          if (AppSetup.isDeviceLoad[3] == true)
            DeviceLoad_NEMO(d.DevType.MLink2);
        if (installedDevList.Exists(x => x == d.DevType.MLink3))
          if (AppSetup.isDeviceLoad[4] == true)
            DeviceLoad_NEMO(d.DevType.MLink3);
        if (installedDevList.Exists(x => x == d.DevType.RTEX))
          if (AppSetup.isDeviceLoad[2] == true)
            DeviceLoad_NEMO(d.DevType.RTEX);
        if (installedDevList.Exists(x => x == d.DevType.SSCNET3))
          if (AppSetup.isDeviceLoad[5] == true)
            DeviceLoad_NEMO(d.DevType.SSCNET3);
        if (installedDevList.Exists(x => x == d.DevType.EtherCAT))
          if (AppSetup.isDeviceLoad[6] == true)
            DeviceLoad_ECAT();

        if (installedDevList.Exists(x => x == d.DevType.DAQ_LX))
          if (AppSetup.isDeviceLoad[9] == true)
            DeviceLoad_DAQ(d.DevType.DAQ_LX);
        if (installedDevList.Exists(x => x == d.DevType.DAQ_SD))
          if (AppSetup.isDeviceLoad[8] == true)
            DeviceLoad_DAQ(d.DevType.DAQ_SD);
        if (installedDevList.Exists(x => x == d.DevType.DAQ_DX))
          if (AppSetup.isDeviceLoad[10] == true)
            DeviceLoad_DAQ(d.DevType.DAQ_DX);

        if (installedDevList.Exists(x => x == d.DevType.CNet))
          if (AppSetup.isDeviceLoad[11] == true)
            DeviceLoad_CNET();

        // cEIP (index 0) and SoftECAT (index 7) depend only on their tick, not on
        // installedDevList.
        if (AppSetup.isDeviceLoad[0] == true)
          DeviceLoad_cEIP();
        if (AppSetup.isDeviceLoad[7] == true)
          DeviceLoad_SoftECAT();

        try
        {
          // An open device list window is refreshed in place with the new tree.
          if (rbBtnDevList.Checked)
          {
            DeviceList.tvwDevList.Nodes.Clear();
            for (int i = 0; i < deviceTreeList.Count; i++)
            {
              DeviceList.tvwDevList.Nodes.Add(deviceTreeList[i]);
            }
            DeviceList.tvwDevList.ExpandAll();
          }
        }
        catch (Exception ex)
        {
          ucLogView.sLog.Add("DeviceLoad", "CreatDeviceList", ex.Message, 0x64, 0);
        }
        UpdateIoForm(true);
        try
        {
          // Each I/O group's menu tick, panel and refresh timer is switched on only if the scan
          // added at least one button to that group's panel. For example, an empty DI panel hides
          // the DI and custom DI panels and stops t_DiList.
          bool exist = rbPnlDi.Items.Count == 0 ? false : true;
          digitalInToolStripMenuItem.Checked = exist;
          digitalInToolStripMenuItem.Enabled = exist;
          rbPnlDi.Visible = exist;
          rbPnlCustomDi.Visible = exist;
          t_DiList.Interval = v.diUpdateInterval;
          t_DiList.Enabled = exist;
          // The add-custom button is put back only when DI buttons exist; the same rule applies to
          // DO below.
          if (exist) rbPnlCustomDi.Items.Add(rbBtnAddCustomDi);

          exist = rbPnlDo.Items.Count == 0 ? false : true;
          digitalOutToolStripMenuItem.Checked = exist;
          digitalOutToolStripMenuItem.Enabled = exist;
          rbPnlDo.Visible = exist;
          t_DoList.Interval = v.doUpdateInterval;
          t_DoList.Enabled = exist;
          rbPnlCustomDo.Visible = exist;
          if (exist) rbPnlCustomDo.Items.Add(rbBtnAddCustomDo);

          exist = rbPnlAi.Items.Count == 0 ? false : true;
          analogInToolStripMenuItem.Checked = exist;
          analogInToolStripMenuItem.Enabled = exist;
          rbPnlAi.Visible = exist;
          t_AiList.Interval = v.aiUpdateInterval;
          t_AiList.Enabled = exist;

          exist = rbPnlAo.Items.Count == 0 ? false : true;
          analogOutToolStripMenuItem.Checked = exist;
          analogOutToolStripMenuItem.Enabled = exist;
          rbPnlAo.Visible = exist;

          exist = rbPnlCounter.Items.Count == 0 ? false : true;
          counterToolStripMenuItem.Checked = exist;
          counterToolStripMenuItem.Enabled = exist;
          rbPnlCounter.Visible = exist;
          t_CounterList.Interval = v.cntUpdateInterval;
          t_CounterList.Enabled = exist;

          exist = rbPnlPG.Items.Count == 0 ? false : true;
          pulseGeneratorToolStripMenuItem.Checked = exist;
          pulseGeneratorToolStripMenuItem.Enabled = exist;
          rbPnlPG.Visible = exist;
          t_PgList.Interval = v.pgUpdateInterval;
          t_PgList.Enabled = exist;
        }
        catch (Exception ex)
        {
          ucLogView.sLog.Add("DeviceLoad", "ioTabMenu", ex.Message, 0x64, 0);
        }

        try
        {
          String[] comIdlist = SerialPort.GetPortNames();
          bool exist = List.device.Exists(x => x.deviceType == d.DevType.cEIP);
          // The serial menu counts physical COM ports, plus AppSetup.serialModuleCount logical
          // ports when a cEIP device is loaded, plus AXL devices whose name contains "IP". For
          // example, 0 ports, a cEIP device and serialModuleCount 2 give 2, so the menu is
          // enabled.
          int logicalComCount = exist==true ? AppSetup.serialModuleCount : 0;
          exist = comIdlist.Count() + logicalComCount + List.device.FindAll(x => x.deviceType == d.DevType.AXL && x.name.Contains("IP")).Count > 0;
          serialToolStripMenuItem.Checked = exist;
          serialToolStripMenuItem.Enabled = exist;
          rbPnlSerial.Visible = exist;
          if(exist)
          {
            // Fills the option name lists by casting 0..n-1 to each enum, which depends on the
            // StopBits, Parity and Handshake values running from zero without gaps.
            Item.stopBit = new String[Enum.GetValues(typeof(StopBits)).Length];
            for(int i=0;i<Item.stopBit.Length;i++)
              Item.stopBit[i] = ((StopBits)i).ToString();
            Item.parityBit = new String[Enum.GetValues(typeof(Parity)).Length];
            for (int i = 0; i < Item.parityBit.Length; i++)
              Item.parityBit[i] = ((Parity)i).ToString();
            Item.handShake = new String[Enum.GetValues(typeof(Handshake)).Length];
            for (int i = 0; i < Item.handShake.Length; i++)
              Item.handShake[i] = ((Handshake)i).ToString();

            RibbonButton rbBtnAdd = new RibbonButton() { Image = Properties.Resources.AddSerial, Text = "Add" };
            rbBtnAdd.Click += (s,ce) => rbBtnAddSerial_Click(s, ce);
            rbPnlSerial.Items.Add(rbBtnAdd);

            // Calls the add handler once with null arguments, so that one serial entry exists
            // right after loading.
            rbBtnAddSerial_Click(null, null);
          }
        }
        catch (Exception ex)
        {
          ucLogView.sLog.Add("DeviceLoad", "SerialMenu", ex.Message, 0x64, 0);
        }
        try
        {
          if (List.device.Count != 0)
          {
            // The first device, its first motion and that motion's first axis become the current
            // selections; each step is skipped when the list before it is empty.
            Device.CurrentDevice = List.device[0];
            if (Device.CurrentDevice.motionList.Count != 0)
            {
              Device.CurrentMotion = Device.CurrentDevice.motionList[0];
              if (Device.CurrentMotion.AxisCount != 0) Axis.CurrentAxis = Device.CurrentMotion[0];
            }
          }
        }
        catch (Exception ex)
        {
          ucLogView.sLog.Add("DeviceLoad", "currentItemSetup", ex.Message, 0x64, 0);
        }
      }
      catch (Exception ex)
      {
        ucLogView.sLog.Add("Main", "rbBtnDeviceLoad_Click", ex.Message.ToString(), 0x64, 0);
      }
      // These steps run after a reload even if a step above logged an exception. They mark loading
      // as done, start UpdateMainState on a pool thread, and release pauseEvent.
      v.isLoadComplete = true;
      v.isMainStateRun = true;
      ThreadPool.QueueUserWorkItem(UpdateMainState);

      pauseEvent.Set();
    }
    #endregion
  }
}
