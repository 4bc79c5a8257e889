/*
 * Binds one motion axis's settings to a property grid, turning grid values (text, enums, ints)
 * into axis fields. Text input is parsed and replaced by a fallback value when parsing fails.
 * Every setter that changes a speed or home-speed field calls SetSpeedPattern or SetHomeSpeed on
 * each axis it wrote, right after that write. The enable setters then refresh which dependent
 * properties are read-only. PropertyInit clears read-only on every property, and
 * CheckPropertyItem, run by Init, locks the SoftLimit, MasterAxis and RingCounter values again
 * wherever Axis's matching enable flag is 0. Speed getters read the axis* or app* arrays depending
 * on AppSetup.t.motion.ApplySpeedChangeBy, while the setters always write the axis* arrays.
 */
using System;
using System.ComponentModel;
using static ElvaVia.Axes;


namespace QualeRio.MotionControl
{
    /// <summary>
    /// Property-grid facade over the axis being edited. Each setter writes either to Axis alone or,
    /// when formSetup_Motion.isMultiSelect is true, to every axis in WelredexSys.Motion whose
    /// isSelected flag is set. In multi-select mode Axis is not written unless it is itself
    /// selected, while getters always read Axis.
    /// </summary>
    public class SetupDevice
    {
        /// <summary>
        /// Passes false to ElvaVia.PropertyControl.IsReadOnly for every property TypeDescriptor
        /// reports on the runtime instance, so properties declared in derived classes are included.
        /// Values locked by the CheckProperty methods stay unlocked after this until one of those
        /// methods runs again.
        /// </summary>
        public void PropertyInit()
        {
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(this);
            foreach (var prop in properties)
            {
                // The collection enumerates as object, so each item is cast to PropertyDescriptor
                // to reach its Name.
                ElvaVia.PropertyControl.IsReadOnly(this, (prop as PropertyDescriptor).Name, false);
            }
        }

        /// <summary>
        /// The property grid sorts categories by name, and tab characters sort before letters. More
        /// leading tabs therefore place a category earlier: Axis Name and Unit (nine tabs) come
        /// first and HomeReturn (none) comes last.
        /// </summary>
        [Category("\t\t\t\t\t\t\t\t\tAxis Name")]
        [DisplayName("Axis Name")]
        [Description("Axis 의 이름을 변경합니다.")]
        public string AxisName
        {
            get { return Axis.AxisName; }
            // Unlike the other setters, this one ignores isMultiSelect and renames only Axis,
            // never the other selected axes.
            set { Axis.AxisName = value; }
        }

        [Category("\t\t\t\t\t\t\t\t\tUnit")]
        [DisplayName("Unit Distance")]
        [Description("단위당 이송량을 설정합니다.")]
        public string UnitDistance
        {
            get { return Axis.UnitDistance.ToString(); }
            set
            {
                double num = 1;
                // A failed parse falls back to 1, not to the current value. For example, "abc" or
                // an empty string stores 1, while "2.5" stores 2.5. TryParse uses the current
                // culture's number format.
                if (double.TryParse(value, out num) == false) { num = 1; }

                if (formSetup_Motion.isMultiSelect == true)
                {
                    // Walks indices 0 to AxisCount-1 and writes only the axes whose isSelected is
                    // true.
                    for (int i = 0; i < ElvaVia.WelredexSys.Motion.AxisCount; i++)
                    {
                        if (ElvaVia.WelredexSys.Motion[i].isSelected == false) { continue; }
                        ElvaVia.WelredexSys.Motion[i].UnitDistance = num;
                    }
                }
                else
                {
                    Axis.UnitDistance = num;
                }
            }
        }

        [Category("\t\t\t\t\t\t\t\t\tUnit")]
        [DisplayName("Unit Speed")]
        [Description("단위당 속도를 설정합니다.")]
        public string UnitSpeed
        {
            get { return Axis.UnitSpeed.ToString(); }
            set
            {
                double num = 1;
                // Same fallback of 1 on unparsable text as UnitDistance.
                if (double.TryParse(value, out num) == false) { num = 1; }

                if (formSetup_Motion.isMultiSelect == true)
                {
                    for (int i = 0; i < ElvaVia.WelredexSys.Motion.AxisCount; i++)
                    {
                        if (ElvaVia.WelredexSys.Motion[i].isSelected == false) { continue; }
                        ElvaVia.WelredexSys.Motion[i].UnitSpeed = num;
                    }
                }
                else
                {
                    Axis.UnitSpeed = num;
                }
            }
        }

