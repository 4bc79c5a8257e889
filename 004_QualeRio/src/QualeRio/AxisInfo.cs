/*
 * Holds the configuration and live state of one device axis or channel and keeps its display name;
 * for TelmeTro_ES slave axes it also binds the axis to its slice of the native process-data
 * buffers. The constructor chooses work by deviceType. The I/O and TelmeTro types only get a
 * parameter list. A TelmeTro_ES slave instead reads its slave configuration, derives its ID,
 * creates the in/out PDO structures for its nodeID, offsets into the native buffers, and writes an
 * initial output image and one SDO. Every path then loads the speed and home-speed patterns and
 * copies them into the app-side arrays, after which WriteOutPDO and ReadInPDO move PDO data and
 * both skip a disconnected axis.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using TelmeTro;
using QualeRio.Main.Tool;

namespace QualeRio
{
    public partial class AxisInfo : IDisposable
    {
        #region Property

            /// <summary>
            /// Returns axisID, which for TelmeTro_ES slaves is recomputed from the slave alias in
            /// the constructor, so it can differ from the axisID argument that was passed in.
            /// </summary>
            public int ID { get { return axisID; } }

            /// <summary>
            /// Combines axisNumber with the current name, e.g. axisNumber 3 and name "Axis 5" give
            /// "[3] Axis 5".
            /// </summary>
            public override string ToString()
            {
                return string.Format("[{0}] {1}",axisNumber,axisName);
            }
            public string AxisName
            {
                get 
                {
                    return axisName;
                }
                set 
                {
                    // The event args carry the new name, and the old name is captured into prvName
                    // before the field is overwritten, so listeners receive both values.
                    NameChangeEventArgs n = new NameChangeEventArgs(value);
                    n.prvName = axisName;
                    axisName = value;

                    // Listeners are keyed by axisNumber, not by ID, and no event is sent while
                    // AxisNameChange is still null.
                    if (AxisNameChange != null) AxisNameChange.Change(axisNumber, n);
                }
            }
        #endregion

        #region Readonly

            public d.DevType deviceType;
            public int axisNumber;
            public int nodeID;

            /// <summary>
            /// Readonly, but still assigned a second time inside the constructor's slave branch,
            /// which is the only place it can change.
            /// </summary>
            private readonly int axisID;

            public int deviceID;
            #endregion

        #region Device

            private string axisName;
            public int errorCode;

            /// <summary>
            /// Filled from the slave configuration and used to locate the PDO buffers and to
            /// address the SDO write; it stays 0 for every non-slave path.
            /// </summary>
            public ushort physAddr; 
        #endregion

        #region Basic

            public int servoOnState;
            private int mioState;
            public int motorState;

            private int motorState_f;
            public int connectState; 

            private int servoOnState_f;
            public int repeatInterval = 500;
            public int repeatCount = 0;
            public bool isRepeat;
            public int isDone;
            public bool isTimeMode = false;

            /// <summary>
            /// appSpeed and axisSpeed both have six entries, and the constructor copies element by
            /// element using axisSpeed.Length, so the two arrays must keep the same length.
            /// </summary>
            public double[] appSpeed = new double[6];
            public double[] axisSpeed = new double[6];
            public int[] originSpeed = new int[3];
            public int appSpeedMode;
            public int axisSpeedMode;
            public double speedRatio = 1;
            public double speedRatio_f = 1;
            public bool isApplyRatioChange = true;

            //Homing
            public int[] axisHomeSpeedMode = new int[3];
            /// <summary>
            /// All eight home arrays hold three entries, matching the fixed bound of 3 in the
            /// constructor's copy loop.
            /// </summary>
            public double[] axisHomeWorkSpeed = new double[3];
            public double[] axisHomeAccSpeed = new double[3];
            public double[] axisHomeDecSpeed = new double[3];

            public int[] appHomeSpeedMode = new int[3];
            public double[] appHomeWorkSpeed = new double[3];
            public double[] appHomeAccSpeed = new double[3];
            public double[] appHomeDecSpeed = new double[3];

            public int[] originHomeSpeed = new int[4];

            public double homeSpeedRatio = 1;
            public double homeSpeedRatio_f = 1;
            public bool isApplyHomeRatioChange = true;

            private int homeDir;
            private int homeEzCount;
            private double homeOffset;
            private int homePosClrMode;
            private double homeEscapeDistance;
            private int touchProbeEdge;

            private int homeDir_f;
            private int homeEzCount_f;
            private double homeOffset_f;
            private int homePosClrMode_f;
            private double homeEscapeDistance_f;
            private int touchProbeEdge_f;

            private int homeMode = 0;
            public byte[] touchProbeValue = new byte[2];
            private int homeIsBusy;
            private int homeSuccess;

            private int homeMode_f = 0;
            public byte[] touchProbeValue_f = new byte[2];

            private int ringEnable;
            /// <summary>
            /// The ring range defaults to 0..100000, and its _f twins start with the same bounds.
            /// </summary>
            private int ringMin = 0;
            private int ringMax = 100000;
            private int ringTarget;
            private int ringDirection;
            private int ringEnable_f;
            private int ringMin_f = 0;
            private int ringMax_f = 100000;
            private int ringDirection_f;

            private int absMode = 1;
            private int controlMode;
            private int positionTorqueLimitEnable;
            private int torqueLimitN;
            private int torqueLimitP;
            private int torqueVelocityLimit;
         
            private int absMode_f = 1;
            private int controlMode_f;
            private int positionTorqueLimitEnable_f;
            private int torqueLimitN_f;
            private int torqueLimitP_f;
            private int torqueVelocityLimit_f;

            private int velocity;
            public int targetVelocity;
            private int inMode;
            public int isReverse;
            private int outMode;
            private double inoutRatio = 1;

            private int inMode_f;
            public int isReverse_f;
            private int outMode_f;
            private double inoutRatio_f = 1;
            public int interruptMask = 0; // Bit0 : Software Els, Bit1 : Softwrae SLimit, Bit2 : Inpositoin, Bit3: .... 
            public int interruptMaskSetup = 0; // Bit0 : Software Els, Bit1 : Softwrae SLimit, Bit2 : Inpositoin, Bit3: ....

            private double commandPosition;
            private double feedbackPosition;
            private double commandPosition_Motor;
            private double feedbackPosition_Motor;
            private double commandPosition_preCorr;
            private double feedbackPosition_preCorr;

            private int commandCount;
            private int feedbackCount;
            
            private double commandCount_Motor;     
            private double feedbackCount_Motor;     
            private double commandCount_preCorr;
            private double feedbackCount_preCorr;
            private double commandSpeed;
            private double feedbackSpeed;
            private double torque;

            public double distance0 = -100000;
            public double distance1 = 100000;
            public double position0 = 0;
            public double position1 = 100000;

            private double unitDistance = 1;
            private double unitSpeed = 1;
            private double unitDistance_f = 1;
            private double unitSpeed_f = 1;

            public double targetTorque;

            private int softLimitEnable;
            private double softLimitN;
            private double softLimitP;
            private int softLimitEnable_f;
            private double softLimitN_f;
            private double softLimitP_f;

            private bool syncEnable = false;
            private int syncAxis = 0;
            private int syncType = 0;
            private int syncMethod = 0;
            private double syncPosition = 0;

            /// <summary>
            /// Unlike most pairs, the sync _f values start different from their working values
            /// (true versus false, and -1 versus 0), so the two sets begin unequal.
            /// </summary>
            private bool syncEnable_f = true;
            private int syncAxis_f = -1;
            private int syncType_f = -1;
            private int syncMethod_f = -1;
            private double syncPosition_f = -1;

            public bool isParamRead = false;
            public bool isParamLoad = false;

            public bool isVisible = true;
            public bool isSelected = false;
            public bool isLmInclude = false;


            //---> Ext Stop For MLII v.MP_20161202_1
            ///target external stop function.
            private bool extStopEnable;
            private int extStopEdge;
            private double extStopDistance;
            public int extStopSourceType = 0;
            private uint extStopChannel = 0;
            private int extStopOffsetMode = 0;

            private bool extStopEnable_f;
            private int extStopEdge_f;
            private double extStopDistance_f;
            private uint extStopChannel_f;
            private int extStopOffsetMode_f;

            //---> START --> SD 기능 수정 MLII v.MP_20161202_1
            private bool sdEnable;
            private int sdChannel;
            private bool sdInvertLogic;
            private uint sdlogicBitAddr = 0;
            private int sdFilterCount;
            private double sdSpeed;
            private bool sdLatchMode;
            private int sdOffsetType;
            private double sdOffset;

            private bool sdEnable_f;
            private int sdChannel_f;
            private bool sdInvertLogic_f;
            private int sdFilterCount_f;
            private double sdSpeed_f;
            private bool sdLatchMode_f;
            private int sdOffsetType_f;
            private double sdOffset_f;
            //<--- END --> SD 기능 수정.

            private bool disposed;

            public bool isSlave;
            /// <summary>
            /// Set only when the slave has more than one axis on it; otherwise it stays 0 and the
            /// PDO pointers are not offset.
            /// </summary>
            private int indexOnSlave;
            public uint vendorID;
            private double tempDouble;
            private bool tempBool;
            private int tempInt;
            #endregion
         
        #region Source
            /// <summary>
            /// These flag and input structures are created only for TelmeTro_ES; every other device
            /// type leaves them at their default values.
            /// </summary>
            private TEcmSxSt_Flags MotFlag;
            private TEcmSxSt_DI DI;
            private TEcmHomeSt_Flags homeFlag;
            /// <summary>
            /// Boxed PDO structures whose concrete type depends on nodeID; both stay null when
            /// nodeID matches none of the constructor's cases.
            /// </summary>
            public object outPDO;
            public object inPDO;
            /// <summary>
            /// Created for the listed I/O, TelmeTro and TelmeTro_ES types; any other deviceType
            /// leaves it null.
            /// </summary>
            public List<ParamData> paramList;
        #endregion
          
        #region Private
            private int logic_NEL;
            private int logic_PEL;
            private int logic_ORG;
            private int logic_Alarm;
            private int logic_INP;
            private int logic_InpEnable;
            private bool masterInpositionEnable;
            private double masterInpositionRange;
            private bool posCorrEnable;
            private int elStopMode;
            private int softLimitStopMode;
            private int alarmStopMode;
            private int nelType;
            private int pelType;
            private int logic_FilterEnable;
            // ---
            private int logic_NEL_f;
            private int logic_PEL_f;
            private int logic_ORG_f;
            private int logic_Alarm_f;
            private int logic_INP_f;
            private int logic_InpEnable_f;
            private bool masterInpositionEnable_f;
            private double masterInpositionRange_f;
            private bool posCorrEnable_f;
            private int elStopMode_f;
            private int softLimitStopMode_f;
            private int alarmStopMode_f;
            private int nelType_f;
            private int pelType_f;
            private int logic_FilterEnable_f;
        #endregion
            //---
            //MasterSlave 
            //---
            private int masterSlaveEnable;
            public int masterAxis;
            private int isMasterSlaveInverse;
            private double msRatio;

            private int masterSlaveEnable_f;
            private int masterAxis_f;
            private double msRatio_f;

        #region Source

            private TEcLogicAddr sigAddr;

            /// <summary>
            /// Native buffer addresses obtained from the slave API; for a multi-axis slave they
            /// point past the earlier axes' data rather than at the buffer start.
            /// </summary>
            private IntPtr inPdoPtr;
            private IntPtr outPdoPtr;
        #endregion

            public AxisNameChange AxisNameChange;


            public AxisInfo(d.DevType deviceType, int deviceID, int axisNumber, int axisID, bool isSlave = false, uint vendorID = 0, int nodeID = 0)
            {
                this.deviceType = deviceType;
                this.deviceID = deviceID;

                this.axisNumber = axisNumber;
                this.axisID = axisID;

                this.nodeID = nodeID;

                // This goes through the AxisName setter while AxisNameChange is still null, so no
                // change event fires for the first name. The names set in the node switch below do
                // fire one. The "Axis" or "Channel" prefix depends on the enum order relative to
                // Welredex_CAN.
                AxisName = string.Format("{0} {1}", deviceType < d.DevType.Welredex_CAN ? "Axis " : "Channel ", axisID);
                this.isSlave = isSlave;
                // Created only after the first name is set, so the names assigned in the node
                // switch are the first ones announced.
                this.AxisNameChange = new AxisNameChange();
                this.vendorID = vendorID;

                // Device types not listed here skip all setup, leaving paramList null and
                // connectState at 0.
                switch (deviceType)
                {
                    case d.DevType.Welredex_DIO:
                    case d.DevType.Welredex_UIO:
                    case d.DevType.Welredex_UIO_ESTOP:
                    case d.DevType.TelmeTro:
                        this.paramList = new List<ParamData>();
                        break;

                    case d.DevType.TelmeTro_ES:  //Legacy CMC(ECAT)

                        this.MotFlag = new TEcmSxSt_Flags();
                        this.DI = new TEcmSxSt_DI();
                        this.homeFlag = new TEcmHomeSt_Flags();

                        //mXSys
                        this.sigAddr = new TEcLogicAddr();

                        this.paramList = new List<ParamData>();

                        // Counts axes sharing one slave: a repeat of v.prvIndex increments
                        // v.duplicatedIndexCount, and any other index resets it to 0. If v keeps
                        // these values between calls, constructing three axes with axisID 4 in a
                        // row gives counts 0, 1, 2. An axis with a different index in between
                        // breaks the run.
                        if (isSlave)
                        {
                            if (v.prvIndex == axisID) v.duplicatedIndexCount++;
                            else
                            {
                                v.prvIndex = axisID;
                                v.duplicatedIndexCount = 0;
                            }

                            TEcSlaveCfg slave = new TEcSlaveCfg();

                            // Fills slave with the configuration for this axisID; the resulting
                            // errorCode is not checked before the slave's values are used.
                            SafeNativeMethods.ecCfg_GetSlaveConfig(deviceID, axisID, ref slave, ref errorCode);

                            this.physAddr = slave.PhysAddr;
                            // Derives the ID from the alias value plus the duplicate count, e.g.
                            // AliasILValue 515 and count 1 give (515 - 512) * 10 + 1 = 31.
                            this.axisID = ((slave.AliasILValue - 512) * 10) + v.duplicatedIndexCount;

                            // Only this slave branch marks the axis Connected, which is the state
                            // WriteOutPDO and ReadInPDO test for.
                            this.connectState = (int)d.DeviceStatus.Connected;

                            // Picks the PDO struct types by nodeID and renames the axis with the
                            // new ID; the renaming fires AxisNameChange, which now exists.
                            switch (this.nodeID)
                            {
                                case (int)d.DevNodeID.ETS_MC02P:
                                    {
                                        this.inPDO = new ETS_MC02P.InPDO();
                                        this.outPDO = new ETS_MC02P.OutPDO();

                                        this.AxisName = string.Format("MC02P {0}", this.axisID);
                                        break;
                                    }
                                
                                case (int)d.DevNodeID.ETS_OHT:
                                    {
                                        this.inPDO = new ETS_OHT.InPDO();
                                        this.outPDO = new ETS_OHT.OutPDO();

                                        this.AxisName = string.Format("OHT {0}", this.axisID);
                                        break;
                                    }
                                    
                                case (int)d.DevNodeID.CMC:
                                    {
                                        this.inPDO = new CMC.InPDO();
                                        this.outPDO = new CMC.OutPDO();

                                        this.AxisName = string.Format("CMC {0}", this.axisID);
                                        break;
                                    }
                            }

                            
                            //SDK 1.5.52에서 X-System의 경우 1슬레이브에 2채널 선언이 불가능. 따라서 1슬레이브의 경우로 고려.
                            //이럴 경우 아래 inPDO/outPDO 선언부에서 0번째에 데이터가 쌓이게 됨.
                            inPdoPtr = SafeNativeMethods.ecSlv_InPDO_GetBufPtr(deviceID, this.physAddr, 0, ref errorCode);
                            // Both pointers start at channel 0 of the slave, so each axis on a
                            // multi-axis slave shares one buffer and is reached only through the
                            // offset below.
                            outPdoPtr = SafeNativeMethods.ecSlv_OutPDO_GetBufPtr(deviceID, this.physAddr, 0, ref errorCode);

                            //Multi-Axis Driver
                            if (v.duplicatedIndexCount > 0)
                            {
                                indexOnSlave = v.duplicatedIndexCount;

                                int tmpInSize, tmpOutSize;
                                //SDK 1.5.52 ~ : inPDO가 멀티axis 프로토콜에서 axis 별로 처리되지 않아 문제가 있음.(Prior to 1.5.52, PDO was only 12byte, Header 2byte + Body 10byte)
                                tmpInSize = Marshal.SizeOf(inPDO);
                                tmpInSize = tmpInSize * indexOnSlave;
                                inPdoPtr = inPdoPtr + tmpInSize;

                                tmpOutSize = Marshal.SizeOf(outPDO);
                                tmpOutSize = tmpOutSize * indexOnSlave;
                                outPdoPtr = outPdoPtr + tmpOutSize;
                            }
                            //---------------------------------------

                            dynamic tempPdo = this.outPDO;

                            // Skipped when nodeID matched no case, so nothing is written for an
                            // unknown node.
                            if (tempPdo != null)
                            {
                            tempPdo.Modes_of_Operation = 1;
                            tempPdo.Control_Word = 7; //상시 SwitchOn

                            // Copies the updated output image to the native buffer; this works
                            // here because connectState was already set to Connected above.
                            WriteOutPDO();
                            }

                            int length;
                            #region ---Operation Mode---

                            // length is passed by reference, so it is reset to 1 before the call.
                            length = 1;
                            // The error status comes back through errorCode, overwriting whatever
                            // the slave-config call left there.
                            TelmeTro_ref.ecSlv_WriteCoeSdo(deviceID, physAddr, 0x605D, 0x00, 0, 2, ref length, out errorCode, 2);
                            #endregion
                        }

                        break;
                }

            //---> START : Speed Param init --> Temp Build
            GetSpeedPattern();
            // After GetSpeedPattern, the app-side mode and speeds start out as copies of the
            // axis-side values, so later edits to appSpeed do not change axisSpeed.
            appSpeedMode = axisSpeedMode;
            for (int i = 0; i < axisSpeed.Length; i++)
            {
                appSpeed[i] = axisSpeed[i];
            }
        
            //---> START : Home Speed Param -->  Temp Build
            GetHomeSpeed();
            // The same copy is made for the home speeds: each of the three entries of the mode,
            // work, acc and dec arrays.
            for (int i = 0; i < 3; i++)
            {
                appHomeSpeedMode[i] = axisHomeSpeedMode[i];
                appHomeWorkSpeed[i] = axisHomeWorkSpeed[i];
                appHomeAccSpeed[i] = axisHomeAccSpeed[i];
                appHomeDecSpeed[i] = axisHomeDecSpeed[i];
            }
        }
   
        #region Dispose

            /// <summary>
            /// The finalizer passes false, so it only marks the object disposed and does not touch
            /// managed fields.
            /// </summary>
            ~AxisInfo()     { this.Dispose(false); }
            public void Dispose()
            {
                // SuppressFinalize follows the explicit dispose, so the finalizer does not run
                // afterwards for this object.
                this.Dispose(true); 
                GC.SuppressFinalize(this); 
            }
           
            protected virtual void Dispose(bool disposing)
            {
                // The disposed flag makes repeated calls do nothing. Only an explicit Dispose
                // clears the probe arrays and paramList, and no native pointer is released here.
                if (!disposed)
                {
                    if (disposing)
                    {
                        this.touchProbeValue = null;
                        this.touchProbeValue_f = null;
                        this.paramList = null;
                    }
                    this.disposed = true;
                }
            }
    #endregion

        #region Write OutPDO
            public void WriteOutPDO()
            {
                try
                {
                    // A disconnected axis is skipped silently; any other state, including the 0
                    // left by unlisted device types, goes on to the copy.
                    if (connectState == (int)d.DeviceStatus.Disconnected) return;

                    // Marshals the boxed outPDO into the buffer at outPdoPtr; false means no prior
                    // contents are freed first.
                    Marshal.StructureToPtr(outPDO, outPdoPtr, false);
                }
                catch (Exception ex) { ucLogView.log.Add("AxisInfo", "WriteOutPDO", ex); }
             }
        #endregion

        #region Read inPDO

            public void ReadInPDO()
            {
                // Same disconnect guard as WriteOutPDO, but there is no try/catch here, so
                // marshalling errors reach the caller.
                if (connectState == (int)d.DeviceStatus.Disconnected) return;

                // Replaces inPDO with a fresh struct read from inPdoPtr, matched to nodeID; for
                // any other nodeID, inPDO is left unchanged.
                switch (this.nodeID)
                {
                    case (int)d.DevNodeID.ETS_MC02P:
                        {
                            inPDO = (ETS_MC02P.InPDO)Marshal.PtrToStructure(inPdoPtr, typeof(ETS_MC02P.InPDO)); 
                            break;
                        }

                    case (int)d.DevNodeID.ETS_OHT:
                        {
                            inPDO = (ETS_OHT.InPDO)Marshal.PtrToStructure(inPdoPtr, typeof(ETS_OHT.InPDO));
                            break;
                        }
                        
                    case (int)d.DevNodeID.CMC:
                        {
                            inPDO = (CMC.InPDO)Marshal.PtrToStructure(inPdoPtr, typeof(CMC.InPDO));
                            break;
                        }
                }
            }
        #endregion

    }
}
