/*
 * Hosts a docked form, titled "Collision Avoidance", that edits one collision-avoidance setting of
 * the motion device through a property grid and sends it with native ecmCollA_* calls. On
 * construction it embeds a ucCollal view, checks the library version that gates every device call,
 * and loads the current index's settings with UpdateInfo. Each grid edit updates a cached field or
 * ucColla, then resends the whole environment with ecmCollA_SetEnv. The Enable button resends the
 * environment and then toggles the enable flag. The numeric setup values live on ucColla, the axis
 * IDs, stop flags and index live in this form's fields, and CollaItem is only the grid's view of
 * them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;
using ElvaVia;
using ElvaVia.EtherCAT;

namespace QualeRio.MotionControl
{
    [ComVisible(false)]
    public partial class formCollA : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Embedded view created in InitForm. Its subOrAdd, lessOrGrater and limit fields are the
        /// values this form passes to ecmCollA_SetEnv, so they must be set before any SetEnv call.
        /// </summary>
        ucCollal ucColla;

        public enum SubOrAdd
        {
            Subtraction,
            Addition
        }

        public enum LessOrGrater
        {
            Less,
            Grater
        }

        /// <summary>
        /// Object shown in pgItem. Both grid handlers match each DisplayName as a literal string,
        /// so renaming one needs the same change in both switches. MasterAxis and SlaveAxis are
        /// positions in WelredexSys.Motion.axisList, not device axis IDs.
        /// </summary>
        public class CollaItem
        {
            [Category("Axis"), DisplayName("CollA Index")]
            public ElvaVia.Item.Index CollaIndex { get; set; }

            [Category("Axis"), DisplayName("Master Axis"), TypeConverter(typeof(AxisIndexConverter))]
            public int MasterAxis { get; set; }

            [Category("Axis"), DisplayName("Slave Axis"), TypeConverter(typeof(AxisIndexConverter))]
            public int SlaveAxis { get; set; }

            [Category("Setup"), DisplayName("SubOrAdd")]
            public SubOrAdd SubOrAdd { get; set; }

            [Category("Setup"), DisplayName("LessOrGrater")]
            public LessOrGrater LessOrGrater { get; set; }

            /// <summary>
            /// Kept as text for the grid; the Limit handler parses it and writes the parsed number
            /// back.
            /// </summary>
            [Category("Setup"), DisplayName("Limit")]
            public string Limit { get; set; }

            [Category("StopMode"), DisplayName("Master StopMode")]
            public ElvaVia.Item.StopMode MasterStopMode { get; set; }

            [Category("StopMode"), DisplayName("Slave StopMode")]
            public ElvaVia.Item.StopMode SlaveStopMode { get; set; }
        }
        CollaItem collaItem;

        /// <summary>
        /// Backing field for IsEnable; it is set from the device in UpdateInfo and flipped by the
        /// Enable button.
        /// </summary>
        bool isEnable;

        /// <summary>
        /// Device axis IDs, not list positions, passed to ecmCollA_SetEnv and filled by
        /// ecmCollA_GetEnv in UpdateInfo.
        /// </summary>
        int masterAxisID = 0;    //마스터축을 구분하기 위한 초기화 
        int slaveAxisID = 1;      //슬레이브축을 구분하기 위한 초기화 
        bool isMasterDecelStop = false;    //마스터축의 정지 상태 판단 초기화
        bool isSlaveDecelStop = false;     //슬레이브축의 정지 상태 판단 초기화
        /// <summary>
        /// The index actually sent in every native call; it changes only through the CollA Index
        /// grid handler.
        /// </summary>
        ElvaVia.Item.Index collaIndex = ElvaVia.Item.Index.Index_0; //CollaIndex 초기화
        /// <summary>
        /// Shared output of every native call. Each call overwrites it and the log entry after it
        /// records it, so it holds only the last call's result.
        /// </summary>
        int errorCode = 0;

        /// <summary>
        /// Out buffers for ecmCollA_GetEnv; tempLimit is also reused as the parse target for the
        /// Limit grid item.
        /// </summary>
        int tempSubOrAdd = 0;
        int tempLessOrGrater = 0;
        double tempLimit = 0.0;

        bool isMatchVersion = true;             //라이브러리 버전 호환 상태 판단 초기화
        string matchedVersion = "1.4.3.3";      //충돌방지(Colla) 기능의 함수를 적용하기 위한 1.4.3.3 라이브러리 버전명 초기화

        StringBuilder sb = new StringBuilder();

        /// <summary>
        /// InitForm must run after InitializeComponent because it fills pnlMain and pgItem, which
        /// are created there.
        /// </summary>
        public formCollA()
        {
            InitializeComponent();
            InitForm();
            pgItem.SetParent(this);

            // In Expert style the form may only float and cannot be docked.
            if (AppSetup.t.style.StyleMode == d.StyleMode.Expert) DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Float;
        }


        /// <summary>
        /// Replaces any content of pnlMain with a fresh ucCollal. It then either disables the
        /// controls when there is no motion device, or checks the library version and loads the
        /// current index's settings into the grid. Without a device, pgItem gets no SelectedObject
        /// and UpdateInfo is not called.
        /// </summary>
        void InitForm()
        {
            pnlMain.Controls.Clear();
            ucColla = new ucCollal() { Dock = DockStyle.Fill };
            pnlMain.Controls.Add(ucColla);
            ucColla.Invalidate();

            collaItem = new CollaItem() { CollaIndex = Item.Index.Index_0 };

            if (WelredexSys.Device == null || !WelredexSys.Device.HasMotion)
            {
                Controls.Enable(false);
            }
            else
            {
                // up to the version 1.4.3.2, ecmCollA_SetEnv, and ecmCollA GetEnv functions must accept 5 arguments.
                //                            ecmCollA_SetStopMode, ecmCollA_GetStopMode functions are not provided.

                Version libVer;
                if (Version.TryParse(WelredexSys.Device.ver_Lib, out libVer))
                    isMatchVersion = libVer >= new Version(matchedVersion);

                UpdateInfo();
                pgItem.SelectedObject = collaItem;
                pgItem.Refresh();
            }
        }

        /// <summary>
        /// Runs after a grid edit has been stored in collaItem. It copies the new value into the
        /// matching field or ucColla. Then, for every label including unlisted ones, it resends the
        /// whole environment with ecmCollA_SetEnv and redraws ucColla.
        /// </summary>
        private void pgItem_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            if (!isMatchVersion) return;    //조건이 false이면 함수 종료

            string value = e.ChangedItem.Value.ToString();

            switch (e.ChangedItem.Label)
            {
                case "CollA Index":
                    {
                        // Switching index reloads all settings of the new index from the device,
                        // so the SetEnv below writes them back unchanged.
                        collaIndex = EnumHelper.ToEnum<Item.Index>(value);
                        UpdateInfo();
                        break;
                    }
                case "Master Axis":
                    {
                        // Finds the grid value's position through Item.axisIndex, then takes the
                        // device ID stored on that Motion entry.
                        masterAxisID = WelredexSys.Motion[Item.axisIndex.ArrayFind(value, false)].ID;
                        break;
                    }
                case "Slave Axis":
                    {
                        slaveAxisID = WelredexSys.Motion[Item.axisIndex.ArrayFind(value, false)].ID;
                        break;
                    }
                case "SubOrAdd":
                    {
                        ucColla.subOrAdd = EnumHelper.ToEnumInt<SubOrAdd>(value);
                        break;
                    }
                case "LessOrGrater":
                    {
                        ucColla.lessOrGrater = EnumHelper.ToEnumInt<LessOrGrater>(value);
                        break;
                    }
                case "Limit":
                    {
                        // Non-numeric text falls back to 50000.0. Writing the parsed value back
                        // and refreshing makes the grid show the number actually sent, so typing
                        // "abc" shows 50000.
                        if (double.TryParse(value, out tempLimit) == false) tempLimit = 50000.0;
                        ucColla.limit = tempLimit;
                        collaItem.Limit = tempLimit.ToString();
                        pgItem.Refresh();
                        break;
                    }
                case "Master StopMode":
                    {
                        isMasterDecelStop = EnumHelper.ToEnumBool<Item.StopMode>(value);
                        // ecmCollA_SetStopMode takes both flags, so the cached slave flag is
                        // resent unchanged alongside the new master flag.
                        SafeNativeMethods.ecmCollA_SetStopMode(WelredexSys.Device.ID, (int)collaIndex, isMasterDecelStop, isSlaveDecelStop, ref errorCode); //Master Axis StopMode
                        Log.Add(new LogInfo("Colla", "ecmCollA_SetStopMode", $"collaIndex = {(int)collaIndex}, isMasterDecelStop = {isMasterDecelStop}, isSlaveDecelStop = {isSlaveDecelStop}", errorCode, LogLevel.CMD));    //명령 로그 표시
                        break;
                    }
                case "Slave StopMode":
                    {
                        isSlaveDecelStop = EnumHelper.ToEnumBool<Item.StopMode>(value);
                        SafeNativeMethods.ecmCollA_SetStopMode(WelredexSys.Device.ID, (int)collaIndex, isMasterDecelStop, isSlaveDecelStop, ref errorCode); //Slave Axis StopMode
                        Log.Add(new LogInfo("Colla", "ecmCollA_SetStopMode", $"collaIndex = {(int)collaIndex}, isMasterDecelStop = {isMasterDecelStop}, isSlaveDecelStop = {isSlaveDecelStop}", errorCode, LogLevel.CMD));    //명령 로그 표시
                        break;
                    }
            }

            // Sent after every handled edit, including index and stop-mode changes, with the
            // index, axis IDs and ucColla values as they are now.
            SafeNativeMethods.ecmCollA_SetEnv(WelredexSys.Device.ID, (int)collaIndex, masterAxisID, slaveAxisID, ucColla.subOrAdd, ucColla.lessOrGrater, ucColla.limit, ref errorCode);  //충돌방지 기능을 적용하기 위해서 방법 1 (set 함수 이용)
            Log.Add(new LogInfo("Colla", "ecmCollA_SetEnv", $"collaIndex = {(int)collaIndex}, masterAxis = {masterAxisID}, slaveAxis = {slaveAxisID}, SubOrAdd = {ucColla.subOrAdd}, LessOrGrater = {ucColla.lessOrGrater}, Limit = {ucColla.limit}", errorCode, LogLevel.CMD));    //명령 로그 표시
            ucColla.Invalidate();
        }

        /// <summary>
        /// Reads the environment and stop flags of collaIndex from the device and copies them into
        /// ucColla and the cached fields. It then turns axis IDs into list positions for the grid
        /// and reads the enable state. It must run before SetEnv for a newly chosen index, because
        /// SetEnv resends these cached values.
        /// </summary>
        void UpdateInfo()
        {
            if (!isMatchVersion) return;    //조건이 false이면 함수 종료

            SafeNativeMethods.ecmCollA_GetEnv(WelredexSys.Device.ID, (int)collaIndex, ref masterAxisID, ref slaveAxisID, ref tempSubOrAdd, ref tempLessOrGrater, ref tempLimit, ref errorCode);      //충돌방지 기능을 적용하기 위해서 방법 2 (get 함수 이용)
            ucColla.subOrAdd = tempSubOrAdd;
            ucColla.lessOrGrater = tempLessOrGrater;
            ucColla.limit = tempLimit;

            //StopMode 함수 (추가함수)
            SafeNativeMethods.ecmCollA_GetStopMode(WelredexSys.Device.ID, (int)collaIndex, ref isMasterDecelStop, ref isSlaveDecelStop, ref errorCode);

            // A device ID of 0 is replaced with the first axis's ID. FindIndex then gives that
            // axis's list position, or -1 when no axis has the ID.
            if (masterAxisID == 0) masterAxisID = WelredexSys.Motion[0].ID;       //초기화
            collaItem.MasterAxis = WelredexSys.Motion.axisList.FindIndex(x => x.ID == masterAxisID);

            if (slaveAxisID == 0) slaveAxisID = WelredexSys.Motion[0].ID;         //초기화
            collaItem.SlaveAxis = WelredexSys.Motion.axisList.FindIndex(x => x.ID == slaveAxisID);

            collaItem.SubOrAdd = (SubOrAdd)ucColla.subOrAdd;
            collaItem.LessOrGrater = (LessOrGrater)ucColla.lessOrGrater;
            collaItem.Limit = tempLimit.ToString();

            // A true decel flag becomes StopMode value 1 and false becomes 0; grid edits convert
            // back with EnumHelper.ToEnumBool.
            collaItem.MasterStopMode = (ElvaVia.Item.StopMode)(isMasterDecelStop ? 1 : 0) ;
            collaItem.SlaveStopMode = (ElvaVia.Item.StopMode)(isSlaveDecelStop ? 1 : 0) ;

            // Assigning through the property also recolors btnEnable to match the device state.
            IsEnable = SafeNativeMethods.ecmCollA_GetEnable(WelredexSys.Device.ID, (int)collaIndex, ref errorCode);

            pgItem.Refresh();
        }

        /// <summary>
        /// Enable state as last read from or sent to the device. The setter makes the button slate
        /// gray with white text when true, and white with black text when false.
        /// </summary>
        public bool IsEnable
        {
            get { return isEnable; }
            set
            {
                isEnable = value;
                btnEnable.BackColor = value ? Color.SlateGray : Color.White;
                btnEnable.ForeColor = value ? Color.White : Color.Black;
            }
        }

        /// <summary>
        /// Redraws ucColla whenever the form size changes.
        /// </summary>
        private void formCollA_Resize(object sender, EventArgs e)
        {
            ucColla.Invalidate();
        }

        /// <summary>
        /// Resends the environment before SetEnable, so the device holds the grid's current
        /// settings when the flag changes. The local state is flipped before the calls, whatever
        /// errorCode they return.
        /// </summary>
        private void btnEnable_Click(object sender, EventArgs e)
        {
            if (isMatchVersion == false)                            //라이브러리 버전이 낮으면 충돌 방지(Colla) 함수를 적용할 수 없음
            {
                Log.Add(new LogInfo("Colla", "Enable", $"Unsupported function. {matchedVersion} or higher lib version is Required", errorCode, LogLevel.CMD));    //명령 로그 표시
                return;
            }
            IsEnable = !IsEnable;

            SafeNativeMethods.ecmCollA_SetEnv(WelredexSys.Device.ID, (int)collaIndex, masterAxisID, slaveAxisID, ucColla.subOrAdd, ucColla.lessOrGrater, ucColla.limit, ref errorCode);    //충돌방지 기능을 적용하기 위해서 방법 1 (set 함수 이용)
            Log.Add(new LogInfo("Colla", "ecmCollA_SetEnv", $"collaIndex = {(int)collaIndex}, masterAxis = {masterAxisID}, slaveAxis = {slaveAxisID}, SubOrAdd = {ucColla.subOrAdd}, LessOrGrater = {ucColla.lessOrGrater}, Limit = {ucColla.limit}", errorCode, LogLevel.CMD));    //명령 로그 표시
            SafeNativeMethods.ecmCollA_SetEnable(WelredexSys.Device.ID, (int)collaIndex, IsEnable, ref errorCode);
            Log.Add(new LogInfo("Colla", "ecmCollA_SetEnable", $"collaIndex = {(int)collaIndex}, IsEnable = {IsEnable}", errorCode, LogLevel.CMD));    //명령 로그 표시
        }

        private void pgItem_MouseHover(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills rtbHelp with a description of the selected grid item. CollA Index and any unlisted
        /// label leave it empty.
        /// </summary>
        private void pgItem_SelectedGridItemChanged(object sender, SelectedGridItemChangedEventArgs e)
        {
            rtbHelp.Clear();    //비우고, 다시 채움. rtb에 텍스트를 추가하는 방식 채택. rtb에 중복으로 텍스트가 추가되고 있기 때문에 if 조건을 사용하지 않음. 
                                //중복 되는 텍스트의 경우는 clear 함수를 사용해서 해결.
                                //반드시   e.NewSelection.Label 내용은 다음 문단의 case명과 같아야 함.
            switch (e.NewSelection.Label)
            {
                case "CollA Index"://충돌방지 관련 내용과는 관계없음. helpvisible의 경우는 propertyGrid에서 상단에 표시되는 설명 기능이고 helpVisible 속성을 false로 설정하지 않으면 이중 설명 화면이 표시됨.
                    {
                        break;
                    }
                case "Master Axis":
                    {
                        // Assigns Text rather than appending, which also replaces any earlier
                        // content.
                        rtbHelp.Text = " 충돌방지 기능을 적용할 마스터축 ID";
                        break;
                    }
                case "Slave Axis":
                    {
                        rtbHelp.Text = " 충돌방지 기능을 적용할 슬레이브축 ID";
                        break;
                    }
                case "SubOrAdd":
                    {
                        rtbHelp.AppendText(" 충돌위치인지 아닌지를 판단하기 위해 두 축의 위치관계를 연산하고 결과값(SumPos)을 Limit값과 비교. SubOrAdd는 두 축의 위치관계를 어떻게 연산할지를 설정하는 매개변수.\r\n");
                        rtbHelp.AppendText(" Subtraction(0) : 마스터축 위치에서 슬레이브축 위치를 뺀(Subtract) 값을 SumPos로 사용한다. SumPos = (MasterPos – SlavePos). \r\n");
                        rtbHelp.AppendText(" Addition(1): 마스터축 위치에서 슬레이브축 위치를 더한(Add) 값을 SumPos로 사용한다. SumPos = (MasterPos + SlavePos). \r\n\n");
                        rtbHelp.AppendText(" 마스터축과 슬레이브축의 구동 방향이 서로 반대인 경우 (서로 같은 부호의 방향으로 이송할 때 충돌하는 경우)에는 SubOrAdd = 1로 설정하고,\r\n 구동 방향이 같은 경우 (서로 다른 부호의 방향으로 이송할 때 충돌하는 경우)에는 SumOrAdd=0으로 설정한다.");
                        break;
                    }
                case "LessOrGrater":
                    {
                        rtbHelp.AppendText(" 충돌위치인지 아닌지를 판단하기 위해서 SumPos와 Limit값을 비교하게 되는데, 이때 비교하는 방식을 설정하는 매개변수. \r\n");
                        rtbHelp.AppendText(" Less(0) : SumPos < Limit 의 조건을 만족하는 상황이 되면 충돌 상태로 판단하고 즉시 정지하고 에러 처리. \r\n");
                        rtbHelp.AppendText(" Grater(1) : SumPos > Limit 의 조건을 만족하는 상황이 되면 충돌 상태로 판단하고 즉시 정지하고 에러 처리. \r\n\n");
                        rtbHelp.AppendText(" 마스터축이 (+)방향으로 이송할 때 충돌하는 경우에는 Grater(1) 로 설정하고, 마스터축이 (-)방향으로 이송할 때 충돌하는 경우에는 Less(0)로 설정. Less(0)로 설정하는 경우에는 대개의 시스템에서 Limit값은 음수값으로 설정.");
                        break;
                    }
                case "Limit":
                    {
                        rtbHelp.AppendText(" 두 축의 위치관계 연산 결과값(SumPos)의 한계치를 설정. \r\n");
                        break;
                    }
                case "Master StopMode":
                    {
                        rtbHelp.AppendText("마스터축의 정지 모드를 설정합니다. \r\n");
                        break;
                    }
                case "Slave StopMode":
                    {
                        rtbHelp.AppendText("슬레이브축의 정지 모드를 설정합니다. \r\n");
                        break;
                    }
            }
        }
    }
}