        [Category("\t\t\t\t\t\t\tSignal 1")]
        [DisplayName("EL Stop Mode")]
        [Description("EL 감지시 정지모드를 설정합니다.")]
        [ReadOnly(false)]
        [Browsable(true)]
        public ElvaVia.Item.StopMode ElStopMode
        {
            // The stored int is cast straight to the enum, so a value with no named member still
            // shows as its number.
            get { return (ElvaVia.Item.StopMode)Axis.EL_StopMode; }
            set
            {
                if (formSetup_Motion.isMultiSelect == true)
                {
                    for (int i = 0; i < ElvaVia.WelredexSys.Motion.AxisCount; i++)
                    {
                        if (ElvaVia.WelredexSys.Motion[i].isSelected == false) { continue; }
                        ElvaVia.WelredexSys.Motion[i].EL_StopMode = (int)value;
                    }
                }
                else
                {
                    Axis.EL_StopMode = (int)value;
                }
            }
        }

        [Category("\t\t\t\t\t\t\tSignal 1")]
        [DisplayName("Inposition Enable")]
        [Description("Inposition의 사용 여부를 설정합니다")]
        [ReadOnly(false)]
        [Browsable(true)]
        public ElvaVia.EnableItem InpositionEnable
        {
            // Convert.ToInt32 turns the stored flag into an int before the enum cast. The setter
            // stores the enum's int value back.
            get { return (ElvaVia.EnableItem)Convert.ToInt32(Axis.Inposition_Enable); }
            set
            {
                if (formSetup_Motion.isMultiSelect == true)
                {
                    for (int i = 0; i < ElvaVia.WelredexSys.Motion.AxisCount; i++)
                    {
                        if (ElvaVia.WelredexSys.Motion[i].isSelected == false) { continue; }
                        ElvaVia.WelredexSys.Motion[i].Inposition_Enable = (int)value;
                    }
                }
                else
                {
                    Axis.Inposition_Enable = (int)value;
                }
            }
        }

