namespace MotionBuilder4.Properties
{
    /// <summary>
    /// The program's images (Properties\Resources.resx): each one a blank placeholder.
    /// </summary>
    internal class Resources
    {
        static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null) resourceMan = new global::System.Resources.ResourceManager("MotionBuilder4.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        static global::System.Drawing.Bitmap Get(string name) { return (global::System.Drawing.Bitmap)ResourceManager.GetObject(name); }

        internal static global::System.Drawing.Bitmap AI => Get("AI");
        internal static global::System.Drawing.Bitmap AO => Get("AO");
        internal static global::System.Drawing.Bitmap AddSerial => Get("AddSerial");
        internal static global::System.Drawing.Bitmap AxisList => Get("AxisList");
        internal static global::System.Drawing.Bitmap CNT_RPM => Get("CNT_RPM");
        internal static global::System.Drawing.Bitmap CNT_S => Get("CNT_S");
        internal static global::System.Drawing.Bitmap Close => Get("Close");
        internal static global::System.Drawing.Bitmap CompareToAxis => Get("CompareToAxis");
        internal static global::System.Drawing.Bitmap CompareToFile => Get("CompareToFile");
        internal static global::System.Drawing.Bitmap Con_Limit => Get("Con_Limit");
        internal static global::System.Drawing.Bitmap Con_MoveN => Get("Con_MoveN");
        internal static global::System.Drawing.Bitmap Con_MoveN_U => Get("Con_MoveN_U");
        internal static global::System.Drawing.Bitmap Con_MoveP => Get("Con_MoveP");
        internal static global::System.Drawing.Bitmap Con_MoveP_U => Get("Con_MoveP_U");
        internal static global::System.Drawing.Bitmap Con_Pause => Get("Con_Pause");
        internal static global::System.Drawing.Bitmap Con_Repeat => Get("Con_Repeat");
        internal static global::System.Drawing.Bitmap Con_RepeatOneway => Get("Con_RepeatOneway");
        internal static global::System.Drawing.Bitmap Con_Stop => Get("Con_Stop");
        internal static global::System.Drawing.Bitmap Con_StopEmg => Get("Con_StopEmg");
        internal static global::System.Drawing.Bitmap Connect => Get("Connect");
        internal static global::System.Drawing.Bitmap Counter_0 => Get("Counter_0");
        internal static global::System.Drawing.Bitmap Counter_1 => Get("Counter_1");
        internal static global::System.Drawing.Bitmap DI_0 => Get("DI_0");
        internal static global::System.Drawing.Bitmap DI_1 => Get("DI_1");
        internal static global::System.Drawing.Bitmap DI_2 => Get("DI_2");
        internal static global::System.Drawing.Bitmap DI_ADD => Get("DI_ADD");
        internal static global::System.Drawing.Bitmap DI_S_ON => Get("DI_S_ON");
        internal static global::System.Drawing.Bitmap DO_0 => Get("DO_0");
        internal static global::System.Drawing.Bitmap DO_1 => Get("DO_1");
        internal static global::System.Drawing.Bitmap DO_2 => Get("DO_2");
        internal static global::System.Drawing.Bitmap DO_ADD => Get("DO_ADD");
        internal static global::System.Drawing.Bitmap DO_S_OFF => Get("DO_S_OFF");
        internal static global::System.Drawing.Bitmap DO_S_ON => Get("DO_S_ON");
        internal static global::System.Drawing.Bitmap DSP_Compare => Get("DSP_Compare");
        internal static global::System.Drawing.Bitmap DSP_DownLoad => Get("DSP_DownLoad");
        internal static global::System.Drawing.Bitmap DSP_Erase => Get("DSP_Erase");
        internal static global::System.Drawing.Bitmap DSP_Upload => Get("DSP_Upload");
        internal static global::System.Drawing.Bitmap DeviceInfo => Get("DeviceInfo");
        internal static global::System.Drawing.Bitmap DeviceList => Get("DeviceList");
        internal static global::System.Drawing.Bitmap DeviceLoad => Get("DeviceLoad");
        internal static global::System.Drawing.Bitmap DioBench => Get("DioBench");
        internal static global::System.Drawing.Bitmap DisConnect => Get("DisConnect");
        internal static global::System.Drawing.Bitmap Dispose => Get("Dispose");
        internal static global::System.Drawing.Bitmap DllLog => Get("DllLog");
        internal static global::System.Drawing.Bitmap EEPAll => Get("EEPAll");
        internal static global::System.Drawing.Bitmap EEPOne => Get("EEPOne");
        internal static global::System.Drawing.Bitmap FileLoad => Get("FileLoad");
        internal static global::System.Drawing.Bitmap FileLoadAll => Get("FileLoadAll");
        internal static global::System.Drawing.Bitmap FileSave => Get("FileSave");
        internal static global::System.Drawing.Bitmap FileSaveAll => Get("FileSaveAll");
        internal static global::System.Drawing.Bitmap Gantry => Get("Gantry");
        internal static global::System.Drawing.Bitmap Graph => Get("Graph");
        internal static global::System.Drawing.Bitmap HomeSetSpeed => Get("HomeSetSpeed");
        internal static global::System.Drawing.Bitmap Interrupt => Get("Interrupt");
        internal static global::System.Drawing.Bitmap IxSetSpeed => Get("IxSetSpeed");
        internal static global::System.Drawing.Bitmap JOG => Get("JOG");
        internal static global::System.Drawing.Bitmap LoadFromCme2 => Get("LoadFromCme2");
        internal static global::System.Drawing.Bitmap Logic => Get("Logic");
        internal static global::System.Drawing.Bitmap MetroMode => Get("MetroMode");
        internal static global::System.Drawing.Bitmap MoveAutoTorque => Get("MoveAutoTorque");
        internal static global::System.Drawing.Bitmap MoveCmp => Get("MoveCmp");
        internal static global::System.Drawing.Bitmap MoveDR => Get("MoveDR");
        internal static global::System.Drawing.Bitmap MoveHeliacal => Get("MoveHeliacal");
        internal static global::System.Drawing.Bitmap MoveHomeReturn => Get("MoveHomeReturn");
        internal static global::System.Drawing.Bitmap MoveIxArc => Get("MoveIxArc");
        internal static global::System.Drawing.Bitmap MoveIxLine => Get("MoveIxLine");
        internal static global::System.Drawing.Bitmap MoveIxVia => Get("MoveIxVia");
        internal static global::System.Drawing.Bitmap MoveLatch => Get("MoveLatch");
        internal static global::System.Drawing.Bitmap MoveListMotion => Get("MoveListMotion");
        internal static global::System.Drawing.Bitmap MoveMPG => Get("MoveMPG");
        internal static global::System.Drawing.Bitmap MoveMode_Abs => Get("MoveMode_Abs");
        internal static global::System.Drawing.Bitmap MoveMode_Home => Get("MoveMode_Home");
        internal static global::System.Drawing.Bitmap MoveMode_Jog => Get("MoveMode_Jog");
        internal static global::System.Drawing.Bitmap MoveMode_Rel => Get("MoveMode_Rel");
        internal static global::System.Drawing.Bitmap MoveMode_Vel => Get("MoveMode_Vel");
        internal static global::System.Drawing.Bitmap MoveMprLin2x => Get("MoveMprLin2x");
        internal static global::System.Drawing.Bitmap MoveMx => Get("MoveMx");
        internal static global::System.Drawing.Bitmap MovePtMotion => Get("MovePtMotion");
        internal static global::System.Drawing.Bitmap MoveSpline => Get("MoveSpline");
        internal static global::System.Drawing.Bitmap MoveSx => Get("MoveSx");
        internal static global::System.Drawing.Bitmap MoveTorque => Get("MoveTorque");
        internal static global::System.Drawing.Bitmap MultiTorque => Get("MultiTorque");
        internal static global::System.Drawing.Bitmap PMonitor => Get("PMonitor");
        internal static global::System.Drawing.Bitmap PositionList => Get("PositionList");
        internal static global::System.Drawing.Bitmap ProjectLoad => Get("ProjectLoad");
        internal static global::System.Drawing.Bitmap ProjectSave => Get("ProjectSave");
        internal static global::System.Drawing.Bitmap PropertyMode => Get("PropertyMode");
        internal static global::System.Drawing.Bitmap ReadAll => Get("ReadAll");
        internal static global::System.Drawing.Bitmap ReadOne => Get("ReadOne");
        internal static global::System.Drawing.Bitmap Register => Get("Register");
        internal static global::System.Drawing.Bitmap ResetComm => Get("ResetComm");
        internal static global::System.Drawing.Bitmap ResetDev => Get("ResetDev");
        internal static global::System.Drawing.Bitmap ResetFW => Get("ResetFW");
        internal static global::System.Drawing.Bitmap Save_Obj => Get("Save_Obj");
        internal static global::System.Drawing.Bitmap SearchBox => Get("SearchBox");
        internal static global::System.Drawing.Bitmap Seq_Load => Get("Seq_Load");
        internal static global::System.Drawing.Bitmap Seq_Save => Get("Seq_Save");
        internal static global::System.Drawing.Bitmap Serial => Get("Serial");
        internal static global::System.Drawing.Bitmap ServoList => Get("ServoList");
        internal static global::System.Drawing.Bitmap ServoTunes => Get("ServoTunes");
        internal static global::System.Drawing.Bitmap Setup => Get("Setup");
        internal static global::System.Drawing.Bitmap Setup_Motion => Get("Setup_Motion");
        internal static global::System.Drawing.Bitmap SiganlList => Get("SiganlList");
        internal static global::System.Drawing.Bitmap SlaveRW => Get("SlaveRW");
        internal static global::System.Drawing.Bitmap Style_Black => Get("Style_Black");
        internal static global::System.Drawing.Bitmap Style_Blue => Get("Style_Blue");
        internal static global::System.Drawing.Bitmap Style_Change => Get("Style_Change");
        internal static global::System.Drawing.Bitmap Style_Clear => Get("Style_Clear");
        internal static global::System.Drawing.Bitmap Style_Default => Get("Style_Default");
        internal static global::System.Drawing.Bitmap Style_Light => Get("Style_Light");
        internal static global::System.Drawing.Bitmap Style_Load => Get("Style_Load");
        internal static global::System.Drawing.Bitmap Style_Motion => Get("Style_Motion");
        internal static global::System.Drawing.Bitmap Style_MotionMulti => Get("Style_MotionMulti");
        internal static global::System.Drawing.Bitmap Style_MotionOne => Get("Style_MotionOne");
        internal static global::System.Drawing.Bitmap Style_Save => Get("Style_Save");
        internal static global::System.Drawing.Bitmap SxSetSpped => Get("SxSetSpped");
        internal static global::System.Drawing.Bitmap ToFile => Get("ToFile");
        internal static global::System.Drawing.Bitmap WelredexLogger => Get("WelredexLogger");
        internal static global::System.Drawing.Bitmap WriteAllAll => Get("WriteAllAll");
        internal static global::System.Drawing.Bitmap WriteOneAll => Get("WriteOneAll");
        internal static global::System.Drawing.Bitmap WrtieOne => Get("WrtieOne");
        internal static global::System.Drawing.Bitmap cmd => Get("cmd");
        internal static global::System.Drawing.Bitmap control => Get("control");
        internal static global::System.Drawing.Bitmap emulator => Get("emulator");
        internal static global::System.Drawing.Bitmap netconfig => Get("netconfig");
        internal static global::System.Drawing.Bitmap powerflasher => Get("powerflasher");
        internal static global::System.Drawing.Bitmap use => Get("use");
    }
}
