/*
 * Windows form that collects a list of X and Y reference points with rounding data for two
 * selected motion axes, then hands them to native motion calls as one object and starts it. The
 * base form drives a mode sequence. Mode_Init picks the first two axes, Mode_Setup and
 * Register_Setup show and write direction, coordinate mode and speed pattern, and Mode_Point_PG
 * with Register_PG add points to the list view. The list view is the only store of points, and
 * btnStart_Click reads its rows back in order. The axis mask, shared through AxisMask, follows the
 * X and Y choices from the grid and from outside mask changes, and is republished when the form is
 * entered.
 */
using System;
using ElvaVia;
using System.Windows.Forms;
using System.ComponentModel;

namespace QualeRio.MotionControl
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class formMpr2X : formBase_Adv
    {
        /// <summary>
        /// Property-grid objects. pgSetup holds axis, direction, coordinate and speed settings, and
        /// pgPoint holds the point being entered or edited; each is shown in pgItem by its matching
        /// mode.
        /// </summary>
        private MprSetup pgSetup = new MprSetup();
        private MprPoint pgPoint = new MprPoint();

        /// <summary>
        /// Bit set of the selected axes, each adding 1 &lt;&lt; ID; axes 0 and 2 give 1 + 4 = 5.
        /// Incoming masks are compared with it to ignore repeats.
        /// </summary>
        private int               axisMask   = 0 ;
        /// <summary>
        /// Index passed to every speed-pattern call and every native call of this form, so all of
        /// them address the same slot.
        /// </summary>
        private int               ixIndex    = 0 ;

        /// <summary>
        /// Copied from pgSetup only in Register_Setup; btnStart_Click passes them to object
        /// creation and start.
        /// </summary>
        private bool isAbsPosMode  = false ;
        private bool isReverseDir  = false ;

        /// <summary>
        /// Handle returned by object creation in btnStart_Click and reused for every reference
        /// point, the build and the start that follow.
        /// </summary>
        private IntPtr obj      = IntPtr.Zero;

        /// <summary>
        /// Axis indexes, X in slot 0 and Y in slot 1; the native axis mapping receives them in that
        /// order.
        /// </summary>
        private int[]  selAxisIndex = new int[2];

        /// <summary>
        /// Starting values shown by Mode_Point_PG, where roundData is both cast to the round data
        /// type enum and shown as text.
        /// </summary>
        private double posX     = 0 ;
        private double posY     = 0 ;
        private int    roundData = 0 ;

        private System.ComponentModel.IContainer components = null;

        public formMpr2X()
        {
            // InitForm needs the controls created here, and ModeChange with the setup button then
            // enters the base mode sequence.
            this.InitializeComponent();
            this.InitForm();
            this.ModeChange(this.btnSetup, null);
            // Handlers on these static events keep this form referenced until form_FormClosing
            // removes them.
            AxisMask.axisMaskChangeEvent += AxisMaskChangeEvent;
            WelredexSys.deviceNumberChangeEvent += DeviceIndexChangeEvent;
        }

        /// <summary>
        /// Any device number change closes the form instead of re-reading the axes.
        /// </summary>
        private void DeviceIndexChangeEvent(object sender, EventArgs e)
        {
            this.Close();
        }

        private void AxisMaskChangeEvent(object sender, AxisMaskChangeEventArgs e )
        {
            // A mask equal to the stored one does nothing, not even the refresh.
            if ( this.axisMask == e.axisMask ) return ;

            // Only in INIT or Setup mode is the new selection taken over; in other modes the mask
            // is ignored and only the displays are refreshed.
            if ( this.RegisterMode == Item.RunMode.INIT || this.RegisterMode == Item.RunMode.Setup )
            {
                // The grid shows the new mask. It is assigned to the field only after the loop.
                this.pgSetup.AxisMask = e.axisMask.ToString();

                // count advances for each selected axis, so the first two selected axes in list
                // order fill the X and Y slots.
                int count = 0 ;
                // If axes with IDs 1, 3 and 4 are selected, axis 1 fills X and axis 3 fills Y,
                // while axis 4 is counted but takes no slot. With only one selected axis the Y
                // slot keeps its previous value.
                foreach ( var i in WelredexSys.Motion.axisList )
                {
                    if ( i.isSelected )
                    {
                        if ( count == 0 )
                        {
                            this.selAxisIndex[0]  = i.info.axisIndex;
                            this.pgSetup.AxisX    = i.ID ;
                        }
                        else if ( count == 1 )
                        {
                            this.selAxisIndex[1]  = i.info.axisIndex;
                            this.pgSetup.AxisY    = i.ID ;
                        }
                        count ++ ;
                    }
                }

                this.axisMask = e.axisMask;
            }

            this.pgItem.Refresh();
            this.lvwItem.Refresh();
        }

        private void InitForm()
        {
            // Without a motion-capable device every control is disabled and RegisterMode is not
            // set.
            if ( WelredexSys.Device == null || !WelredexSys.Device.HasMotion )
            {
                QualeRio.ControlEnable.Enable(this.Controls, false);
                return;
            }
            
            // Fewer than two axes is only logged; the controls stay enabled, but no columns are
            // added and RegisterMode is not set.
            if ( WelredexSys.Motion.AxisCount < 2 )
            {
                Log.Add(new LogInfo("IxMprLin2X", "InitForm", "MPR2X required 2 axis"));            
                return ;
            }

            this.btnFunc1.Visible = false;
            this.chkMode1.Visible = false;
            this.chkMode2.Visible = false;
            // Column order is fixed: sub-items 1 to 4 are X, Y, data type and data, the indexes
            // every reader of the list uses.
            this.lvwItem.Columns.Add("No",         30, HorizontalAlignment.Center);
            this.lvwItem.Columns.Add("Axis X",    100, HorizontalAlignment.Center);
            this.lvwItem.Columns.Add("Axis Y",    100, HorizontalAlignment.Center);
            this.lvwItem.Columns.Add("DataType",  100, HorizontalAlignment.Center);
            this.lvwItem.Columns.Add("Data",       80, HorizontalAlignment.Center);

            // Only reached when a motion device with at least two axes is present.
            this.RegisterMode     = Item.RunMode.INIT;
        }

        protected override void Mode_Init()
        {
            // Any exception is logged and leaves RegisterMode unchanged, since the switch to Setup
            // is the last step in the try block.
            try
            {
                // Clears every selection, so only the first two axes are selected afterwards.
                WelredexSys.Motion.axisList.ForEach(x => x.isSelected = false);
                WelredexSys.Motion[0].isSelected = true;
                WelredexSys.Motion[1].isSelected = true;

                this.selAxisIndex[0] = WelredexSys.Motion[0].info.axisIndex;
                this.selAxisIndex[1] = WelredexSys.Motion[1].info.axisIndex;

                // Mask built from the two IDs; IDs 0 and 1 give 1 + 2 = 3. It is published through
                // AxisMask.CurrentAxisMask below.
                this.axisMask  = (1 << WelredexSys.Motion[0].ID) + (1 << WelredexSys.Motion[1].ID);

                WelredexSys.Motion.MxAxesCount =  2 ;
                AxisMask.CurrentAxisMask = this.axisMask;
                this.RegisterMode     = Item.RunMode.Setup;

            }
            catch ( Exception ex)
            { Log.Add(new LogInfo("FormMpr2X", "Mode_Init", ex));       }        
        }

        protected override void Mode_Setup()
        {
            // The grid is set from the stored slots, overwriting anything an earlier mask event
            // wrote.
            this.pgSetup.AxisX = this.selAxisIndex[0];
            this.pgSetup.AxisY = this.selAxisIndex[1];
            
            // Mask shown as decimal text, for example 3 for axes 0 and 1.
            this.pgSetup.AxisMask                 = this.axisMask.ToString();
            this.pgSetup.IsReverseDirection       = (this.isReverseDir) ? EnableItem.Enable : EnableItem.Disable ;
            this.pgSetup.IsAbsPosMode             = ( this.isAbsPosMode ) ? Item.CoordinateType.Absolute : Item.CoordinateType.Incremental ;

            // Speed settings are read into pgSetup's fields by reference each time Setup is shown,
            // so the grid starts from the values currently held for ixIndex.
            WelredexSys.Motion.IxGetSpeedPattern(this.ixIndex, 
                                     ref this.pgSetup.speedMode, 
                                     ref this.pgSetup.speedType, 
                                     ref this.pgSetup.work,
                                     ref this.pgSetup.accel, 
                                     ref this.pgSetup.decel, 
                                     ref this.pgSetup.init, 
                                     ref this.pgSetup.end,
                                     ref errorCode );

            this.pgItem.SelectedObject = pgSetup;
            this.pgItem.Refresh();
        }

        protected override void Mode_Point_PG()
        {
            this.pgPoint.RoundDataType = (Item.RoundDataType)this.roundData;
            this.pgPoint.RoundData     = this.roundData.ToString();
            this.pgPoint.PositionX     = this.posX.ToString();
            this.pgPoint.PositionY     = this.posY.ToString();

            this.pgItem.SelectedObject = this.pgPoint;
            this.pgItem.Refresh();
        }

        protected override void form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clicking Stop first issues a decelerating stop for ixIndex before the event handlers
            // are removed.
            this.btnStop.PerformClick();
            AxisMask.axisMaskChangeEvent   -= AxisMaskChangeEvent;
            WelredexSys.deviceNumberChangeEvent -= DeviceIndexChangeEvent;
        }

        protected override void Register_Setup()
        {
            // Grid enums are turned back into the booleans that btnStart_Click uses.
            this.isReverseDir      = this.pgSetup.IsReverseDirection.Equals(EnableItem.Enable) ;
            this.isAbsPosMode      = this.pgSetup.IsAbsPosMode.Equals(Item.CoordinateType.Absolute) ;
            
            // The speed pattern is written for ixIndex before any point can be registered.
            WelredexSys.Motion.IxSetSpeedPattern(this.ixIndex,
                                     this.pgSetup.speedMode,
                                     this.pgSetup.speedType,
                                     this.pgSetup.work,
                                     this.pgSetup.accel,
                                     this.pgSetup.decel,
                                     this.pgSetup.init,
                                     this.pgSetup.end,
                                     ref errorCode);

            this.RegisterMode = Item.RunMode.PointRegister_PG;
        }

        protected override void Register_PG()
        {
            double temp = 0;
            int    num  = 0 ;
            // Each field must parse, or the first bad one is blanked and shown again and no row is
            // added. Positions parse as double and the round data as int.
            if (!double.TryParse(this.pgPoint.PositionX, out temp)) { this.pgPoint.PositionX = "";  this.pgItem.Refresh(); return; }
            if (!double.TryParse(this.pgPoint.PositionY, out temp)) { this.pgPoint.PositionY = "";  this.pgItem.Refresh(); return; }
            if (!int.TryParse(this.pgPoint.RoundData, out num)) { this.pgPoint.RoundData = "";  this.pgItem.Refresh(); return; }

            // The row label is the count before adding, so rows are numbered from 0, matching the
            // point index used by btnStart_Click.
            this.lvwItem.Items.Add((this.lvwItem.Items.Count).ToString());
            this.lvwItem.Items[this.lvwItem.Items.Count - 1].SubItems.Add(this.pgPoint.PositionX);
            this.lvwItem.Items[this.lvwItem.Items.Count - 1].SubItems.Add(this.pgPoint.PositionY);
            this.lvwItem.Items[this.lvwItem.Items.Count - 1].SubItems.Add(this.pgPoint.RoundDataType.ToString());
            this.lvwItem.Items[this.lvwItem.Items.Count - 1].SubItems.Add(this.pgPoint.RoundData);
            this.lvwItem.Items[this.lvwItem.Items.Count - 1].EnsureVisible();
        }

        protected override void btnClear_Click(object sender, EventArgs e)
        {
            // Removes every point and returns to point entry.
            this.lvwItem.Items.Clear();
            this.RegisterMode = Item.RunMode.PointRegister_PG;
        }

        protected override void lvwItem_Click(object sender, EventArgs e)
        {
            this.lvwItem.ItemClick();

            // Copies the clicked row into pgPoint, so it can be edited in the grid and written
            // back by btnModify_Click.
            this.pgPoint.PositionX    = this.lvwItem.FocusedItem.SubItems[1].Text;
            this.pgPoint.PositionY    = this.lvwItem.FocusedItem.SubItems[2].Text;
            // The data type column holds the enum's name written by ToString and is converted back
            // here.
            this.pgPoint.RoundDataType= EnumHelper.ToEnum<Item.RoundDataType>(this.lvwItem.FocusedItem.SubItems[3].Text);
            this.pgPoint.RoundData    = this.lvwItem.FocusedItem.SubItems[4].Text;

            this.pgItem.SelectedObject = this.pgPoint;
            this.pgItem.Refresh();
        }

        protected override void btnModify_Click(object sender, EventArgs e)
        {
            // Nothing to change without rows or without a focused row.
            if ( this.lvwItem.Items.Count == 0 ) return ;
            if ( this.lvwItem.FocusedItem == null ) return ;

            double temp = 0;
            if (!double.TryParse(this.pgPoint.PositionX, out temp)) { this.pgPoint.PositionX = "";  this.pgItem.Refresh(); return; }
            if (!double.TryParse(this.pgPoint.PositionY, out temp)) { this.pgPoint.PositionY = "";  this.pgItem.Refresh(); return; }
            // Here the round data only needs to parse as double, so a fractional value is accepted
            // into the row.
            if (!double.TryParse(this.pgPoint.RoundData, out temp)) { this.pgPoint.RoundData = "";  this.pgItem.Refresh(); return; }

            // The focused row is overwritten in place, and its number in column 0 stays.
            this.lvwItem.FocusedItem.SubItems[1].Text = this.pgPoint.PositionX ;
            this.lvwItem.FocusedItem.SubItems[2].Text = this.pgPoint.PositionY ;
            this.lvwItem.FocusedItem.SubItems[3].Text = this.pgPoint.RoundDataType.ToString() ;
            this.lvwItem.FocusedItem.SubItems[4].Text = this.pgPoint.RoundData ;
            this.lvwItem.Refresh();
        }

        protected override void btnStart_Click(object sender, EventArgs e)
        {
            // Buffer reused for the X and Y positions of each point in turn.
            double[] refPos      = new double[2] ;
            double   roundData   =  0 ;
            int      roundTypeInt=  0 ;

            // Steps run in order: map the two axes, clear the pool, create the object with the
            // point count, set each point, build, start. Each step is logged, and a nonzero
            // errorCode after mapping, clearing, creating or any point ends the method before
            // later steps.
            ElvaVia.EtherCAT.SafeNativeMethods.ecmIxCfg_MapAxes(WelredexSys.Motion.ID,
                                                                this.ixIndex,
                                                                2,
                                                                new int[] { this.selAxisIndex[0], this.selAxisIndex[1] }, ref errorCode );
            Log.Add(new LogInfo(this.ixIndex.ToString(), "ecmIxCfg_MapAxes", string.Format("netID = {0}. Axis_X = {1}. Axis_Y = {2}",
                                                                                                                        WelredexSys.Motion.ID, 
                                                                                                                        WelredexSys.Motion[this.selAxisIndex[0]].ID, 
                                                                                                                        WelredexSys.Motion[this.selAxisIndex[1]].ID), errorCode, LogLevel.CMD));

            if ( this.errorCode != 0 ) return ; 
            ElvaVia.EtherCAT.SafeNativeMethods.ecmIxCfg_MPRLin2X_ClearPool(WelredexSys.Motion.ID, this.ixIndex, ref errorCode);
            Log.Add(new LogInfo(this.ixIndex.ToString(), "MPRLin2X_ClearPool", "", errorCode, LogLevel.CMD));
            if ( this.errorCode != 0 ) return ; 

            // The point count given here is the same list count the loop below walks.
            this.obj = ElvaVia.EtherCAT.SafeNativeMethods.ecmIxCfg_MPRLin2X_AddNewObj(WelredexSys.Motion.ID, this.ixIndex, (uint)this.lvwItem.Items.Count, this.isAbsPosMode, ref errorCode);
            Log.Add(new LogInfo(this.ixIndex.ToString(), "ecmIxCfg_MPRLin2X_AddNewObj", string.Format("netID = {0}. numRefPoint = {1}. isAbsMode = {2}", 
                                                                                                                        WelredexSys.Motion.ID, 
                                                                                                                        this.lvwItem.Items.Count, 
                                                                                                                        this.isAbsPosMode), errorCode, LogLevel.CMD));
            if ( this.errorCode != 0 ) return ;

            for ( int i = 0 ; i < this.lvwItem.Items.Count ; i++ )
            {
                // Values are converted from the row text, which the entry checks in Register_PG
                // and btnModify_Click made parseable.
                refPos[0]      = Convert.ToDouble(this.lvwItem.Items[i].SubItems[1].Text);
                refPos[1]      = Convert.ToDouble(this.lvwItem.Items[i].SubItems[2].Text);
                roundTypeInt   = EnumHelper.ToEnumInt<Item.RoundDataType>(this.lvwItem.Items[i].SubItems[3].Text);
                roundData      = Convert.ToDouble(this.lvwItem.Items[i].SubItems[4].Text);
                // Point index i follows list order, so the rows are sent in the order they appear.
                ElvaVia.EtherCAT.SafeNativeMethods.ecmIxCfg_MPRLin2X_SetRefPoint(WelredexSys.Motion.ID, this.ixIndex, this.obj, i, refPos, roundData, roundTypeInt, ref errorCode);
                Log.Add(new LogInfo(this.ixIndex.ToString(), "ecmIxCfg_MPRLin2X_SetRefPoint", string.Format("netID = {0}. pointIndex = {1}. roundData = {2}. roundType = {3}", WelredexSys.Motion.ID, i, roundData, roundTypeInt), errorCode, LogLevel.CMD));
                if ( this.errorCode != 0 ) return ;
            }

            // One zero-filled slot per point is passed to the build call.
            double[] startOffsetPosition = new double[this.lvwItem.Items.Count];
            ElvaVia.EtherCAT.SafeNativeMethods.ecmIxCfg_MPRLin2X_BuildObj(WelredexSys.Motion.ID, this.ixIndex, this.obj, startOffsetPosition, ref errorCode);
            Log.Add(new LogInfo(this.ixIndex.ToString(), "ecmIxCfg_MPRLin2X_BuildObj", string.Format("netID = {0}", WelredexSys.Motion.ID ), errorCode, LogLevel.CMD));

            // Start uses the handle and the direction chosen in Register_Setup.
            ElvaVia.EtherCAT.SafeNativeMethods.ecmIxMot_MPRLin2X_Start(WelredexSys.Motion.ID, this.ixIndex, this.obj, this.isReverseDir, ref errorCode);
            Log.Add(new LogInfo(this.ixIndex.ToString(), "ecmIxMot_MPRLin2X_Start", string.Format("netID = {0}. isReverse = {1}", WelredexSys.Motion.ID, this.isReverseDir), errorCode, LogLevel.CMD));
        }

        protected override void btnStop_Click(object sender, EventArgs e)
        {
            // Arguments 1 and 0 are the decelerating-stop and no-wait flags, as the log line
            // records.
            ElvaVia.EtherCAT.SafeNativeMethods.ecmIxMot_Stop(WelredexSys.Motion.ID, this.ixIndex, 1, 0, ref errorCode);
            Log.Add(new LogInfo(this.ixIndex.ToString(), "ecmIxMot_Stop", string.Format("netID = {0}. isDecelStop = 1. isWaitCompt = 0", WelredexSys.Motion.ID), errorCode, LogLevel.CMD));
        }

        protected override void form_Enter(object sender, EventArgs e)
        {
            base.form_Enter(sender, e);

            // On entering, the form republishes its own mask so the shared selection matches its
            // axes; this is skipped without a motion device.
            if ( WelredexSys.Device != null && WelredexSys.Device.HasMotion ) 
                AxisMask.CurrentAxisMask = this.axisMask ;
        }

        protected override void pgItem_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            if (e.ChangedItem.Value.ToString() is string) {; }
            else { return; }

            // The grid label picks the slot, and the mask is rebuilt from both slots with 1 <<
            // index; X = 0 and Y = 2 give 1 + 4 = 5.
            switch ( e.ChangedItem.Label ) 
            {
                case "Axis X" :
                    this.selAxisIndex[0] = this.pgSetup.AxisX;
                    this.axisMask  = (1 << selAxisIndex[0]) + (1 << selAxisIndex[1]);
                    this.pgSetup.AxisMask = this.axisMask.ToString();
                    break ;

                case "Axis Y" :
                    this.selAxisIndex[1] = this.pgSetup.AxisY;
                    this.axisMask = (1 << selAxisIndex[0]) + (1 << selAxisIndex[1]);
                    this.pgSetup.AxisMask = this.axisMask.ToString();
                    break ;
            }

            // Refreshed for every property change so the shown mask stays current.
            this.pgItem.Refresh() ;
        }
        #region "Designer Code"

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, and base disposal runs
            // in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // pgItem
            // 
            this.pgItem.Size = new System.Drawing.Size(139, 257);
            // 
            // rtbPoint
            // 
            this.rtbPoint.Size = new System.Drawing.Size(159, 255);
            // 
            // formMpr2X
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(813, 483);
            this.Name = "formMpr2X";
            this.Text = " MPR 2x";
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