        /// <summary>
        /// A plain int, so any integer is accepted. CheckProperty_SoftLimit treats only 0 as
        /// disabled, so 2 unlocks the limits just as 1 does.
        /// </summary>
        [Category("\t\t\t\t\t\tSoftLimit")]
        [DisplayName("SoftLimit Enable")]
        [Description("SoftLimit 사용 여부를 설정합니다.")]
        [ReadOnly(false)]
        [Browsable(true)]
        public int SoftLimitEnable
        {
            get { return Axis.SoftLimit_Enable; }
            set
            {
                if (formSetup_Motion.isMultiSelect == true)
                {
                    for (int i = 0; i < ElvaVia.WelredexSys.Motion.AxisCount; i++)
                    {
                        if (ElvaVia.WelredexSys.Motion[i].isSelected == false) { continue; }
                        ElvaVia.WelredexSys.Motion[i].SoftLimit_Enable = value;
                    }
                }
                else
                {
                    Axis.SoftLimit_Enable = value;
                }
                // Re-evaluates read-only from Axis alone. In multi-select mode, when Axis is not
                // selected, the lock follows Axis's unchanged flag, not the new value.
                CheckProperty_SoftLimit();
            }
        }
        [Category("\t\t\t\t\t\tSoftLimit")]
        [DisplayName("SoftLimit Value(-)")]
        [Description("SoftLimit 사용시 Limit(Negative) 값을 설정합니다.")]
        [ReadOnly(false)]
        [Browsable(true)]
        public string SoftLimitN
        {
            get { return Axis.SoftLimit_N.ToString(); }
            set
            {
                double temp = 1;
                double prev = Axis.SoftLimit_N;
                // An unparsable string keeps Axis's current value. In multi-select mode that value
                // is copied to every selected axis: with Axis at -100, another selected axis at
                // -50 and input "x", both end at -100.
                if (double.TryParse(value, out temp) == false) { temp = prev; }

                if (formSetup_Motion.isMultiSelect == true)
                {
                    for (int i = 0; i < ElvaVia.WelredexSys.Motion.AxisCount; i++)
                    {
                        if (ElvaVia.WelredexSys.Motion[i].isSelected == false) { continue; }
                        ElvaVia.WelredexSys.Motion[i].SoftLimit_N = temp;
                    }
                }
                else
                {
                    Axis.SoftLimit_N = temp;
                }
            }
        }
        [Category("\t\t\t\t\t\tSoftLimit")]
        [DisplayName("SoftLimit Value(+)")]
        [Description("SoftLimit 사용시 Limit(Positive) 값을 설정합니다.")]
        [ReadOnly(false)]
        [Browsable(true)]
        public string SoftLimitP
        {
            get { return Axis.SoftLimit_P.ToString(); }
            set
            {
                double temp = 1;
                double prev = Axis.SoftLimit_P;
                // Same fallback rule as SoftLimitN: invalid text writes Axis's current positive
                // limit to every target.
                if (double.TryParse(value, out temp) == false) { temp = prev; }

                if (formSetup_Motion.isMultiSelect == true)
                {
                    for (int i = 0; i < ElvaVia.WelredexSys.Motion.AxisCount; i++)
                    {
                        if (ElvaVia.WelredexSys.Motion[i].isSelected == false) { continue; }
                        ElvaVia.WelredexSys.Motion[i].SoftLimit_P = temp;
                    }
                }
                else
                {
                    Axis.SoftLimit_P = temp;
                }
            }
        }
        [Category("\t\t\t\t\tRingCounter")]
        [DisplayName("RingCounter Enable")]
        [Description("RingCounter 사용 여부를 설정합니다.")]
        [ReadOnly(false)]
        [Browsable(true)]
        public ElvaVia.EnableItem RingCounterEnable
        {
            get { return (ElvaVia.EnableItem)Axis.RingCounter_Enable; }
            set
            {
                if (formSetup_Motion.isMultiSelect == true)
                {
                    for (int i = 0; i < ElvaVia.WelredexSys.Motion.AxisCount; i++)
                    {
                        if (ElvaVia.WelredexSys.Motion[i].isSelected == false) { continue; }
                        ElvaVia.WelredexSys.Motion[i].RingCounter_Enable = (int)value;
                    }
                }
                else
                {
                    Axis.RingCounter_Enable = (int)value;
                }
                // Locks or unlocks RingCounterMaxValue according to Axis's RingCounter_Enable
                // after the write.
                CheckProperty_RingCounter();
            }
        }
        [Category("\t\t\t\t\tRingCounter")]
        [DisplayName("RingCounter Maximum")]
        [Description("RingCounter 최대값을 설정합니다.")]
        [ReadOnly(false)]
        [Browsable(true)]
        public string RingCounterMaxValue
        {
            get { return Axis.RingCounter_Max.ToString(); }
            set
            {
                int temp = 1;
                int prev = Axis.RingCounter_Max;
                // Parsed as an integer, so "1.5" or "" fails and keeps Axis's current maximum. In
                // multi-select mode that maximum goes to every selected axis.
                if (int.TryParse(value, out temp) == false) { temp = prev; }

                if (formSetup_Motion.isMultiSelect == true)
                {
                    for (int i = 0; i < ElvaVia.WelredexSys.Motion.AxisCount; i++)
                    {
                        if (ElvaVia.WelredexSys.Motion[i].isSelected == false) { continue; }
                        ElvaVia.WelredexSys.Motion[i].RingCounter_Max = temp;
                    }
                }
                else
                {
                    Axis.RingCounter_Max = temp;
                }
            }
        }

