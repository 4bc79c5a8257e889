/*
 * Lets an operator set up and run homing for the current axis and, on EtherCAT devices, configure
 * and watch its two touch probes. Button, text-box and combo-box handlers write straight into the
 * current axis's homing properties, and the same axis is read back by UpdateForm, UpdateHomeReturn
 * and UpdateTouchProbe. The split container decides which half is live: with Panel2 collapsed the
 * timer only refreshes the homing state button, and with Panel1 collapsed it also polls
 * touch-probe status and position. Device and axis change events rebuild the layout and the
 * home-mode list, and they are unsubscribed when the form closes.
 */
using ElvaVia;
using ElvaVia.EtherCAT;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using static ElvaVia.Item;

namespace QualeRio.MotionControl
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public partial class formHomeReturn : DockContent
  {
    /// <summary>
    /// Error output shared by every native call in this form; each call overwrites it, so it only
    /// holds the result of the latest call.
    /// </summary>
    private int errorCode = 0;
    /// <summary>
    /// Servo type the home-mode list was last built for. It starts at NONE, so the first UpdateForm
    /// rebuilds the list unless the axis also reports NONE.
    /// </summary>
    private ServoType servoType_prv = ServoType.NONE;

    /// <summary>
    /// Touch-probe status and position from the latest tick; the _f copies hold the values already
    /// logged, so a log entry is written only when a value changes.
    /// </summary>
    private byte touchProbeState = 0;
    private double tpPosition = 0;
    private byte touchProbeState_f = 0;
    private double tpPosition_f = 0;

    /// <summary>
    /// Decoded fields of the touch-probe function value: bit 1 is the event mode, bit 2 the trigger
    /// signal, and bits 4–5 the edge. tpTarget picks probe 0 or 1.
    /// </summary>
    private int eventMode = 0;
    private int triggerSignal = 0;
    private int triggerEdge = 0;
    private int tpTarget = 0;

    public formHomeReturn()
    {
      InitializeComponent();

      // Opens on the homing half; the timer and UpdateForm choose their branch by this flag.
      scMain.Panel2Collapsed = true;

      f.SetMouseHoverEvent(this, Name);
      cbxPosClrMode.DataSource = Item.HomePosClrMode;

      // These subscriptions must be matched by the removals in formHomeReturn_FormClosing, or the
      // static events keep calling into a closed form.
      WelredexSys.deviceNumberChangeEvent += new System.EventHandler(DeviceIndexChangeEvent);
      Axes.axisIndexChangeEvent       += new System.EventHandler(UpdateForm);

      if(AppSetup.t.style.StyleMode == d.StyleMode.Expert)  DockAreas = DockAreas.Float;
      CloseButtonVisible = (AppSetup.t.style.StyleMode != d.StyleMode.Beginner);
      
    }

    private void formHomeReturn_FormClosing(object sender, FormClosingEventArgs e)
    {
      t_Home.Stop();
      WelredexSys.deviceNumberChangeEvent -= DeviceIndexChangeEvent;
      Axes.axisIndexChangeEvent -= UpdateForm;
    }

    private void btnDir_Click(object sender, System.EventArgs e)
    {
      // Flips between 1 (+) and 0 (-). Any value other than 1 is shown as (-) and becomes 1 on the
      // next click.
      Axes.Axis.Home_Direction = Axes.Axis.Home_Direction == 1 ? 0 : 1;
      btnDir.Text = Axes.Axis.Home_Direction == 1 ? "Dir : (+)" : "Dir : (-)";
    }

    private void btnHomming_Click(object sender, System.EventArgs e)
    {
      if(!WelredexSys.Device.HasMotion || WelredexSys.Motion.AxisCount == 0)   return;
      // Unless speed changes are applied elsewhere, the first three application home-speed entries
      // are copied into the axis before homing, so the move uses the current application settings.
      if(!AppSetup.t.motion.ApplySpeedChangeBy)
      {
        for (int i = 0; i < 3; i++)
        {
          Axes.Axis.axisHomeSpeedMode[i] = Axes.Axis.appHomeSpeedMode[i];
          Axes.Axis.axisHomeWorkSpeed[i] = Axes.Axis.appHomeWorkSpeed[i];
          Axes.Axis.axisHomeAccSpeed[i] = Axes.Axis.appHomeAccSpeed[i];
          Axes.Axis.axisHomeDecSpeed[i] = Axes.Axis.appHomeDecSpeed[i];
        }
      }
      
      if (AppSetup.t.style.StyleMode == d.StyleMode.Beginner)   EventManager.T.SetHomeSpeed();
      Axes.Axis.SetHomeSpeed();

      int homeModeCount;

      // EtherCAT list entries begin with the drive's mode number, so "121 : EZ ON → STOP" gives
      // mode 121. If that prefix does not parse, the previous Home_Mode is kept. Other devices use
      // the list position as the mode.
      switch(WelredexSys.Device.DeviceType)
      {
        case DevType.EtherCAT:
          if(int.TryParse(cbxHomeMode.SelectedItem.ToString().Split(':')[0], out homeModeCount))
            Axes.Axis.Home_Mode = homeModeCount;
          break;
        default:
          Axes.Axis.Home_Mode = cbxHomeMode.SelectedIndex;
          break;
      }

      Axes.Axis.HomeMoveStart(Axes.Axis.Home_Direction);
    }

    private void btnHommingStop_Click(object sender, System.EventArgs e)
    {
      // Stops the axis through SxStop(0); the emergency button below goes through SxStopEmg
      // instead.
      Axes.Axis.SxStop(0);
    }

    private void btnHommingStopEMG_Click(object sender, System.EventArgs e)
    {
      Axes.Axis.SxStopEmg();
    }

    private void btnHommingState_Click(object sender, EventArgs e)
    {
      // Manual override of the homing result. Both state buttons share this handler, but it only
      // relabels the first one, and the next timer tick rewrites the label from HomeSuccess
      // anyway.
      Axes.Axis.HomeSuccess = (Axes.Axis.HomeSuccess == 0) ? 1 : 0;
      btnHommingState.Text = (Axes.Axis.HomeSuccess == 1) ? "Success" : "Failed";
    }

    private void tbxOffDis_TextChanged(object sender, System.EventArgs e)
    {
      // Setting "0" on empty text raises TextChanged again, so the nested call stores 0. Text that
      // does not parse, such as "1.2.3", leaves Home_Offset unchanged. UpdateHomeReturn writes
      // this box as well, which sends the value back to the axis through this handler.
      if(rbxOffDis.Text.Length == 0)   rbxOffDis.Text = "0";
      double offset;
      if (double.TryParse(rbxOffDis.Text, out offset))   Axes.Axis.Home_Offset = offset;
    }

    private void tbxEscapeDist_TextChanged(object sender, System.EventArgs e)
    {
      // Same pattern as the offset box: empty text becomes "0", and text that does not parse
      // leaves Home_EscapeDistance unchanged.
      if(tbxEscapeDist.Text.Length == 0)   tbxEscapeDist.Text = "0";
      double escape;
      if (double.TryParse(tbxEscapeDist.Text, out escape))   Axes.Axis.Home_EscapeDistance = escape;
    }

    private void tbxEzCnt_TextChanged(object sender, System.EventArgs e)
    {
      // Integer only, so "2.5" does not parse and Home_EzCount keeps its old value. The
      // touch-probe position box is also wired here, but this handler reads tbxEzCnt only.
      if(tbxEzCnt.Text.Length == 0)   tbxEzCnt.Text = "0";
      int ezCount;
      if (int.TryParse(tbxEzCnt.Text, out ezCount))   Axes.Axis.Home_EzCount = ezCount;
    }
    private void Tbx_Click(object sender, System.EventArgs e)
    {
      // Opens the on-screen keypad for whichever text box was clicked.
      KeyPad.Show(sender, null);
    }

    public void DeviceIndexChangeEvent(object sender, System.EventArgs e)
    {
      if (WelredexSys.Device == null) return;

      // Shows the controls each device family uses. A property not listed keeps whatever
      // visibility it had before.
      switch(WelredexSys.Device.DeviceProperty)
      {
        case DeviceProperty.PULSE:
          lblPosClrMode.Visible        = true;     cbxPosClrMode.Visible       = true;
          lblEscapeDist.Visible        = true;     tbxEscapeDist.Visible       = true;
          lblEzCount.Visible           = true;     tbxEzCnt.Visible            = true;
          lblTouchProbeEdge.Visible    = false;    btnTouchProbeEdge.Visible   = false;
          btnSetTouchProbe.Visible     = false;
          break;
        case DeviceProperty.NEMO:
          lblPosClrMode.Visible        = false;    cbxPosClrMode.Visible       = false;
          lblEscapeDist.Visible        = false;    tbxEscapeDist.Visible       = false;
          lblEzCount.Visible           = true;     tbxEzCnt.Visible            = true;
          lblTouchProbeEdge.Visible    = false;    btnTouchProbeEdge.Visible   = false;
          btnSetTouchProbe.Visible     = false;
          break;
        case DeviceProperty.ETHERCAT:
          lblPosClrMode.Visible        = false;    cbxPosClrMode.Visible       = false;
          lblEscapeDist.Visible        = false;    tbxEscapeDist.Visible       = false;
          lblEzCount.Visible           = false;    tbxEzCnt.Visible            = false;
          lblTouchProbeEdge.Visible    = true;     btnTouchProbeEdge.Visible   = true;
          btnSetTouchProbe.Visible     = true;
          break;

      }

      // Rebuilds the home-mode list from the shared array, which UpdateForm may have swapped for
      // the current servo type.
      cbxHomeMode.Items.Clear();

      if(Item.homeMode != null)   cbxHomeMode.Items.AddRange(Item.homeMode);
      
      // Without a motion axis the list stays filled but nothing is selected.
      if(!WelredexSys.Device.HasMotion || WelredexSys.Motion.AxisCount == 0)   return;
      cbxHomeMode.SelectedIndex = f.ArrayFind(ElvaVia.Item.homeMode, Axes.Axis.Home_Mode.ToString());
      // A pulse device shows its axis's stored position-clear mode; index 1 is the default otherwise.
      if(cbxPosClrMode.Items.Count > 0)   cbxPosClrMode.SelectedIndex = WelredexSys.Device.DeviceProperty == DeviceProperty.PULSE ? Axes.Axis.Home_PosClrMode : 1;
    }

    private void formHomeReturn_Load(object sender, System.EventArgs e)
    {
      // With no motion device the touch-probe half stays hidden, every control is disabled and the
      // timer never starts.
      if (WelredexSys.Device == null || WelredexSys.Device.HasMotion == false)
      {
        scMain.Panel2Collapsed = true;
        btnSetTouchProbe.Visible = false;
        ControlEnable.Enable(this.Controls, false);
      }
      else
      {
        // Order matters: the device layout and home-mode list are set before UpdateForm selects
        // values, and the timer starts last so ticks only see a filled form. The designer sets no
        // interval, so the timer runs at the Timer default of 100 ms.
        DeviceIndexChangeEvent(null, null);
        UpdateForm(null, null);
        t_Home.Start();
      }
    }

    private void cbxPosClrMode_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      // Only the two device types below store the position-clear mode on the axis. For other types
      // the selection only changes what is shown.
      if (WelredexSys.Device == null || WelredexSys.Device.HasMotion == false || WelredexSys.Motion.AxisCount == 0)        return;

      switch (WelredexSys.Device.DeviceType)
      {
        case DevType.ES100PCIe:
        case DevType.ES100USB:  Axes.Axis.Home_PosClrMode = cbxPosClrMode.SelectedIndex;    break;
        default:                                                                             break;
      }
    }

    /// <summary>
    /// The event-mode, trigger-signal and trigger-edge combos are wired here too. Any change on
    /// them re-reads cbxHomeMode and writes its mode to the axis again.
    /// </summary>
    private void cbxHomeMode_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      if (WelredexSys.Motion.AxisCount == 0)        return;

      int modeIndex;
      string str;
      switch (WelredexSys.Device.DeviceType)
      {
        // Mode ranges decide the extra controls. Below 100, the touch-probe controls show only for
        // entries saying "without Index Pulse". From 100 to 109 they hide for "Z-Pulse ON"
        // entries. From 110 up they always hide. For example, 121 hides them and shows the
        // direction button. If the text does not parse, modeIndex is 0 and falls in the first
        // range.
        case DevType.EtherCAT:
          str = cbxHomeMode.SelectedItem.ToString();
          int.TryParse(str.Split(':')[0], out modeIndex);
          if(modeIndex < 100) // including the Home Zero
          {
            bool touchProbeVisible = cbxHomeMode.Text.Contains("without Index Pulse");
            btnSetTouchProbe.Visible    = touchProbeVisible;
            lblTouchProbeEdge.Visible   = touchProbeVisible;
            btnTouchProbeEdge.Visible   = touchProbeVisible;
          }
          else if(modeIndex < 110) // Home Switch + Index
          {
            bool visibleState = !cbxHomeMode.Text.Contains("Z-Pulse ON");
            btnSetTouchProbe.Visible    = visibleState;
            lblTouchProbeEdge.Visible   = visibleState;
            btnTouchProbeEdge.Visible   = visibleState;
          }
          else
          {
            btnSetTouchProbe.Visible    = false;
            lblTouchProbeEdge.Visible   = false;
            btnTouchProbeEdge.Visible   = false;
          }
          btnDir.Visible = (modeIndex >= 100);
          lblDir.Visible = (modeIndex >= 100);

          break;
        default:
          // Non-EtherCAT devices treat the list position as the mode number.
          modeIndex = cbxHomeMode.SelectedIndex;
          break;
      }

      Axes.Axis.Home_Mode = modeIndex;
    }

    /// <summary>
    /// Update
    /// </summary>
    public void UpdateForm(object sender, System.EventArgs e)
    {
      if (!WelredexSys.Device.HasMotion || WelredexSys.Motion.AxisCount == 0)   return;

      // The list is rebuilt only when the servo type changes. Reselecting an axis of the same type
      // keeps the current entries and selection.
      if(Axes.Axis.info.servoType != servoType_prv)
      {
        if(WelredexSys.Device.DeviceType == DevType.EtherCAT)
        {
          switch(Axes.Axis.info.servoType)
          {
            case ServoType.CMC:       Item.homeMode = Item.homeMode_CMC;        break;
            case ServoType.ETS_MC02P: Item.homeMode = Item.homeMode_MC02P;      break;
            default:
              // Drives on firmware 194 and later get mode 121 added to the generic list. The extra
              // entry goes into a copy, so homeMode_E itself is not changed.
              if(WelredexSys.Device.curVer_FW >= 194)
              {
                  var list = new List<string>(Item.homeMode_E);
                  list.Add("121 : EZ ON → STOP");
                  Item.homeMode = list.ToArray();
              }
              else  Item.homeMode = Item.homeMode_E;
              break;
          }
        } 
        servoType_prv = Axes.Axis.info.servoType;
        cbxHomeMode.Items.Clear();
        cbxHomeMode.Items.AddRange(Item.homeMode);
      }

      // Refreshes whichever half is visible; the hidden half is refreshed when it is switched in.
      if(scMain.Panel2Collapsed)   UpdateHomeReturn();
      else                         UpdateTouchProbe();
    }

    public void UpdateHomeReturn()
    {
      // PULSE and NEMO devices select by list position. EtherCAT looks up the entry by its
      // mode-number text, because its list position does not match the mode.
      switch (WelredexSys.Device.DeviceProperty)
      {
        case DeviceProperty.PULSE:
          cbxPosClrMode.SelectedIndex = Axes.Axis.Home_PosClrMode;
          tbxEscapeDist.Text          = Axes.Axis.Home_EscapeDistance.ToString();
          cbxHomeMode.SelectedIndex   = Axes.Axis.Home_Mode;
          break;
        case DeviceProperty.NEMO:
          cbxHomeMode.SelectedIndex   = Axes.Axis.Home_Mode;
          break;
        case DeviceProperty.ETHERCAT:
          // Shows the axis edge value as its Edge enum name.
          btnTouchProbeEdge.Text      = ((Edge)Axes.Axis.TouchProbe_Edge).ToString();
          cbxHomeMode.SelectedIndex   = f.ArrayFind(ElvaVia.Item.homeMode, Axes.Axis.Home_Mode.ToString());
          break;

      }

      if (Axes.Axis.Home_Direction == 1)
      {
        btnDir.Text       = "Dir : (+)";
        btnDir.BackColor  = Color.SlateGray;
        btnDir.ForeColor  = Color.White;
      }
      else
      {
        btnDir.Text       = "Dir : (-)";
        btnDir.BackColor  = Color.White;
        btnDir.ForeColor  = Color.SlateGray;

      }

      if (Axes.Axis.HomeIsBusy == 1)
      {
        btnHommingState.Text = "Homming";
        btnHommingState.BackColor = Color.SlateGray;
        btnHommingState.ForeColor = Color.White;
      }
      else
      {
        btnHommingState.Text = "Ready";
        btnHommingState.BackColor = Color.White;
        btnHommingState.ForeColor = Color.SlateGray;
      }

      // Writing these boxes raises their TextChanged handlers, which parse the text and store the
      // same values back on the axis.
      tbxEzCnt.Text      = Axes.Axis.Home_EzCount.ToString();
      rbxOffDis.Text     = Axes.Axis.Home_Offset.ToString();
    }

    private void cbxHomeMode_MouseClick(object sender, MouseEventArgs e)
    {
      NaviInfo.InfoUpdate("HomeMode");
    }

    private void cbxPosClrMode_MouseClick(object sender, MouseEventArgs e)
    {
      NaviInfo.InfoUpdate("PosClrMode");
    }

    private void t_Home_Tick(object sender, System.EventArgs e)
    {
      try
      {
        // A hidden or loading form, or one with no motion axis, skips the poll. The finally block
        // still clears the running-state flag.
        if(Visible == false)   return;
        if(AppState.IsLoading)   return;
        if(WelredexSys.Device == null || !WelredexSys.Device.HasMotion || WelredexSys.Motion.AxisCount == 0)   return;
        // The HOMERETURN flag is set only for the length of the tick and cleared in finally, even
        // on early return or exception.
        v.runningState |= d.RunningState.HOMERETURN;
        // Only one state button is refreshed per tick: the one in the visible half.
        if(scMain.Panel2Collapsed)
        {
          if (Axes.Axis.HomeIsBusy == 1)
          {
            btnHommingState.Text = "Homming";
            btnHommingState.BackColor = Color.SlateGray;
            btnHommingState.ForeColor = Color.White;
          }
          else
          {
            btnHommingState.Text = (Axes.Axis.HomeSuccess == 1) ? "Success" : "Failed";
            btnHommingState.BackColor = Color.White;
            btnHommingState.ForeColor = Color.SlateGray;
          }
        }
        else
        {
          if (Axes.Axis.HomeIsBusy == 1)
          {
            btnHommingState2.Text = "Homming";
            btnHommingState2.BackColor = Color.SlateGray;
            btnHommingState2.ForeColor = Color.White;
          }
          else
          {
            btnHommingState2.Text = (Axes.Axis.HomeSuccess == 1) ? "Success" : "Failed";
            btnHommingState2.BackColor = Color.White;
            btnHommingState2.ForeColor = Color.SlateGray;
          }

          // Touch-probe polling happens only while the touch-probe half is shown, once per tick
          // for the probe chosen by tpTarget.
          touchProbeState = SafeNativeMethods.ecmSxSt_GetTouchProbeSts(WelredexSys.Motion.ID, Axes.Axis.ID, tpTarget, ref errorCode);
          if(touchProbeState != touchProbeState_f)
          {
            Log.Add(new LogInfo(Axes.Axis.AxisName, "ecmSxSt_GetTouchProbeSts", $"tpTarget : {tpTarget}. tpState : {touchProbeState_f} → {touchProbeState}", errorCode, LogLevel.SETUPCHANGE));
            touchProbeState_f = touchProbeState;
          }

          // Status bit 0 means enabled, bit 1 a stored rising edge, and bit 2 a stored falling
          // edge. Rising is checked first, so status 0x07 shows "RisingEdge stored".
          chkIsEnable.Text            = ((EnableItem)(touchProbeState & 0x01)).ToString();
          chkIsEnable.BackColor       = ((touchProbeState & 0x01) == 0x01) ? Color.SlateGray : Color.White;
          chkIsEnable.ForeColor       = ((touchProbeState & 0x01) == 0x01) ? Color.White : Color.SlateGray;

          chkEdge.Text                = (touchProbeState >> 1 & 0x01) == 0x01 ? "RisingEdge stored" : (touchProbeState >> 2 & 0x01) == 0x01 ? "FallingEdge stored" : "-";

          tpPosition                  = SafeNativeMethods.ecmSxSt_GetTouchProbePos(WelredexSys.Motion.ID, Axes.Axis.ID, tpTarget, ref errorCode);
          if(tpPosition != tpPosition_f)
          {
            Log.Add(new LogInfo(Axes.Axis.AxisName, "ecmSxSt_GetTouchProbePos", $"tpTarget : {tpTarget}. tpPosition : {tpPosition_f} → {tpPosition}", errorCode, LogLevel.SETUPCHANGE));
            tpPosition_f = tpPosition;
          }
          // Stored as text in a disabled box; its TextChanged handler only reads tbxEzCnt.
          tbxTouchProbePosition.Text  = tpPosition.ToString();
        }
      }
      finally
      {
        v.runningState &= ~d.RunningState.HOMERETURN;
      }
    }

    private void btnTouchProbeEdge_Click(object sender, System.EventArgs e)
    {
      // Toggles between 0 and 1 and relabels only if the axis reports the new value back, so a
      // rejected write leaves the old label.
      int tpEdge = (Axes.Axis.TouchProbe_Edge == 0) ? 1 : 0;
      Axes.Axis.TouchProbe_Edge = tpEdge;
      if(Axes.Axis.TouchProbe_Edge == tpEdge)
      {
        btnTouchProbeEdge.Text    = ((Edge)tpEdge).ToString();
      } 
    }

    private void btnSetTouchProbe_Click(object sender, EventArgs e)
    {
      // Collapsing Panel1 shows the touch-probe half. UpdateTouchProbe then loads the probe
      // settings from the drive.
      scMain.Panel1Collapsed = true;
      UpdateTouchProbe();
    }

    private void btnSetHomeReturn_Click(object sender, EventArgs e)
    {
      // A SplitContainer cannot collapse both panels, so collapsing Panel2 brings the homing half
      // back.
      scMain.Panel2Collapsed = true;
    }

    private void UpdateTouchProbe()
    {
      int inPdoType = SafeNativeMethods.ecmSxCfg_GetMioProp(WelredexSys.Motion.ID, Axes.Axis.ID, SafeNativeMethods.EEcmMioPropId.ecmMPID_INPUTPDO_TYPE, ref errorCode);
      Log.Add(new LogInfo(Axes.Axis.AxisName, "ecmSxCfg_GetMioProp", $"ecmMPID_INPUTPDO_TYPE : {inPdoType}", errorCode, LogLevel.CMD));
      // Input PDO type 0 means touch probes are not supported. This is only logged here;
      // chkEnable_CheckedChanged switches the type to 1 when a probe is enabled.
      if(errorCode == 0 && inPdoType == 0)
      {
        Log.Add(new LogInfo(Axes.Axis.AxisName, "UpdateTouchProbe", "InPDOType is not support the TouchProbe"));
      }

      // PerformClick checks the radio button for the current target. Its CheckedChanged handler
      // then sets tpTarget and the colours.
      if(tpTarget == 0)   rdoTouchProbe0.PerformClick();
      else                rdoTouchProbe1.PerformClick();

      Axes.Axis.touchProbeValue[tpTarget] = SafeNativeMethods.ecmSxCfg_GetTouchProbeFunc(WelredexSys.Motion.ID, Axes.Axis.ID, (byte)tpTarget, ref errorCode);
      Log.Add(new LogInfo(Axes.Axis.AxisName, "ecmSxCfg_GetTouchProbeFunc", $"tpTarget : {tpTarget}. touchProbeValue : {Axes.Axis.touchProbeValue[tpTarget]}", errorCode, LogLevel.CMD));

      // The handler is detached while Checked is set, so showing the drive's value does not write
      // a new function value back to the drive.
      chkEnable.CheckedChanged -= chkEnable_CheckedChanged;
      chkEnable.Checked         = (Axes.Axis.touchProbeValue[tpTarget] & 0x01) == 0x01;
      chkEnable.CheckedChanged += chkEnable_CheckedChanged;
      chkEnable.BackColor       = chkEnable.Checked ? Color.SlateGray : Color.White;
      chkEnable.ForeColor       = chkEnable.Checked ? Color.White : Color.SlateGray;

      // Decodes the function value. For example, 0x17 gives enabled, continuous (1), encoder
      // Z-pulse (1), and edge bits 4–5 = 1, which is "Rising Edge". If both edge bits are set (3),
      // "Undefined" is selected.
      eventMode                 = (Axes.Axis.touchProbeValue[tpTarget] >> 1) & 0x01;
      triggerSignal             = (Axes.Axis.touchProbeValue[tpTarget] >> 2) & 0x01;
      triggerEdge               = (Axes.Axis.touchProbeValue[tpTarget] >> 4) & 0x03;

      cbxEventMode.SelectedIndex    = eventMode;
      cbxTriggerSignal.SelectedIndex= triggerSignal;
      cbxTriggerEdge.SelectedIndex  = (triggerEdge == 0x03) ? 0 : triggerEdge;
    }

    private void chkEnable_CheckedChanged(object sender, EventArgs e)
    {
      // The value is rebuilt from zero on every toggle. Unchecking therefore writes 0, which
      // clears every function bit for this probe.
      Axes.Axis.touchProbeValue[tpTarget] = 0;
      if(chkEnable.Checked)
      {
        int inMode = SafeNativeMethods.ecmSxCfg_GetMioProp(WelredexSys.Motion.ID, Axes.Axis.ID, SafeNativeMethods.EEcmMioPropId.ecmMPID_INPUTPDO_TYPE, ref errorCode);
        Log.Add(new LogInfo(Axes.Axis.AxisName, "ecmSxCfg_GetMioProp", $"ecmMPID_INPUTPDO_TYPE : {inMode}", errorCode, LogLevel.CMD));
        if(inMode == 0)
        {
          SafeNativeMethods.ecmSxCfg_SetMioProp(WelredexSys.Motion.ID, Axes.Axis.ID, SafeNativeMethods.EEcmMioPropId.ecmMPID_INPUTPDO_TYPE, 1, ref errorCode);
          Log.Add(new LogInfo(Axes.Axis.AxisName, "ecmSxCfg_SetMioProp", $"ecmMPID_INPUTPDO_TYPE : 1", errorCode, LogLevel.CMD));
        }


        eventMode       = cbxEventMode.SelectedIndex;
        triggerSignal   = cbxTriggerSignal.SelectedIndex;
        triggerEdge     = cbxTriggerEdge.SelectedIndex;
        // The bits are distinct, so these additions act as ORs. For example, Continuous (1),
        // Encoder Z-Pulse (1), Rising Edge (1) give 0x01 + 0x02 + 0x04 + (1 << 4) = 0x17.
        Axes.Axis.touchProbeValue[tpTarget]     += 0x01;
        Axes.Axis.touchProbeValue[tpTarget]     += (byte)(eventMode << 1);
        Axes.Axis.touchProbeValue[tpTarget]     += (byte)(triggerSignal << 2);
        // Shift binds looser than +, so this is 1 << (3 + triggerEdge). "Undefined" sets bit 3,
        // "Rising Edge" bit 4 (0x10) and "Falling Edge" bit 5 (0x20).
        Axes.Axis.touchProbeValue[tpTarget]     += (byte)(1 << 3 + triggerEdge);
        chkEnable.BackColor = Color.SlateGray;
        chkEnable.ForeColor = Color.White;
      }
      else
      {
        chkEnable.BackColor = Color.White;
        chkEnable.ForeColor = Color.SlateGray;
      }
      // Written for both checked and unchecked, so the drive always gets the rebuilt value.
      SafeNativeMethods.ecmSxCfg_SetTouchProbeFunc(WelredexSys.Motion.ID, Axes.Axis.ID, (byte)tpTarget, Axes.Axis.touchProbeValue[tpTarget], ref errorCode);
      Log.Add(new LogInfo(Axes.Axis.AxisName, "ecmSxCfg_SetTouchProbeFunc", $"tpTarget : {tpTarget}. tpValue : {Axes.Axis.touchProbeValue[tpTarget]}", errorCode, LogLevel.CMD));

    }

    private void RdoTouchProbe_CheckedChanged(object sender, EventArgs e)
    {
      var rdo = (RadioButton)sender;
      if(rdo.Checked)
      {
        // The probe number is taken from the button's TabIndex; the designer gives rdoTouchProbe0
        // TabIndex 0 and rdoTouchProbe1 TabIndex 1.
        tpTarget          = rdo.TabIndex;
        rdo.BackColor     = Color.SlateGray;
        rdo.ForeColor     = Color.White;
      }
      else
      {
        rdo.BackColor     = Color.White;
        rdo.ForeColor     = Color.SlateGray;
      }
    }

    private void formHomeReturn_MouseEnter(object sender, EventArgs e)
    {
      // Wired to both Enter and MouseEnter, so focus or hover marks this form as the current form
      // type.
      EventManager.T.CurrentFormType = d.formType.HOMERETURN;
    }

    private void formHomeReturn_Activated(object sender, EventArgs e)
    {
    }

    protected override void Dispose(bool disposing)
    {
      // Exceptions during disposal are logged instead of thrown, so closing the form does not fail
      // on them.
      try
      {
        if (disposing && (components != null))
        {
          components.Dispose();
        }
        base.Dispose(disposing);
      }
      catch(NullReferenceException ex)
      {
        Log.Add(new LogInfo(Text, "Disspose", ex));
      }
      catch(Exception ex)
      {
        Log.Add(new LogInfo(Text, "Disspose", ex));
      }
    }
  }
}
