// Stand-in for the EtherCAT master driver (a device), the rest of ElvaVia.EtherCAT.SafeNativeMethods: the interpolation and
// multi-axis calls of QualeRio's motion screens (through ElvaVia's Info_Mot), over the simulated machine (Machine.cs); each
// call runs in Api.Call by its name, as in the other wrapper files.
using System;
using Drivers;

namespace ElvaVia.EtherCAT
{
    public partial class SafeNativeMethods
    {
        public static int ecmIxMot_Line(int deviceID, int mapIndex, double[] distList, ref int errorCode)
        {
            var a_ = new object[] { deviceID, mapIndex, distList };
            var v_ = Api.Call(Bus, "ecmIxMot_Line", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxMot_LineStart(int deviceID, int mapIndex, double[] distList, ref int errorCode)
        {
            var a_ = new object[] { deviceID, mapIndex, distList };
            var v_ = Api.Call(Bus, "ecmIxMot_LineStart", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxMot_LineTo(int deviceID, int mapIndex, double[] positionList, ref int errorCode)
        {
            var a_ = new object[] { deviceID, mapIndex, positionList };
            var v_ = Api.Call(Bus, "ecmIxMot_LineTo", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxMot_LineToStart(int deviceID, int mapIndex, double[] positionList, ref int errorCode)
        {
            var a_ = new object[] { deviceID, mapIndex, positionList };
            var v_ = Api.Call(Bus, "ecmIxMot_LineToStart", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxMot_ArcAng_R(int deviceID, int mapIndex, double xCentOffset, double yCentOffset, double endAngle, ref int errorCode)
        {
            var a_ = new object[] { deviceID, mapIndex, xCentOffset, yCentOffset, endAngle };
            var v_ = Api.Call(Bus, "ecmIxMot_ArcAng_R", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxMot_ArcAng_R_Start(int deviceID, int mapIndex, double xCentOffset, double yCentOffset, double endAngle, ref int errorCode)
        {
            var a_ = new object[] { deviceID, mapIndex, xCentOffset, yCentOffset, endAngle };
            var v_ = Api.Call(Bus, "ecmIxMot_ArcAng_R_Start", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxMot_ArcAng_A(int deviceID, int mapIndex, double xCentPosition, double yCentPosition, double endAngle, ref int errorCode)
        {
            var a_ = new object[] { deviceID, mapIndex, xCentPosition, yCentPosition, endAngle };
            var v_ = Api.Call(Bus, "ecmIxMot_ArcAng_A", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxMot_ArcAng_A_Start(int deviceID, int mapIndex, double xCentPosition, double yCentPosition, double endAngle, ref int errorCode)
        {
            var a_ = new object[] { deviceID, mapIndex, xCentPosition, yCentPosition, endAngle };
            var v_ = Api.Call(Bus, "ecmIxMot_ArcAng_A_Start", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxMot_ArcPos_R(int deviceID, int mapIndex, double xCentOffset, double yCentOffset, double xEndPointDist, double yEndPointDist, int direction, ref int errorCode)
        {
            var a_ = new object[] { deviceID, mapIndex, xCentOffset, yCentOffset, xEndPointDist, yEndPointDist, direction };
            var v_ = Api.Call(Bus, "ecmIxMot_ArcPos_R", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxMot_ArcPos_R_Start(int deviceID, int mapIndex, double xCentOffset, double yCentOffset, double xEndPointDist, double yEndPointDist, int direction, ref int errorCode)
        {
            var a_ = new object[] { deviceID, mapIndex, xCentOffset, yCentOffset, xEndPointDist, yEndPointDist, direction };
            var v_ = Api.Call(Bus, "ecmIxMot_ArcPos_R_Start", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxMot_ArcPos_A(int deviceID, int mapIndex, double xCentPositoin, double yCentPosition, double xEndPosition, double yEndPosition, int direction, ref int errorCode)
        {
            var a_ = new object[] { deviceID, mapIndex, xCentPositoin, yCentPosition, xEndPosition, yEndPosition, direction };
            var v_ = Api.Call(Bus, "ecmIxMot_ArcPos_A", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxMot_ArcPos_A_Start(int deviceID, int mapIndex, double xCentPositoin, double yCentPosition, double xEndPosition, double yEndPosition, int direction, ref int errorCode)
        {
            var a_ = new object[] { deviceID, mapIndex, xCentPositoin, yCentPosition, xEndPosition, yEndPosition, direction };
            var v_ = Api.Call(Bus, "ecmIxMot_ArcPos_A_Start", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxMot_Arc3P_R(int deviceID, int mapIndex, double p2, double p23, double p3, double p35, double endAngle, ref int errorCode)
        {
            var a_ = new object[] { deviceID, mapIndex, p2, p23, p3, p35, endAngle };
            var v_ = Api.Call(Bus, "ecmIxMot_Arc3P_R", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxMot_Arc3P_R_Start(int deviceID, int mapIndex, double p2, double p23, double p3, double p35, double endAngle, ref int errorCode)
        {
            var a_ = new object[] { deviceID, mapIndex, p2, p23, p3, p35, endAngle };
            var v_ = Api.Call(Bus, "ecmIxMot_Arc3P_R_Start", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxMot_Arc3P_A(int deviceID, int mapIndex, double p2, double p23, double p3, double p35, double endAngle, ref int errorCode)
        {
            var a_ = new object[] { deviceID, mapIndex, p2, p23, p3, p35, endAngle };
            var v_ = Api.Call(Bus, "ecmIxMot_Arc3P_A", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxMot_Arc3P_A_Start(int deviceID, int mapIndex, double p2, double p23, double p3, double p35, double endAngle, ref int errorCode)
        {
            var a_ = new object[] { deviceID, mapIndex, p2, p23, p3, p35, endAngle };
            var v_ = Api.Call(Bus, "ecmIxMot_Arc3P_A_Start", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxCfg_SetSpeedPatt(int deviceID, int mapIndex, int isIxVectorSpeed, int ixSpeedMode, double ixSpeed, double ixSpeed5, double ixSpeed6, double ixSpeed7, double ixSpeed8, ref int errorCode)
        {
            var a_ = new object[] { deviceID, mapIndex, isIxVectorSpeed, ixSpeedMode, ixSpeed, ixSpeed5, ixSpeed6, ixSpeed7, ixSpeed8 };
            var v_ = Api.Call(Bus, "ecmIxCfg_SetSpeedPatt", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxCfg_GetSpeedPatt(int deviceID, int ixIndex, ref int isIxVectorSpeed, ref int ixSpeedMode, ref double ixSpeed, ref double ixSpeed5, ref double ixSpeed6, ref double ixSpeed7, ref double ixSpeed8, ref int errorCode)
        {
            var a_ = new object[] { deviceID, ixIndex, isIxVectorSpeed, ixSpeedMode, ixSpeed, ixSpeed5, ixSpeed6, ixSpeed7, ixSpeed8 };
            var v_ = Api.Call(Bus, "ecmIxCfg_GetSpeedPatt", a_, 508, -1, out int e_);
            isIxVectorSpeed = Api.Out<int>(a_[2]);
            ixSpeedMode = Api.Out<int>(a_[3]);
            ixSpeed = Api.Out<double>(a_[4]);
            ixSpeed5 = Api.Out<double>(a_[5]);
            ixSpeed6 = Api.Out<double>(a_[6]);
            ixSpeed7 = Api.Out<double>(a_[7]);
            ixSpeed8 = Api.Out<double>(a_[8]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxCfg_UnmapAxes(int deviceID, int mapIndex, ref int errorCode)
        {
            var a_ = new object[] { deviceID, mapIndex };
            var v_ = Api.Call(Bus, "ecmIxCfg_UnmapAxes", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmMxMot_MoveStart(int deviceID, int numAxes, int[] axesList, double[] distList, ref int errorCode)
        {
            var a_ = new object[] { deviceID, numAxes, axesList, distList };
            var v_ = Api.Call(Bus, "ecmMxMot_MoveStart", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmMxMot_MoveToStart(int deviceID, int numAxes, int[] axesList, double[] posList, ref int errorCode)
        {
            var a_ = new object[] { deviceID, numAxes, axesList, posList };
            var v_ = Api.Call(Bus, "ecmMxMot_MoveToStart", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmMxMot_VMoveStart(int deviceID, int numAxes, int[] axesList, int[] dirList, ref int errorCode)
        {
            var a_ = new object[] { deviceID, numAxes, axesList, dirList };
            var v_ = Api.Call(Bus, "ecmMxMot_VMoveStart", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmMxMot_Stop(int deviceID, int numAxes, int[] axesList, int p3, int p4, ref int errorCode)
        {
            var a_ = new object[] { deviceID, numAxes, axesList, p3, p4 };
            var v_ = Api.Call(Bus, "ecmMxMot_Stop", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static bool ecmMxSt_IsBusy(int deviceID, int numAxes, int[] axesList, ref int errorCode)
        {
            var a_ = new object[] { deviceID, numAxes, axesList };
            var v_ = Api.Call(Bus, "ecmMxSt_IsBusy", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<bool>(v_, e_, false);
        }
    }
}

namespace ElvaVia
{
    /// <summary>The jerk-smoothing properties of a spline object (ecmIxCfg_Spline_Get/SetJsProp_F).</summary>
    public enum EEcmSplJsPropId { ecmJSPROP_DEC_TIME_ms, ecmJSPROP_LOWVEL_DUR_ms, ecmJSPROP_LOWVEL_RATIO }
}