        [Category("\t\t\t\tMasterSlave")]
        [DisplayName("MasterSlave Enable")]
        [Description("MasterSlave 사용 여부를 설정합니다.")]
        [ReadOnly(false)]
        [Browsable(true)]
        public ElvaVia.EnableItem MasterSlaveEnable
        {
            get { return (ElvaVia.EnableItem)Axis.MasterSlave_Enable; }
            set
            {
                if (formSetup_Motion.isMultiSelect == true)
                {
                    for (int i = 0; i < ElvaVia.WelredexSys.Motion.AxisCount; i++)
                    {
                        if (ElvaVia.WelredexSys.Motion[i].isSelected == false) { continue; }
                        // Any value other than Enable only clears the flag. The stored master ID
                        // is left as it was, so re-enabling later starts from the same master.
                        if (value.Equals(ElvaVia.EnableItem.Enable))
                        {
                            ElvaVia.Info_Axis _temp = ElvaVia.WelredexSys.Motion.axisList.Find(x => x.ID == ElvaVia.WelredexSys.Motion[i].MasterSlave_MasterAxisID);
                            // When the stored master ID matches no axis in axisList, the first
                            // axis, Motion[0], becomes the master. This needs at least one axis to
                            // exist.
                            if (_temp == null) _temp = ElvaVia.WelredexSys.Motion[0];
                            // Writes element 0 of the masterSlave_MasterAxisID array directly. The
                            // MasterAxis call below then writes the MasterSlave_MasterAxisID
                            // property, so both hold the resolved ID before the enable flag is
                            // set.
                            ElvaVia.WelredexSys.Motion[i].masterSlave_MasterAxisID[0] = _temp.ID;
                            // Goes through the MasterAxis setter with an int ID. In the
                            // multi-select branch this runs once per selected axis.
                            MasterAxis = _temp.ID;
                            // MasterAxis = _temp.ID writes every selected axis on each pass, so
                            // afterwards all selected axes hold the master ID resolved on the last
                            // selected pass. The enable flag, by contrast, is set per axis.
                            ElvaVia.WelredexSys.Motion[i].MasterSlave_Enable = 1;
                        }
                        else
                        {
                            ElvaVia.WelredexSys.Motion[i].MasterSlave_Enable = 0;
                        }
                    }
                }
                else
                {
                    if (value.Equals(ElvaVia.EnableItem.Enable))
                    {
                        // Same resolution as the multi-select branch, applied to Axis only.
                        ElvaVia.Info_Axis _temp = ElvaVia.WelredexSys.Motion.axisList.Find(x => x.ID == Axis.MasterSlave_MasterAxisID);
                        if (_temp == null) _temp = ElvaVia.WelredexSys.Motion[0];
                        Axis.masterSlave_MasterAxisID[0] = _temp.ID;
                        // Runs the single-axis branch of the MasterAxis setter. Its FindIndex
                        // succeeds whenever _temp came from axisList.
                        MasterAxis = _temp.ID;
                        Axis.MasterSlave_Enable = 1;
                    }
                    else
                    {
                        Axis.MasterSlave_Enable = 0;
                    }
                }
                // After either branch, makes MasterAxis editable only when Axis's
                // MasterSlave_Enable is nonzero.
                CheckProperty_MasterSlave();
            }
        }
        [Category("\t\t\t\tMasterSlave")]
        [DisplayName("Master Axis")]
        [Description("MasterAxis 를 확인합니다.")]
        [TypeConverter(typeof(ElvaVia.AxisIndexConverter))]
        [ReadOnly(false)]
        [Browsable(true)]
        public int MasterAxis
        {
            get
            {
                // Find returns null when no axis has the stored master ID; the stored ID is then
                // returned as is. Enabling master/slave first resolves the ID to an existing axis.
                ElvaVia.Info_Axis master = ElvaVia.WelredexSys.Motion.axisList.Find(a => a.ID == Axis.MasterSlave_MasterAxisID);
                return master != null ? master.ID : Axis.MasterSlave_MasterAxisID;
            }

            set
            {
                if (formSetup_Motion.isMultiSelect == true)
                {
                    for (int i = 0; i < ElvaVia.WelredexSys.Motion.AxisCount; i++)
                    {
                        if (ElvaVia.WelredexSys.Motion[i].isSelected == false) { continue; }

                        // Stores the chosen axis ID. The single-axis branch additionally skips the
                        // write when no axis in axisList has that ID.
                        ElvaVia.WelredexSys.Motion[i].MasterSlave_MasterAxisID = value;
                    }
                }
                else
                {
                    // On a match, axisList[idx].ID equals value, so the stored ID is exactly the
                    // one chosen.
                    int idx = ElvaVia.WelredexSys.Motion.axisList.FindIndex(a => a.ID == value);
                    // The idx >= 0 guard keeps a non-matching value from changing the master.
                    if (idx >= 0) Axis.MasterSlave_MasterAxisID = ElvaVia.WelredexSys.Motion.axisList[idx].ID;
                }
            }
        }
        /// <summary>
        /// One leading tab sorts Speed after MasterSlave and before HomeReturn, which has none.
        /// </summary>
        [Category("\tSpeed")]
        [DisplayName("SpeedMode")]
        [Description("SpeedMode를 설정합니다.")]
        [ReadOnly(false)]
        [Browsable(true)]
        public ElvaVia.Item.SpeedMode SpeedMode
        {
            // With ApplySpeedChangeBy true the grid shows axisSpeedMode, otherwise appSpeedMode.
            // The setter below only ever assigns axisSpeedMode.
            get { return (ElvaVia.Item.SpeedMode)(AppSetup.t.motion.ApplySpeedChangeBy == true ? Axis.axisSpeedMode : Axis.appSpeedMode); }
            set
            {
                if (formSetup_Motion.isMultiSelect == true)
                {
                    for (int i = 0; i < ElvaVia.WelredexSys.Motion.AxisCount; i++)
                    {
                        if (ElvaVia.WelredexSys.Motion[i].isSelected == false) { continue; }
                        ElvaVia.WelredexSys.Motion[i].axisSpeedMode = (int)value;
                        // SetSpeedPattern is called after each axis's field is written, so it runs
                        // with the new mode.
                        ElvaVia.WelredexSys.Motion[i].SetSpeedPattern();
                    }
                }
                else
                {
                    Axis.axisSpeedMode = (int)value;
                    Axis.SetSpeedPattern();
                }
            }
        }

        [Category("\tSpeed")]
        [DisplayName("WorkSpeed")]
        [Description("정속구간의 속도를 설정합니다.")]
        [ReadOnly(false)]
        [Browsable(true)]
        public string WorkSpeed
        {
            // Index 0 of the speed arrays holds the constant-speed value, 1 accel, 2 decel and 3
            // the initial speed.
            get { return AppSetup.t.motion.ApplySpeedChangeBy == true ? Axis.axisSpeed[0].ToString() : Axis.appSpeed[0].ToString(); }
            set
            {
                double num = 1;
                double dprev = AppSetup.t.motion.ApplySpeedChangeBy == true ? Axis.axisSpeed[0] : Axis.appSpeed[0];
                // The fallback is the value currently shown, which may come from appSpeed but is
                // written into axisSpeed. For example, with the flag false, appSpeed[0] at 50,
                // axisSpeed[0] at 80 and input "x", axisSpeed[0] becomes 50.
                if (double.TryParse(value, out num) == false) { num = dprev; }

                if (formSetup_Motion.isMultiSelect == true)
                {
                    for (int i = 0; i < ElvaVia.WelredexSys.Motion.AxisCount; i++)
                    {
                        if (ElvaVia.WelredexSys.Motion[i].isSelected == false) { continue; }
                        ElvaVia.WelredexSys.Motion[i].axisSpeed[0] = num;
                        ElvaVia.WelredexSys.Motion[i].SetSpeedPattern();
                    }
                }
                else
                {
                    Axis.axisSpeed[0] = num;
                    Axis.SetSpeedPattern();
                }
            }
        }

        [Category("\tSpeed")]
        [DisplayName("Accel")]
        [Description("가속도를 설정합니다.")]
        [ReadOnly(false)]
        [Browsable(true)]
        public string Accel
        {
            // Index 1 of the same arrays; the parsing and fallback follow WorkSpeed.
            get { return AppSetup.t.motion.ApplySpeedChangeBy == true ? Axis.axisSpeed[1].ToString() : Axis.appSpeed[1].ToString(); }
            set
            {
                double num = 1;
                double dprev = AppSetup.t.motion.ApplySpeedChangeBy == true ? Axis.axisSpeed[1] : Axis.appSpeed[1];
                if (double.TryParse(value, out num) == false) { num = dprev; }

                if (formSetup_Motion.isMultiSelect == true)
                {
                    for (int i = 0; i < ElvaVia.WelredexSys.Motion.AxisCount; i++)
                    {
                        if (ElvaVia.WelredexSys.Motion[i].isSelected == false) { continue; }
                        ElvaVia.WelredexSys.Motion[i].axisSpeed[1] = num;
                        ElvaVia.WelredexSys.Motion[i].SetSpeedPattern();
                    }
                }
                else
                {
                    Axis.axisSpeed[1] = num;
                    Axis.SetSpeedPattern();
                }
            }
        }

        [Category("\tSpeed")]
        [DisplayName("Decel")]
        [Description("감속도를 설정합니다.")]
        [ReadOnly(false)]
        [Browsable(true)]
        public string Decel
        {
            // Index 2 of the same arrays; the parsing and fallback follow WorkSpeed.
            get { return AppSetup.t.motion.ApplySpeedChangeBy == true ? Axis.axisSpeed[2].ToString() : Axis.appSpeed[2].ToString(); }
            set
            {
                double num = 1;
                double dprev = AppSetup.t.motion.ApplySpeedChangeBy == true ? Axis.axisSpeed[2] : Axis.appSpeed[2];
                if (double.TryParse(value, out num) == false) { num = dprev; }

                if (formSetup_Motion.isMultiSelect == true)
                {
                    for (int i = 0; i < ElvaVia.WelredexSys.Motion.AxisCount; i++)
                    {
                        if (ElvaVia.WelredexSys.Motion[i].isSelected == false) { continue; }
                        ElvaVia.WelredexSys.Motion[i].axisSpeed[2] = num;
                        ElvaVia.WelredexSys.Motion[i].SetSpeedPattern();
                    }
                }
                else
                {
                    Axis.axisSpeed[2] = num;
                    Axis.SetSpeedPattern();
                }
            }
        }

        [Category("\tSpeed")]
        [DisplayName("InitSpeed")]
        [Description("초기속도를 설정합니다.")]
        [ReadOnly(false)]
        [Browsable(true)]
        public string InitSpeed
        {
            // Index 3 of the same arrays; the parsing and fallback follow WorkSpeed.
            get { return AppSetup.t.motion.ApplySpeedChangeBy == true ? Axis.axisSpeed[3].ToString() : Axis.appSpeed[3].ToString(); }
            set
            {
                double num = 1;
                double dprev = AppSetup.t.motion.ApplySpeedChangeBy == true ? Axis.axisSpeed[3] : Axis.appSpeed[3];
                if (double.TryParse(value, out num) == false) { num = dprev; }

                if (formSetup_Motion.isMultiSelect == true)
                {
                    for (int i = 0; i < ElvaVia.WelredexSys.Motion.AxisCount; i++)
                    {
                        if (ElvaVia.WelredexSys.Motion[i].isSelected == false) { continue; }

                        ElvaVia.WelredexSys.Motion[i].axisSpeed[3] = num;
                        ElvaVia.WelredexSys.Motion[i].SetSpeedPattern();
                    }
                }
                else
                {
                    Axis.axisSpeed[3] = num;
                    Axis.SetSpeedPattern();
                }
            }
        }

        /// <summary>
        /// No leading tab, so HomeReturn sorts after every tabbed category.
        /// </summary>
        [Category("HomeReturn")]
        [DisplayName("HomeMode")]
        [Description("홈복귀 모드를 설정합니다.")]
        [TypeConverter(typeof(HomeMode_Converter))]
        [ReadOnly(false)]
        [Browsable(true)]
        public string HomeMode
        {
            get
            {
                // Returns the first entry of ElvaVia.Item.homeMode whose text contains Home_Mode's
                // decimal digits anywhere, or null when no entry contains them.
                return Array.Find<string>(ElvaVia.Item.homeMode, x => x.Contains(Axis.Home_Mode.ToString()));
            }
            set
            {
                if (formSetup_Motion.isMultiSelect == true)
                {
                    for (int i = 0; i < ElvaVia.WelredexSys.Motion.AxisCount; i++)
                    {
                        if (ElvaVia.WelredexSys.Motion[i].isSelected == false) { continue; }
                        // Reads the integer between character 5 and the first " :". For example,
                        // "ABCDE12 : text" gives Substring(5, 7 - 5) = "12", which stores 12.
                        // Without " :", IndexOf returns -1 and Substring throws. Non-numeric text
                        // makes Convert.ToInt32 throw.
                        ElvaVia.WelredexSys.Motion[i].Home_Mode = Convert.ToInt32(value.Substring(5, value.IndexOf(" :") - 5));
                    }
                }
                else
                {
                    // Same parsing as the multi-select branch, so the same exceptions apply.
                    Axis.Home_Mode = Convert.ToInt32(value.Substring(5, value.IndexOf(" :") - 5));
                }
            }
        }

        [Category("HomeReturn")]
        [DisplayName("HomeSpeedMode")]
        [Description("HomeSpeedMode를 설정합니다.")]
        [ReadOnly(false)]
        [Browsable(true)]
        public ElvaVia.Item.SpeedMode HomeSpeedMode
        {
            // Home speed settings use element 0 of each per-axis home array, picked by the same
            // ApplySpeedChangeBy flag as the motion speeds.
            get { return (ElvaVia.Item.SpeedMode)(AppSetup.t.motion.ApplySpeedChangeBy == true ? Axis.axisHomeSpeedMode[0] : Axis.appHomeSpeedMode[0]); }
            set
            {
                if (formSetup_Motion.isMultiSelect == true)
                {
                    for (int i = 0; i < ElvaVia.WelredexSys.Motion.AxisCount; i++)
                    {
                        if (ElvaVia.WelredexSys.Motion[i].isSelected == false) { continue; }
                        ElvaVia.WelredexSys.Motion[i].axisHomeSpeedMode[0] = (int)value;
                        // SetHomeSpeed runs after each axis's write, so it sees the new mode.
                        ElvaVia.WelredexSys.Motion[i].SetHomeSpeed();
                    }
                }
                else
                {
                    Axis.axisHomeSpeedMode[0] = (int)value;
                    Axis.SetHomeSpeed();
                }
            }
        }
        [Category("HomeReturn")]
        [DisplayName("HomeWorkSpeed")]
        [Description("홈복귀 시 정속구간의 속도를 설정합니다.")]
        [ReadOnly(false)]
        [Browsable(true)]
        public string HomeWorkSpeed
        {
            get { return AppSetup.t.motion.ApplySpeedChangeBy == true ? Axis.axisHomeWorkSpeed[0].ToString() : Axis.appHomeWorkSpeed[0].ToString(); }
            set
            {
                double num = 0;
                double dprev = AppSetup.t.motion.ApplySpeedChangeBy == true ? Axis.axisHomeWorkSpeed[0] : Axis.appHomeWorkSpeed[0];
                // The initial 0 is always replaced, either by the parsed value or by the value
                // currently shown.
                if (double.TryParse(value, out num) == false) { num = dprev; }

                if (formSetup_Motion.isMultiSelect == true)
                {
                    for (int i = 0; i < ElvaVia.WelredexSys.Motion.AxisCount; i++)
                    {
                        if (ElvaVia.WelredexSys.Motion[i].isSelected == false) { continue; }
                        ElvaVia.WelredexSys.Motion[i].axisHomeWorkSpeed[0] = num;
                        ElvaVia.WelredexSys.Motion[i].SetHomeSpeed();
                    }
                }
                else
                {
                    Axis.axisHomeWorkSpeed[0] = num;
                    Axis.SetHomeSpeed();
                }
            }
        }

        [Category("HomeReturn")]
        [DisplayName("HomeAccel")]
        [Description("홈복귀 시 가속구간의 속도를 설정합니다.")]
        [ReadOnly(false)]
        [Browsable(true)]
        public string HomeAccel
        {
            // Parsing, fallback and SetHomeSpeed follow HomeWorkSpeed, on the acceleration arrays.
            get { return AppSetup.t.motion.ApplySpeedChangeBy == true ? Axis.axisHomeAccSpeed[0].ToString() : Axis.appHomeAccSpeed[0].ToString(); }
            set
            {
                double num = 0;
                double dprev = AppSetup.t.motion.ApplySpeedChangeBy == true ? Axis.axisHomeAccSpeed[0] : Axis.appHomeAccSpeed[0];
                if (double.TryParse(value, out num) == false) { num = dprev; }

                if (formSetup_Motion.isMultiSelect == true)
                {
                    for (int i = 0; i < ElvaVia.WelredexSys.Motion.AxisCount; i++)
                    {
                        if (ElvaVia.WelredexSys.Motion[i].isSelected == false) { continue; }
                        ElvaVia.WelredexSys.Motion[i].axisHomeAccSpeed[0] = num;
                        ElvaVia.WelredexSys.Motion[i].SetHomeSpeed();
                    }
                }
                else
                {
                    Axis.axisHomeAccSpeed[0] = num;
                    Axis.SetHomeSpeed();
                }
            }
        }

        [Category("HomeReturn")]
        [DisplayName("HomeDecel")]
        [Description("홈복귀 시 감속구간의 속도를 설정합니다.")]
        [ReadOnly(false)]
        [Browsable(true)]
        public string HomeDecel
        {
            // Parsing, fallback and SetHomeSpeed follow HomeWorkSpeed, on the deceleration arrays.
            get { return AppSetup.t.motion.ApplySpeedChangeBy == true ? Axis.axisHomeDecSpeed[0].ToString() : Axis.appHomeDecSpeed[0].ToString(); }
            set
            {
                double num = 0;
                double dprev = AppSetup.t.motion.ApplySpeedChangeBy == true ? Axis.axisHomeDecSpeed[0] : Axis.appHomeDecSpeed[0];
                if (double.TryParse(value, out num) == false) { num = dprev; }

                if (formSetup_Motion.isMultiSelect == true)
                {
                    for (int i = 0; i < ElvaVia.WelredexSys.Motion.AxisCount; i++)
                    {
                        if (ElvaVia.WelredexSys.Motion[i].isSelected == false) { continue; }
                        ElvaVia.WelredexSys.Motion[i].axisHomeDecSpeed[0] = num;
                        ElvaVia.WelredexSys.Motion[i].SetHomeSpeed();
                    }
                }
                else
                {
                    Axis.axisHomeDecSpeed[0] = num;
                    Axis.SetHomeSpeed();
                }
            }
        }

        [Category("HomeReturn")]
        [DisplayName("OffsetDistance")]
        [Description("홈복귀 완료 후 적용되는 추가 이송 거리를 설정합니다.")]
        [ReadOnly(false)]
        [Browsable(true)]
        public string OffsetDistance
        {
            // Home_Offset has no axis/app split, so this property ignores ApplySpeedChangeBy.
            get { return Axis.Home_Offset.ToString(); }
            set
            {
                double num = 0;
                double dprev = Axis.Home_Offset;
                // Invalid text keeps Axis's current offset and, in multi-select mode, copies it to
                // every selected axis.
                if (double.TryParse(value, out num) == false) { num = dprev; }

                if (formSetup_Motion.isMultiSelect == true)
                {
                    for (int i = 0; i < ElvaVia.WelredexSys.Motion.AxisCount; i++)
                    {
                        if (ElvaVia.WelredexSys.Motion[i].isSelected == false) { continue; }
                        ElvaVia.WelredexSys.Motion[i].Home_Offset = num;
                    }
                }
                else
                {
                    Axis.Home_Offset = num;
                }
            }
        }

        /// <summary>
        /// Virtual, so derived setups can override it. The base version only applies the read-only
        /// rules.
        /// </summary>
        public virtual void Init()
        {
            CheckPropertyItem();
        }
        private void CheckProperty_SoftLimit()
        {
            // Despite its name, visible is true when the feature is disabled and is passed as the
            // read-only flag. SoftLimit_Enable at 0 locks both limit values; any other value
            // unlocks them.
            bool visible = Axis.SoftLimit_Enable == 0;
            ElvaVia.PropertyControl.IsReadOnly(this, "SoftLimitN", visible);
            ElvaVia.PropertyControl.IsReadOnly(this, "SoftLimitP", visible);

        }
        /// <summary>
        /// Protected virtual, unlike the private soft-limit check, so derived classes can change
        /// how MasterAxis is locked.
        /// </summary>
        protected virtual void CheckProperty_MasterSlave()
        {
            bool visible = Axis.MasterSlave_Enable == 0;
            ElvaVia.PropertyControl.IsReadOnly(this, "MasterAxis", visible);
        }
        /// <summary>
        /// Locks RingCounterMaxValue while RingCounter_Enable is 0.
        /// </summary>
        protected virtual void CheckProperty_RingCounter()
        {
            bool visible = Axis.RingCounter_Enable == 0;
            ElvaVia.PropertyControl.IsReadOnly(this, "RingCounterMaxValue", visible);
        }
        /// <summary>
        /// Each check touches different properties, so the order of these three calls does not
        /// change the result.
        /// </summary>
        protected virtual void CheckPropertyItem()
        {
            CheckProperty_SoftLimit();
            CheckProperty_MasterSlave();
            CheckProperty_RingCounter();
        }
    }
}
