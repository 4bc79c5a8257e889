using System;
using System.Runtime.InteropServices;

namespace ComiControl
{
    /// <summary>
    /// Every P/Invoke declaration in this class skips the per-call stack walk for unmanaged-code
    /// permission. This keeps the frequent plot and render calls cheap, and it means callers of
    /// these public members are not checked for that permission. The public wrappers below choose
    /// between the x64 and x86 exports of SolvoVan and RDLLMFC according to the bitness of the
    /// process.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
#if GRAPH_STANDIN
    // Built with the graph stand-in, the native graph entry points below come from its library.
    public class SafeNativeMethods : Graph.NativeGraphLibrary {
#else
    public class SafeNativeMethods {
#endif
        /// <summary>
        /// 图形错误代码
        /// </summary>
        public enum GRAPH_ERROR_CODES {
            /// <summary>
            /// The numbers are compared with the int results of the native calls, so they must not
            /// change. cgc_ERR_NONE is the only success value.
            /// </summary>
            cgc_ERR_NONE				= 0,	/*无错误*/
            cgc_INVALID_HANDLE			= -1001,	/*无效的图形句柄*/
            cgc_INVALID_FILE			= -1002,	/*无效的设定文件*/
            cgc_NON_AXIS_TARGET			= -1003,	/*当前图形没有X轴或Y轴。*/
            cgc_GDIPLUS_NON_START		= -1004,	/*没有调用cgcGdiplusStartup*/
            cgc_INVALID_TARGET			= -1005		/*无效的目标名*/
        }
        /// <summary>
        /// 线型
        /// </summary>
        public enum eCgLineStyle {
            cgLS_Solid		= 0,	/*实线*/
            cgLS_Dash		= 1,	/*虚线*/
            cgLS_Dot		= 2,	/*点线*/
            cgLS_DashDot	= 3,	/*虚点线*/
            cgLS_DashDotDot	= 4,	/*虚点点线*/
            cgLS_None		= 5		/*无线*/        
        }
        /// <summary>
        /// 标记点形状
        /// </summary>
        public enum eCgMarkerStyle {
            cgMS_Circle		= 0,	/*圆形*/
            cgMS_Square		= 1,	/*方形*/
            cgMS_Diamond	= 2,	/*菱形*/
            cgMS_Triangle	= 3,	/*三角形*/
            cgMS_SymbolX	= 4,	/*叉形*/
            cgMS_SymbolCross= 5,	/*十字形*/
            cgMS_Asterisk	= 6,	/*星形*/
            cgMS_None		= 7		/*无标记点*/
        }
        /// <summary>
        /// 坐标轴位置
        /// </summary>
        public enum eCgAxisPosition {
            cgAP_YLEFT		= 0,	/*Y轴左侧*/
            cgAP_YRIGTH		= 1,	/*Y轴右侧*/
            cgAP_XTOP		= 2,	/*X轴上侧*/
            cgAP_XBOTTOM	= 3		/*X轴下侧*/
        }
        /// <summary>
        /// X轴属性
        /// </summary>
        public enum eCgXAxisAttribute {
            /// <summary>
            /// Each value is passed as the int AttrID of the X axis attribute calls, together with
            /// an axis index. The numbers must match the native library, so members may not be
            /// reordered or renumbered.
            /// </summary>
            cgXA_VISIBLE			= 0,	/*可见性:0:不可见,1:可见*/
            cgXA_POSITION			= 1,	/*坐标位置:参见:eCgAxisPosition*/
            cgXA_SCALE_MODE			= 2,	/*刻度方式:0:固定密度,1:标准单间隔,2:标准多间隔*/
            cgXA_SCALE_COLOR		= 3,	/*刻线&轴线颜色*/
            cgXA_TITLE_VISIBLE		= 4,	/*轴标题可见性:0:不可见,1:可见 */
            cgXA_TITLE_COLOR		= 5,	/*轴标题颜色*/
            cgXA_TICK_LABEL_VISIBLE = 6,	/*刻线标号可见性:0:不可见,1:可见 */
            cgXA_TICK_LABEL_COLOR	= 7,	/*刻线标号颜色*/
            cgXA_PRECISION			= 8,	/*精度:6 - 0 - 6*/
            cgXA_SPACE_OFFSET		= 9,		/*间隔*/
            cgXA_MINOR_TICK_VISIBLE = 10 	/*次刻线可见性*/
        }
        /// <summary>
        /// Y轴属性
        /// </summary>
        public enum eCgYAxisAttribute {
            /// <summary>
            /// Passed as the int AttrID of the Y axis attribute calls, with an axis index; the
            /// numbers must stay as they are.
            /// </summary>
            cgYA_VISIBLE				= 0,		/*可见性:0:不可见,1:可见*/
            cgYA_POSOTION				= 1,		/*坐标位置:参见:eCgAxisPosition*/
            cgYA_SCALE_MODE			= 2,		/*刻度方式:0:固定密度,1:标准单间隔,2:标准多间隔*/
            cgYA_SCALE_COLOR			= 3,		/*刻线&轴线颜色*/
            cgYA_TITLE_VISIBLE			= 4,		/*轴标题可见性:0:不可见,1:可见 */
            cgYA_TITLE_COLOR			= 5,		/*轴标题颜色*/
            cgYA_TICK_LABEL_VISIBLE	= 6,		/*刻线标号可见性:0:不可见,1:可见 */
            cgYA_TICK_LABEL_COLOR		= 7,		/*刻线标号颜色*/
            cgYA_PRECISION			= 8,		/*精度:6 - 0 - 6*/
            cgYA_SPACE_OFFSET				= 9,		/*间隔*/
            cgYA_MINOR_TICK_VISIBLE		= 10 		/*次刻线可见性*/
        }

        /// <summary>
        /// 刻度属性
        /// </summary>
        public enum eCgTickAttribute {
            cgTA_MAJOR_LENGTH		= 0,	/*大刻度长*/
            cgTA_MAJOR_WIDTH		= 1,	/*大刻度宽*/
            cgTA_MINOR_LENGTH		= 2,	/*小刻度长*/
            cgTA_MINOR_WIDTH		= 3		/*小刻度宽*/      
        }
        /// <summary>
        /// 栅格属性
        /// </summary>
        public enum eCgGridAttribute {
            /// <summary>
            /// Passed as AttrID to cgcSetGridAttribute and cgcGetGridAttribute. The grid has a
            /// single attribute set, with no axis index.
            /// </summary>
            cgGA_MAJOR_STYLE		= 0,	/*大栅格线型，参见:enum eCgLineStyle*/
            cgGA_MAJOR_COLOR		= 1,	/*大栅格颜色*/
            cgGA_MINOR_STYLE		= 2,	/*小栅格线型，参见:enum eCgLineStyle*/
            cgGA_MINOR_COLOR		= 3,	/*小栅格颜色*/
            cgGA_MAJOR_X_DIV		= 4,	/*X轴大栅格线密度*/
            cgGA_MAJOR_Y_DIV		= 5,	/*Y轴大栅格线密度*/
            cgGA_MINOR_X_DIV		= 6,	/*X轴小栅格线密度*/
            cgGA_MINOR_Y_DIV		= 7,	/*Y轴小栅格线密度*/
            cgGA_MAJOR_X_VISIBLE	= 8,	/*X轴大栅格线可见性:0:不可见,1:可见*/
            cgGA_MAJOR_Y_VISIBLE	= 9,	/*Y轴大栅格线可见性:0:不可见,1:可见*/
            cgGA_MINOR_X_VISIBLE	=10,	/*X轴小栅格线可见性:0:不可见,1:可见*/
            cgGA_MINOR_Y_VISIBLE	=11 	/*Y轴小栅格线可见性:0:不可见,1:可见*/
        }
        /// <summary>
        /// 图形外框样式
        /// </summary>
        public enum eCgFrameStyle {
            cgFS_NONE			= 0,	/*无边框*/
            cgFS_FLAT			= 1,	/*平边框*/
            cgFS_RASIED			= 2,	/*凸边框*/
            cgFS_SUNKEN			= 3,	/*凹边框*/
            cgFS_RAISED_SUNKEN	= 4,	/*带凹的凸边框*/
            cgFS_ROUND			= 5,	/*圆角边框*/
            cgFS_ROUNDFLAT		= 6		/*圆角平边框*/        
        }
        /// <summary>
        /// 图形外框属性
        /// </summary>
        public enum eCgFrameAttribute {
            /// <summary>
            /// Passed as AttrID to cgcSetFrameAttribute and cgcGetFrameAttribute; the numbers must
            /// match the native library.
            /// </summary>
            cgFA_STYLE			= 0,	/*类型：参见：enum eCgFrameStyle*/
            cgFA_BACK_COLOR		= 1,	/*背景色*/
            cgFA_LEFT_MARGIN	= 2,	/*左边距*/
            cgFA_RIGHT_MARGIN	= 3,	/*右边距*/
            cgFA_TOP_MARGIN		= 4,	    /*顶边距*/
            cgFA_BOTTOM_MARGIN	= 5     /*底边距*/
        }
        /// <summary>
        /// 图形标题属性
        /// </summary>
        public enum eCgGraphTitleAttribute {
            /// <summary>
            /// Passed as AttrID to cgcSetGraphTitleAttribute and cgcGetGraphTitleAttribute.
            /// </summary>
            cgGTA_VISIBLE	= 0,	/*可见性：0:不可见，1:可见*/
            cgGTA_POSITION	= 1,	/*位置*/
            cgGTA_COLOR		= 2	    /*标题颜色*/
        }

        /// <summary>
        /// 曲线图属性
        /// </summary>
        public enum eCgPlotAttribute {
            /// <summary>
            /// Passed as AttrID to cgcSetPlotAttribute and cgcGetPlotAttribute, together with a
            /// channel index.
            /// </summary>
            cgPA_CH_VISIBLE		 = 0,	/*可见性:0:不可见,1:可见*/
            cgPA_CH_XAXIS		 = 1,	/*X轴号*/
            cgPA_CH_YAXIS		 = 2,	/*Y轴号*/
            cgPA_CH_LINE_COLOR		= 3,	/*线条色*/
            cgPA_CH_LINE_STYLE		= 4,	/*线条样式:参见:enum eCgLineStyle*/
            cgPA_CH_LINE_WIDTH		= 5,	/*线条宽度*/
            cgPA_CH_MARKER_FILL	    = 6,	/*标记点填充:0:非填充,1:内部填充*/
            cgPA_CH_MARKER_COLOR	    = 7,	/*标记点色*/
            cgPA_CH_MARKER_SIZE	    = 8,	/*标记点大小*/
            cgPA_CH_MARKER_STYLE	    = 9,	/*标记点样式:参见:eCgMarkerStyle*/
            cgPA_CH_PLOT_STYLE	    =10, 	/*图样式:参见:eCgPlotStyle*/
            cgPA_PLOT_BACK_COLOR	    =11		/*背景色*/
        }
        /// <summary>
        /// 图样式
        /// </summary>
        public enum eCgPlotStyle {
            cgPS_Line		= 0,	/*线图*/
            cgPS_Step		= 1,	/*实线阶梯图*/
            cgPS_VBar		= 2,	/*竖线条图*/
            cgPS_HBar		= 3		/*横线条图*/
        }
        /// <summary>
        /// 曲线图模式
        /// </summary>
        public enum eCgScrollMode {
            cgPM_GRAPH	= 0,	/*平面图模式*/
            cgPM_RTCHART	= 1    /*实时图模式*/
        }
        /// <summary>
        /// 控制条属性
        /// </summary>
        public enum eCgCtrlBarAttribute {
            /// <summary>
            /// Passed as AttrID to cgcSetCtrlBarAttribute and cgcGetCtrlBarAttribute.
            /// </summary>
            cgCBA_VISIBLE		= 0,	/*可见性:0:不可见,1:可见*/
            cgCBA_DRAGZOOM_ENABLE = 1		/*拖动放大可否*/
        }

        /// <summary>
        /// 数据类型
        /// </summary>
        public enum eCgVarType {
            cgVT_CHAR			= 0,	/*char类型*/
            cgVT_UCHAR			= 1,	/*unsigned char类型*/
            cgVT_SHORT			= 2,	/*short类型*/
            cgVT_USHORT			= 3,	/*unsigned short类型*/
            cgVT_INT			= 4,	/*int类型*/
            cgVT_UINT			= 5,	/*unsigned int类型*/
            cgVT_LONG			= 6,	/*长整型*/
            cgVT_ULONG			= 7,	/*unsigned  长整型*/
            cgVT_FLOAT			= 8,	/*float类型*/
            cgVT_DOUBLE			= 9		/*double类型*/
        }
        /// <summary>
        /// 曲线图外观属性
        /// </summary>
        public enum eCgLegendAttribute {
            /// <summary>
            /// Passed as AttrID to cgcSetLegendAttribute and cgcGetLegendAttribute.
            /// </summary>
            cgLA_VISIBLE		= 0,	/*可见性:0:不可见,1:可见*/
            cgLA_POSITION		= 1,	/*位置:*/
            cgLA_SPACE_OFFSET	= 2,	/*条间隔*/
            cgLA_LINE_LENGTH	= 3,	/*条长*/
            cgLA_TEXT_COLOR		= 4,	/*文字颜色*/
            cgLA_FRAME_VISIBLE	= 5,	/*边框可见性:0:不可见,1:可见*/
            cgLA_FRAME_COLOR	= 6,	/*边框颜色*/
            cgLA_BACK_FILL		= 7,	/*背景填充:0:非填充,1:内部填充*/
            cgLA_BACK_COLOR		= 8,	/*背景颜色*/
            cgLA_LEFT_MARGIN	= 9,	/*左边距*/
            cgLA_RIGHT_MARGIN	= 10,	/*右边距*/
            cgLA_TOP_MARGIN		= 11,	/*顶边距*/
            cgLA_BOTTOM_MARGIN	= 12	/*底边距*/
        }

        /// <summary>
        /// 光标样式
        /// </summary>
        public enum eCgCursorStyle {
            cgCURSOR_XY_LONG	= 0,	/*普通交叉光标*/
            cgCURSOR_XY_SHORT	= 1,	/*普通交叉光标*/
            cgCURSOR_X_ONLY		= 2,	/*单光标*/
            cgCURSOR_Y_ONLY		= 3		/*单光标*/
        }
        /// <summary>
        /// 光标属性
        /// </summary>
        public enum eCgCursorAttribute {
            /// <summary>
            /// Passed as attrID to cgcSetCursorAttribute, together with a cursor number.
            /// </summary>
            cgCA_VISIBLE	        =0,	/*可见性:0:不可见,1:可见*/
            cgCA_STYLE	        =1,	/*样式:参见:enum eCgCursorStyle*/
            cgCA_LINE_COLOR		=2,	/*光标线条颜色:0(红色)-3(橙色)*/
            cgCA_LINE_WIDTH		=3,	/*线条宽度*/
            cgCA_XAXIS            =4,	/*通道的X轴*/
            cgCA_YAXIS            =5,	/*通道的Y轴*/
            cgCA_VALUE_VISIBLE    =6,	/*坐标值显示*/
            cgCA_DELTAX_VISIBLE   =7,	/*X轴坐标差显示*/
            cgCA_DELTAY_VISIBLE   =8,	/*Y轴坐标差显示*/
            cgCA_NUM_DIGITS       =9,	/*小数点以下的数字个数*/
            cgCA_TEXT_COLOR       =10,/*文字颜色*/
            cgCA_TRANSPARENT	=11,	/*文字背景透明:0透明,1一线填充*/
            cgCA_TEXT_BACK_COLOR  =12	/*文字背景颜色,设定有效仅当(cgCA_TRANSPARENT=0)*/
        }


        /// <summary>
        /// 坐标控制模式
        /// </summary>
        public enum eCgAxisCtrlMode {
            /// <summary>
            /// These values are the int Mode of the axis control mode calls.
            /// </summary>
            cgAC_NONE	= 0,	/*不控制*/
            cgAC_SCROLL	= 1,	/*漫游*/
            cgAC_ZOOM	= 2		/*刻度放大*/
        }

        private const string dll64 = "Library\\SolvoVan_x64.dll";
        private const string dll86 = "Library\\SolvoVan_x86.dll";
        //常量定义2
        internal const int WM_SETREDRAW = 0x000B;
        private const string x86 = "Library\\RDLLMFC_x86.dll";
        private const string x64 = "Library\\RDLLMFC_x64.dll";

#if !GRAPH_STANDIN
        /// <summary>
        /// Each native export is declared twice, once per library, because the library name in
        /// DllImport is fixed at compile time. Only the wrapper's IntPtr.Size test decides which
        /// declaration runs.
        /// </summary>
        [DllImport("Library\\SolvoVan_x64.dll", EntryPoint = "cgcDestroy", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcDestroy_x64(System.IntPtr hGraph);

        [DllImport("Library\\SolvoVan_x86.dll", EntryPoint = "cgcDestroy", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcDestroy_x86(System.IntPtr hGraph);

        [DllImport("SolvoVan.dll", EntryPoint = "cgcGetAxisCtrlMode", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcGetAxisCtrlMode(System.IntPtr hGraph, ref int Mode);

        [DllImport("Library\\SolvoVan_x86.dll", EntryPoint = "cgcSetAxisCtrlMode", CallingConvention = CallingConvention.StdCall)]
        private static extern int cgcSetAxisCtrlMode_x86(System.IntPtr hGraph, int Mode);

        [DllImport("Library\\SolvoVan_x64.dll", EntryPoint = "cgcSetAxisCtrlMode", CallingConvention = CallingConvention.StdCall)]
        private static extern int cgcSetAxisCtrlMode_x64(System.IntPtr hGraph, int Mode);

        public static int cgcSetAxisCtrlMode(System.IntPtr hGraph,int Mode)
        {
            return (IntPtr.Size == 8) ? cgcSetAxisCtrlMode_x64(hGraph, Mode) : cgcSetAxisCtrlMode_x86(hGraph, Mode);
        }

        /// <summary>
        /// The attribute value comes back through the ref argument. The int result is separate from
        /// that value.
        /// </summary>
        [DllImport("SolvoVan.dll", EntryPoint = "cgcGetFrameAttribute", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcGetFrameAttribute(System.IntPtr hGraph, int AttrID, ref int AttrValue);

        /// <summary>
        /// Rect is passed by reference so the native side can fill it. Its explicit offsets of 0,
        /// 4, 8 and 12 bytes give the 16-byte Win32 RECT layout of left, top, right and bottom.
        /// </summary>
        [DllImport("Library\\SolvoVan_x64.dll", EntryPoint = "cgcGetFrameArea", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcGetFrameArea_x64(System.IntPtr hGraph, ref Rect rect);

        [DllImport("Library\\SolvoVan_x86.dll", EntryPoint = "cgcGetFrameArea", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcGetFrameArea_x86(System.IntPtr hGraph, ref Rect rect);

        [DllImport("SolvoVan.dll", EntryPoint = "cgcGetXAxisAttribute", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcGetXAxisAttribute(System.IntPtr hGraph, int AxisIdx, int AttrID, ref int AttrValue);

        [DllImport("SolvoVan.dll", EntryPoint = "cgcAddXAxis", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcAddXAxis(System.IntPtr hGraph);

        [DllImport("SolvoVan.dll", EntryPoint = "cgcDeleteXAxis", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcDeleteXAxis(System.IntPtr hGraph, int AxisIdx);

        [DllImport("SolvoVan.dll", EntryPoint = "cgcGetXAxisCount", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcGetXAxisCount(System.IntPtr hGraph, ref int Count);

        [DllImport("SolvoVan.dll", EntryPoint = "cgcGetXAxisTarget", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcGetXAxisTarget(System.IntPtr hGraph, ref int AxisIdx);

        [DllImport("SolvoVan.dll", EntryPoint = "cgcSetXAxisTarget", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcSetXAxisTarget(System.IntPtr hGraph, int AxisIdx);

        [DllImport("SolvoVan.dll", EntryPoint = "cgcGetXAxisTitle", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, BestFitMapping = false)]
        public static extern int cgcGetXAxisTitle(System.IntPtr hGraph, int AxisIdx, [MarshalAs(UnmanagedType.LPStr)]System.Text.StringBuilder Title, int Size);

        [DllImport("Library\\SolvoVan_x64.dll", EntryPoint = "cgcGetXAxisRangeMin", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcGetXAxisRangeMin_x64(System.IntPtr hGraph, int AxisIdx, ref double Min);

        [DllImport("Library\\SolvoVan_x86.dll", EntryPoint = "cgcGetXAxisRangeMin", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcGetXAxisRangeMin_x86(System.IntPtr hGraph, int AxisIdx, ref double Min);

        [DllImport("SolvoVan.dll", EntryPoint = "cgcSetXAxisRangeMin", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcSetXAxisRangeMin(System.IntPtr hGraph, int AxisIdx, double Min);

        [DllImport("Library\\SolvoVan_x64.dll", EntryPoint = "cgcGetXAxisRangeMax", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcGetXAxisRangeMax_x64(System.IntPtr hGraph, int AxisIdx, ref double Max);

        [DllImport("Library\\SolvoVan_x86.dll", EntryPoint = "cgcGetXAxisRangeMax", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcGetXAxisRangeMax_x86(System.IntPtr hGraph, int AxisIdx, ref double Max);

        [DllImport("SolvoVan.dll", EntryPoint = "cgcSetXAxisRangeMax", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcSetXAxisRangeMax(System.IntPtr hGraph, int AxisIdx, double Max);

        [DllImport("SolvoVan.dll", EntryPoint = "cgcSetXAxisSpanMin", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcSetXAxisSpanMin(System.IntPtr hGraph, int AxisIdx, double Span);

        [DllImport("SolvoVan.dll", EntryPoint = "cgcSetXAxisSpanMax", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcSetXAxisSpanMax(System.IntPtr hGraph, int AxisIdx, double Span);

        [DllImport("SolvoVan.dll", EntryPoint = "cgcGetYAxisAttribute", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcGetYAxisAttribute(System.IntPtr hGraph,int AxisIdx,int AttrID, ref int AttrValue);

        [DllImport("SolvoVan.dll", EntryPoint = "cgcGetYAxisTarget", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcGetYAxisTarget(System.IntPtr hGraph, ref int AxisIdx);

        [DllImport("SolvoVan.dll", EntryPoint = "cgcSetYAxisTarget", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcSetYAxisTarget(System.IntPtr hGraph, int AxisIdx);

        [DllImport("SolvoVan.dll", EntryPoint = "cgcGetYAxisTitle", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, BestFitMapping = false)]
        public static extern int cgcGetYAxisTitle(System.IntPtr hGraph, int AxisIdx, [MarshalAs(UnmanagedType.LPStr)]System.Text.StringBuilder Title, int Size);

        [DllImport("SolvoVan.dll", EntryPoint = "cgcSetYAxisRangeMin", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcSetYAxisRangeMin(System.IntPtr hGraph, int AxisIdx, double Min);

        [DllImport("SolvoVan.dll", EntryPoint = "cgcSetYAxisRangeMax", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcSetYAxisRangeMax(System.IntPtr hGraph, int AxisIdx, double Max);

        [DllImport("SolvoVan.dll", EntryPoint = "cgcSetYAxisSpanMin", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcSetYAxisSpanMin(System.IntPtr hGraph, int AxisIdx, double Span);

        [DllImport("SolvoVan.dll", EntryPoint = "cgcSetYAxisSpanMax", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcSetYAxisSpanMax(System.IntPtr hGraph, int AxisIdx, double Span);

        [DllImport("SolvoVan.dll", EntryPoint = "cgcGetGridAttribute", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcGetGridAttribute(System.IntPtr hGraph, int AttrID, ref int AttrValue);

        [DllImport("SolvoVan.dll", EntryPoint = "cgcGetGraphTitleAttribute", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcGetGraphTitleAttribute(System.IntPtr hGraph, int AttrID, ref int AttrValue);

        [DllImport("SolvoVan.dll", EntryPoint = "cgcGetLegendAttribute", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcGetLegendAttribute(System.IntPtr hGraph, int AttrID, ref int AttrValue);

        [DllImport("Library\\SolvoVan_x64.dll", EntryPoint = "cgcSetCursorAttribute", CallingConvention = CallingConvention.StdCall)]
        private static extern int cgcSetCursorAttribute_x64(System.IntPtr hGraph,int cursorNo,int attrID, int attrValue);
        [DllImport("Library\\SolvoVan_x86.dll", EntryPoint = "cgcSetCursorAttribute", CallingConvention = CallingConvention.StdCall)]
        private static extern int cgcSetCursorAttribute_x86(System.IntPtr hGraph, int cursorNo, int attrID, int attrValue);

        [DllImport("Library\\SolvoVan_x64.dll", EntryPoint = "cgcGetCursorTextFont", CallingConvention = CallingConvention.StdCall)]
        private static extern int cgcGetCursorTextFont_x64(System.IntPtr hGraph, [In, Out] LOGFONT logFont);
        [DllImport("Library\\SolvoVan_x86.dll", EntryPoint = "cgcGetCursorTextFont", CallingConvention = CallingConvention.StdCall)]
        private static extern int cgcGetCursorTextFont_x86(System.IntPtr hGraph, [In, Out] LOGFONT logFont);

        [DllImport("SolvoVan.dll", EntryPoint = "cgcGetCtrlBarAttribute", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcGetCtrlBarAttribute(System.IntPtr hGraph, int AttrID, ref int AttrValue);

        [DllImport("SolvoVan.dll", EntryPoint = "cgcGetPlotAttribute", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcGetPlotAttribute(System.IntPtr hGraph, int ChannelIdx,int AttrID, ref int AttrValue);
        [DllImport("SolvoVan.dll", EntryPoint = "cgcGetPlotMode", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcGetPlotMode(IntPtr hGraph, ref int Mode);

        [DllImport("Library\\SolvoVan_x86.dll", EntryPoint = "cgcGetChannelTarget", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcGetChannelTarget_x86(System.IntPtr hGraph, ref int ChannelIdx);

        [DllImport("Library\\SolvoVan_x64.dll", EntryPoint = "cgcGetChannelTarget", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcGetChannelTarget_x64(System.IntPtr hGraph, ref int ChannelIdx);

        [DllImport("Library\\SolvoVan_x64.dll", EntryPoint = "cgcSetChannelTarget", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcSetChannelTarget_x64(System.IntPtr hGraph, int ChannelIdx);

        [DllImport("Library\\SolvoVan_x86.dll", EntryPoint = "cgcSetChannelTarget", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcSetChannelTarget_x86(System.IntPtr hGraph, int ChannelIdx);

        [DllImport("Library\\SolvoVan_x86.dll", EntryPoint = "cgcGetChartPause", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcGetChartPause_x86(System.IntPtr hGraph, ref int IsPause);

        [DllImport("Library\\SolvoVan_x64.dll", EntryPoint = "cgcGetChartPause", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcGetChartPause_x64(System.IntPtr hGraph, ref int IsPause);

        [DllImport("Library\\SolvoVan_x86.dll", EntryPoint = "cgcSetChartPause", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcSetChartPause_x86(System.IntPtr hGraph, int IsPause);

        [DllImport("Library\\SolvoVan_x64.dll", EntryPoint = "cgcSetChartPause", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcSetChartPause_x64(System.IntPtr hGraph, int IsPause);

        [DllImport("SolvoVan.dll", EntryPoint = "cgcGetChartBufferSize", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcGetChartBufferSize(System.IntPtr hGraph, ref int Size);

        [DllImport("SolvoVan.dll", EntryPoint = "cgcGetChannelCount", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcGetChannelCount(System.IntPtr hGraph, ref int Count);

        [DllImport("Library\\SolvoVan_x86.dll", EntryPoint = "cgcGetChannelPlotDatas", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcGetChannelPlotDatas_x86(System.IntPtr hGraph, int channelIdx, ref int Count);

        [DllImport("Library\\SolvoVan_x64.dll", EntryPoint = "cgcGetChannelPlotDatas", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcGetChannelPlotDatas_x64(System.IntPtr hGraph, int channelIdx, ref int Count);

        /// <summary>
        /// A double[] is blittable, so it is pinned and the native side writes straight into the
        /// caller's array without an [Out] attribute. InCount is passed in as the buffer's
        /// capacity, and OutCount comes back through the ref argument.
        /// </summary>
        [DllImport("Library\\SolvoVan_x86.dll", EntryPoint = "cgcGetChannelPlotXData", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcGetChannelPlotXData_x86(IntPtr hGraph, int channelIdx, double[] buffer, int InCount, ref int OutCount);

        [DllImport("Library\\SolvoVan_x64.dll", EntryPoint = "cgcGetChannelPlotXData", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcGetChannelPlotXData_x64(IntPtr hGraph, int channelIdx, double[] buffer, int InCount, ref int OutCount);


        /// <summary>
        /// Same marshalling as the X data: the pinned array is filled in place, InCount goes in and
        /// OutCount comes back.
        /// </summary>
        [DllImport("Library\\SolvoVan_x86.dll", EntryPoint = "cgcGetChannelPlotYData", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcGetChannelPlotYData_x86(IntPtr hGraph, int channelIdx, double[] buffer, int InCount, ref int OutCount);

        [DllImport("Library\\SolvoVan_x64.dll", EntryPoint = "cgcGetChannelPlotYData", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcGetChannelPlotYData_x64(IntPtr hGraph, int channelIdx, double[] buffer, int InCount, ref int OutCount);

        [DllImport("SolvoVan.dll", EntryPoint = "cgcPlotX", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcPlotX(IntPtr hGraph, int ChannelIdx, ref double XBuffer, double YIniVal, double YIncVal, int DataCount);

        [DllImport("SolvoVan.dll", EntryPoint = "cgcPlotY", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcPlotY(IntPtr hGraph, int ChannelIdx, ref double YBuffer, double XIniVal, double XIncVal, int DataCount);

        [DllImport("SolvoVan_x64.dll", EntryPoint = "cgcGdiplusShutdown", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcGdiplusShutdown_x64();

        [DllImport("SolvoVan_x86.dll", EntryPoint = "cgcGdiplusShutdown", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcGdiplusShutdown_x86();

        [DllImport("Library\\SolvoVan_x86.dll", EntryPoint = "cgcCreate", CallingConvention = CallingConvention.StdCall)]
        private static extern IntPtr cgcCreate_x86(IntPtr hParentHwnd);

        [DllImport("Library\\SolvoVan_x64.dll", EntryPoint = "cgcCreate", CallingConvention = CallingConvention.StdCall)]
        private static extern IntPtr cgcCreate_x64(IntPtr hParentHwnd);

       
        [DllImport("Library\\SolvoVan_x86.dll", EntryPoint = "cgcRefreshAll", CallingConvention = CallingConvention.StdCall)]
        private static extern int cgcRefreshAll_x86(IntPtr hGraph);

        [DllImport("Library\\SolvoVan_x64.dll", EntryPoint = "cgcRefreshAll", CallingConvention = CallingConvention.StdCall)]
        private static extern int cgcRefreshAll_x64(IntPtr hGraph);

        /// <summary>
        /// No CallingConvention is given, so the default Winapi applies, which is StdCall on
        /// Windows, the same as the neighbouring SolvoVan imports.
        /// </summary>
        [DllImport("Library\\SolvoVan_x86.dll", EntryPoint = "cgcSetFrameAttribute")]
        private static extern int cgcSetFrameAttribute_x86(IntPtr hGraph, int AttrID, int AttrValue);

        [DllImport("Library\\SolvoVan_x64.dll", EntryPoint = "cgcSetFrameAttribute")]
        private static extern int cgcSetFrameAttribute_x64(IntPtr hGraph, int AttrID, int AttrValue);

        [DllImport("Library\\SolvoVan_x86.dll", EntryPoint = "cgcSetFrameArea", CallingConvention = CallingConvention.StdCall)]
        private static extern int cgcSetFrameArea_x86(IntPtr hGraph, Rect rect);

        [DllImport("Library\\SolvoVan_x64.dll", EntryPoint = "cgcSetFrameArea", CallingConvention = CallingConvention.StdCall)]
        private static extern int cgcSetFrameArea_x64(IntPtr hGraph, Rect rect);

        [DllImport("Library\\SolvoVan_x86.dll", EntryPoint = "cgcSetXAxisAttribute", CallingConvention = CallingConvention.StdCall)]
        private static extern int cgcSetXAxisAttribute_x86(IntPtr hGraph, int AxisIdx, int AttrID, int AttrValue);

        [DllImport("Library\\SolvoVan_x64.dll", EntryPoint = "cgcSetXAxisAttribute", CallingConvention = CallingConvention.StdCall)]
        private static extern int cgcSetXAxisAttribute_x64(IntPtr hGraph, int AxisIdx, int AttrID, int AttrValue);

        /// <summary>
        /// MarshalAs LPStr overrides CharSet.Unicode for this parameter, so the title is converted
        /// to the system ANSI code page. With BestFitMapping off, a character that code page lacks
        /// arrives as '?' rather than as a lookalike, so non-ASCII titles depend on the machine's
        /// code page.
        /// </summary>
        [DllImport("Library\\SolvoVan_x86.dll", EntryPoint = "cgcSetXAxisTitle", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, BestFitMapping = false)]
        private static extern int cgcSetXAxisTitle_x86(IntPtr hGraph, int AxisIdx, [MarshalAs(UnmanagedType.LPStr)]string Title);

        [DllImport("Library\\SolvoVan_x64.dll", EntryPoint = "cgcSetXAxisTitle", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, BestFitMapping = false)]
        private static extern int cgcSetXAxisTitle_x64(IntPtr hGraph, int AxisIdx, [MarshalAs(UnmanagedType.LPStr)]string Title);

        [DllImport("Library\\SolvoVan_x86.dll", EntryPoint = "cgcSetXAxisRange", CallingConvention = CallingConvention.StdCall)]
        private static extern int cgcSetXAxisRange_x86(IntPtr hGraph, int AxisIdx,double Min,double Max,int IsRedraw);

        [DllImport("Library\\SolvoVan_x64.dll", EntryPoint = "cgcSetXAxisRange", CallingConvention = CallingConvention.StdCall)]
        private static extern int cgcSetXAxisRange_x64(IntPtr hGraph, int AxisIdx, double Min, double Max, int IsRedraw);

        [DllImport("Library\\SolvoVan_x86.dll", EntryPoint = "cgcSetYAxisAttribute", CallingConvention = CallingConvention.StdCall)]
        private static extern int cgcSetYAxisAttribute_x86(IntPtr hGraph, int AxisIdx, int AttrID,int AttrValue);

        [DllImport("Library\\SolvoVan_x64.dll", EntryPoint = "cgcSetYAxisAttribute", CallingConvention = CallingConvention.StdCall)]
        private static extern int cgcSetYAxisAttribute_x64(IntPtr hGraph, int AxisIdx, int AttrID, int AttrValue);

        /// <summary>
        /// Same conversion as the X axis title: LPStr overrides the Unicode charset, and unmappable
        /// characters become '?'.
        /// </summary>
        [DllImport("Library\\SolvoVan_x86.dll", EntryPoint = "cgcSetYAxisTitle", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, BestFitMapping = false)]
        private static extern int cgcSetYAxisTitle_x86(IntPtr hGraph, int AxisIdx, [MarshalAs(UnmanagedType.LPStr)]string Title);

        [DllImport("Library\\SolvoVan_x64.dll", EntryPoint = "cgcSetYAxisTitle", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, BestFitMapping = false)]
        private static extern int cgcSetYAxisTitle_x64(IntPtr hGraph, int AxisIdx, [MarshalAs(UnmanagedType.LPStr)]string Title);

        [DllImport("Library\\SolvoVan_x86.dll", EntryPoint = "cgcSetYAxisRange", CallingConvention = CallingConvention.StdCall)]
        private static extern int cgcSetYAxisRange_x86(IntPtr hGraph, int AxisIdx, double Min, double Max, int IsRedraw);

        [DllImport("Library\\SolvoVan_x64.dll", EntryPoint = "cgcSetYAxisRange", CallingConvention = CallingConvention.StdCall)]
        private static extern int cgcSetYAxisRange_x64(IntPtr hGraph, int AxisIdx, double Min, double Max, int IsRedraw);

        [DllImport("Library\\SolvoVan_x86.dll", EntryPoint = "cgcGetYAxisRangeMin", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcGetYAxisRangeMin_x86(IntPtr hGraph, int AxisIdx, ref double Min);

        [DllImport("Library\\SolvoVan_x64.dll", EntryPoint = "cgcGetYAxisRangeMin", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcGetYAxisRangeMin_x64(IntPtr hGraph, int AxisIdx, ref double Min);

        [DllImport("Library\\SolvoVan_x86.dll", EntryPoint = "cgcGetYAxisRangeMax", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcGetYAxisRangeMax_x86(IntPtr hGraph, int AxisIdx,ref double Max);

        [DllImport("Library\\SolvoVan_x64.dll", EntryPoint = "cgcGetYAxisRangeMax", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcGetYAxisRangeMax_x64(IntPtr hGraph, int AxisIdx,ref double Max);

        [DllImport("Library\\SolvoVan_x86.dll", EntryPoint = "cgcSetGridAttribute", CallingConvention = CallingConvention.StdCall)]
        private static extern int cgcSetGridAttribute_x86(IntPtr hGraph, int AttrID, int AttrValue);

        [DllImport("Library\\SolvoVan_x64.dll", EntryPoint = "cgcSetGridAttribute", CallingConvention = CallingConvention.StdCall)]
        private static extern int cgcSetGridAttribute_x64(IntPtr hGraph, int AttrID, int AttrValue);

        [DllImport("Library\\SolvoVan_x86.dll", EntryPoint = "cgcAddYAxis", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcAddYAxis_x86(IntPtr hGraph);

        [DllImport("Library\\SolvoVan_x64.dll", EntryPoint = "cgcAddYAxis", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcAddYAxis_x64(IntPtr hGraph);

        [DllImport("Library\\SolvoVan_x86.dll", EntryPoint = "cgcDeleteYAxis", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcDeleteYAxis_x86(IntPtr hGraph, int axisIdx);

        [DllImport("Library\\SolvoVan_x64.dll", EntryPoint = "cgcDeleteYAxis", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcDeleteYAxis_x64(IntPtr hGraph, int axisIdx);

        [DllImport("Library\\SolvoVan_x86.dll", EntryPoint = "cgcGetYAxisCount", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcGetYAxisCount_x86(IntPtr hGraph, ref int count);

        [DllImport("Library\\SolvoVan_x64.dll", EntryPoint = "cgcGetYAxisCount", CallingConvention = CallingConvention.StdCall)]
        public static extern int cgcGetYAxisCount_x64(IntPtr hGraph, ref int count);


        [DllImport("Library\\SolvoVan_x86.dll", EntryPoint = "cgcSetGraphTitleAttribute", CallingConvention = CallingConvention.StdCall)]
        private static extern int cgcSetGraphTitleAttribute_x86(IntPtr hGraph, int AttrID, int AttrValue);

        [DllImport("Library\\SolvoVan_x64.dll", EntryPoint = "cgcSetGraphTitleAttribute", CallingConvention = CallingConvention.StdCall)]
        private static extern int cgcSetGraphTitleAttribute_x64(IntPtr hGraph, int AttrID, int AttrValue);

        [DllImport("Library\\SolvoVan_x86.dll", EntryPoint = "cgcSetLegendAttribute", CallingConvention = CallingConvention.StdCall)]
        private static extern int cgcSetLegendAttribute_x86(IntPtr hGraph, int AttrID, int AttrValue);

        [DllImport("Library\\SolvoVan_x64.dll", EntryPoint = "cgcSetLegendAttribute", CallingConvention = CallingConvention.StdCall)]
        private static extern int cgcSetLegendAttribute_x64(IntPtr hGraph, int AttrID, int AttrValue);

        [DllImport("Library\\SolvoVan_x86.dll", EntryPoint = "cgcSetCtrlBarAttribute", CallingConvention = CallingConvention.StdCall)]
        private static extern int cgcSetCtrlBarAttribute_x86(IntPtr hGraph,int AttrID,int AttrValue);

        [DllImport("Library\\SolvoVan_x64.dll", EntryPoint = "cgcSetCtrlBarAttribute", CallingConvention = CallingConvention.StdCall)]
        private static extern int cgcSetCtrlBarAttribute_x64(IntPtr hGraph, int AttrID, int AttrValue);

        [DllImport("Library\\SolvoVan_x86.dll", EntryPoint = "cgcSetPlotMode", CallingConvention = CallingConvention.StdCall)]
        private static extern int cgcSetPlotMode_x86(IntPtr hGraph, int Mode);

        [DllImport("Library\\SolvoVan_x64.dll", EntryPoint = "cgcSetPlotMode", CallingConvention = CallingConvention.StdCall)]
        private static extern int cgcSetPlotMode_x64(IntPtr hGraph, int Mode);

        [DllImport("Library\\SolvoVan_x86.dll", EntryPoint = "cgcSetPlotAttribute", CallingConvention = CallingConvention.StdCall)]
        private static extern int cgcSetPlotAttribute_x86(IntPtr hGraph, int ChannelIdx, int AttrID, int AttrValue);

        [DllImport("Library\\SolvoVan_x64.dll", EntryPoint = "cgcSetPlotAttribute", CallingConvention = CallingConvention.StdCall)]
        private static extern int cgcSetPlotAttribute_x64(IntPtr hGraph, int ChannelIdx, int AttrID, int AttrValue);

        [DllImport("Library\\SolvoVan_x86.dll", EntryPoint = "cgcGetChannelTitle", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, BestFitMapping = false)]
        private static extern int cgcGetChannelTitle_x86(IntPtr hGraph, int ChannelIdx, [MarshalAs(UnmanagedType.LPStr)]System.Text.StringBuilder Title,int Size);

        [DllImport("Library\\SolvoVan_x64.dll", EntryPoint = "cgcGetChannelTitle", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, BestFitMapping = false)]
        private static extern int cgcGetChannelTitle_x64(IntPtr hGraph, int ChannelIdx, [MarshalAs(UnmanagedType.LPStr)]System.Text.StringBuilder Title, int Size);

        /// <summary>
        /// The channel title follows the same ANSI conversion as the axis titles, with '?' for
        /// characters the code page cannot represent.
        /// </summary>
        [DllImport("Library\\SolvoVan_x86.dll", EntryPoint = "cgcSetChannelTitle", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, BestFitMapping = false)]
        private static extern int cgcSetChannelTitle_x86(IntPtr hGraph, int ChannelIdx, [MarshalAs(UnmanagedType.LPStr)]string Title);

        [DllImport("Library\\SolvoVan_x64.dll", EntryPoint = "cgcSetChannelTitle", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, BestFitMapping = false)]
        private static extern int cgcSetChannelTitle_x64(IntPtr hGraph, int ChannelIdx, [MarshalAs(UnmanagedType.LPStr)]string Title);

        [DllImport("Library\\SolvoVan_x86.dll", EntryPoint = "cgcSetChartBufferSize", CallingConvention = CallingConvention.StdCall)]
        private static extern int cgcSetChartBufferSize_x86(IntPtr hGraph, int Size);

        [DllImport("Library\\SolvoVan_x64.dll", EntryPoint = "cgcSetChartBufferSize", CallingConvention = CallingConvention.StdCall)]
        private static extern int cgcSetChartBufferSize_x64(IntPtr hGraph, int Size);

        [DllImport("Library\\SolvoVan_x86.dll", EntryPoint = "cgcAddPlotChannel", CallingConvention = CallingConvention.StdCall)]
        private static extern int cgcAddPlotChannel_x86(IntPtr hGraph,int XAxisIdx,int YAxisIdx,int LineColor);

        [DllImport("Library\\SolvoVan_x64.dll", EntryPoint = "cgcAddPlotChannel", CallingConvention = CallingConvention.StdCall)]
        private static extern int cgcAddPlotChannel_x64(IntPtr hGraph, int XAxisIdx, int YAxisIdx, int LineColor);

        [DllImport("Library\\SolvoVan_x86.dll", EntryPoint = "cgcDeletePlotChannel", CallingConvention = CallingConvention.StdCall)]
        private static extern int cgcDeletePlotChannel_x86(IntPtr hGraph, int ChannelIdx);

        [DllImport("SolvoVan_x64.dll", EntryPoint = "cgcDeletePlotChannel", CallingConvention = CallingConvention.StdCall)]
        private static extern int cgcDeletePlotChannel_x64(System.IntPtr hGraph, int ChannelIdx);

        /// <summary>
        /// ref double passes the address of a single double. To plot more than one point, the
        /// reference has to be the first element of an array (for example ref xs[0]), with at least
        /// DataCount elements from there on in both buffers, because only the count tells the
        /// native side how far to read.
        /// </summary>
        [DllImport("Library\\SolvoVan_x86.dll", EntryPoint = "cgcPlot", CallingConvention = CallingConvention.StdCall)]
        private static extern int cgcPlot_x86(IntPtr hGraph,int ChannelIdx, ref double XBuffer, ref double YBuffer, int DataCount);

        [DllImport("Library\\SolvoVan_x64.dll", EntryPoint = "cgcPlot", CallingConvention = CallingConvention.StdCall)]
        private static extern int cgcPlot_x64(IntPtr hGraph, int ChannelIdx, ref double XBuffer, ref double YBuffer, int DataCount);

        /// <summary>
        /// This is the same native cgcPlot export as cgcPlot_x86, declared with arrays instead. A
        /// double[] is blittable, so it is pinned and passed as a pointer to its first element.
        /// Both arrays must hold at least DataCount values.
        /// </summary>
        [DllImport("Library\\SolvoVan_x86.dll", EntryPoint = "cgcPlot", CallingConvention = CallingConvention.StdCall)]
        private static extern int cgcPlot_Multi_x86(IntPtr hGraph,int ChannelIdx, double[] XBuffer, double[] YBuffer, int DataCount);

        [DllImport("Library\\SolvoVan_x64.dll", EntryPoint = "cgcPlot", CallingConvention = CallingConvention.StdCall)]
        private static extern int cgcPlot_Multi_x64(IntPtr hGraph, int ChannelIdx, double[] XBuffer, double[] YBuffer, int DataCount);

        [DllImport("Library\\SolvoVan_x86.dll", EntryPoint = "cgcUpdatePlot", CallingConvention = CallingConvention.StdCall)]
        private static extern int cgcUpdatePlot_x86(IntPtr hGraph);

        [DllImport("Library\\SolvoVan_x64.dll", EntryPoint = "cgcUpdatePlot", CallingConvention = CallingConvention.StdCall)]
        private static extern int cgcUpdatePlot_x64(IntPtr hGraph);

        [DllImport("Library\\SolvoVan_x86.dll", EntryPoint = "cgcDeletePlot", CallingConvention = CallingConvention.StdCall)]
        private static extern int cgcDeletePlot_x86(IntPtr hGraph, int ChannelIdx);

        [DllImport("Library\\SolvoVan_x64.dll", EntryPoint = "cgcDeletePlot", CallingConvention = CallingConvention.StdCall)]
        private static extern int cgcDeletePlot_x64(IntPtr hGraph, int ChannelIdx);

        [DllImport("Library\\SolvoVan_x86.dll", EntryPoint = "cgcGdiplusStartup", CallingConvention = CallingConvention.StdCall)]
        private static extern int cgcGdiplusStartup_x86();

        [DllImport("Library\\SolvoVan_x64.dll", EntryPoint = "cgcGdiplusStartup", CallingConvention = CallingConvention.StdCall)]
        private static extern int cgcGdiplusStartup_x64();
#endif

        #region kokuhou
        /// <summary>
        /// Returns the window that currently has the clipboard open, or IntPtr.Zero if the
        /// clipboard is closed or was opened without a window.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetOpenClipboardWindow")]
        internal static extern IntPtr GetOpenClipboardWindow();

        [DllImport("user32.dll", EntryPoint = "CloseClipboard")]
        internal static extern IntPtr CloseClipboard();

        /// <summary>
        /// hBitmap 0 gives a solid caret and 1 a gray one. A width or height of 0 takes the system
        /// caret size. Creating a caret replaces any caret the thread already owns, and the new
        /// caret starts hidden.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "CreateCaret")]
        internal static extern bool CreateCaret(IntPtr hWnd, int hBitmap, int nWidth, int nHeight);

        [DllImport("User32.dll", EntryPoint = "SetCaretPos")]
        internal static extern bool SetCaretPos(int x, int y);

        /// <summary>
        /// Destroys the caret owned by the calling thread, so call it from the thread that created
        /// it.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "DestroyCaret")]
        internal static extern bool DestroyCaret();

        /// <summary>
        /// ShowCaret and HideCaret are cumulative: each HideCaret needs a matching ShowCaret before
        /// the caret appears again.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "ShowCaret")]
        internal static extern bool ShowCaret(IntPtr hWnd);

        [DllImport("User32.dll", EntryPoint = "HideCaret")]
        internal static extern bool HideCaret(IntPtr hWnd);

        #endregion

        /// <summary>
        /// SendMessage blocks until the thread that owns the target window has processed the
        /// message.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        internal static extern IntPtr SendMessage(IntPtr hwnd, [MarshalAs(UnmanagedType.I4)] int wMsg,
            IntPtr wParam, IntPtr lParam);



        /// <summary>
        /// Under WOW64, GetSystemInfo reports the emulated x86 processor, while GetNativeSystemInfo
        /// reports the real one. IntPtr.Size only tells the bitness of the process, not of the
        /// machine.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetNativeSystemInfo")]
        internal static extern void GetNativeSystemInfo(ref SYSTEM_INFO lpSystemInfo);
        [DllImport("kernel32.dll", EntryPoint = "GetSystemInfo")]
        internal static extern void GetSystemInfo(ref SYSTEM_INFO lpSystemInfo);
        /// <summary>
        /// No StructLayout attribute is given, but C# structs default to sequential layout, which
        /// is the field order the Win32 call fills. The IntPtr and UIntPtr fields make the size
        /// depend on bitness: 36 bytes in a 32-bit process and 48 in a 64-bit one.
        /// </summary>
        internal struct SYSTEM_INFO
        {
            public ushort wProcessorArchitecture;
            public ushort wReserved;
            public uint dwPageSize;
            public IntPtr lpMinimumApplicationAddress;
            public IntPtr lpMaximumApplicationAddress;
            public UIntPtr dwActiveProcessorMask;
            public uint dwNumberOfProcessors;
            public uint dwProcessorType;
            public uint dwAllocationGranularity;
            public ushort wProcessorLevel;
            public ushort wProcessorRevision;
        }

        /// <summary>
        /// LOGFONT 定义逻辑字体
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public class LOGFONT
        {
            /// <summary>
            /// Field order and widths follow LOGFONTW: five ints, eight bytes, then the face name,
            /// 92 bytes in all with the Unicode charset.
            /// </summary>
            public int lfHeight;
            public int lfWidth;
            public int lfEscapement;
            public int lfOrientation;
            public int lfWeight;
            public byte lfItalic;
            public byte lfUnderline;
            public byte lfStrikeOut;
            public byte lfCharSet;
            public byte lfOutPrecision;
            public byte lfClipPrecision;
            public byte lfQuality;
            public byte lfPitchAndFamily;
            /// <summary>
            /// With CharSet.Unicode, ByValTStr makes this a fixed array of 32 UTF-16 characters. A
            /// longer name is cut to 31 characters plus the terminating null.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string lfFaceName;
        }

        [DllImport("Imm32.dll", EntryPoint = "ImmGetContext")]
        internal static extern IntPtr ImmGetContext(IntPtr hWnd);

        /// <summary>
        /// Returns the context that was associated with the window before. Associating IntPtr.Zero
        /// turns IME input off for that window, and associating the returned context again restores
        /// it.
        /// </summary>
        [DllImport("Imm32.dll", EntryPoint = "ImmAssociateContext")]
        internal static extern IntPtr ImmAssociateContext(IntPtr hWnd, IntPtr hIMC);
        /// <summary>
        /// The RECT structure contains the coordinates of the upper-left and lower-right corners of a rectangle. 
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(LayoutKind.Explicit)]
        public struct Rect
        {
            /// <summary>
            /// The x-coordinate of the upper-left corner of the rectangle (left)
            /// </summary>
            [FieldOffset(0)]
            public int left;
            /// <summary>
            /// The y-coordinate of the upper-left corner of the rectangle (top)
            /// </summary>
            [FieldOffset(sizeof(int))]
            public int top;
            /// <summary>
            /// The x-coordinate of the lower-right corner of the rectangle (right)
            /// </summary>
            [FieldOffset(2 * sizeof(int))]
            public int right;
            /// <summary>
            /// The y-coordinate of the lower-right corner of the rectangle (bottom)
            /// </summary>
            [FieldOffset(3 * sizeof(int))]
            public int bottom;
        }


#if !GRAPH_STANDIN
        /// <summary>
        /// Render is declared StdCall, while the other RDLLMFC entry points are Cdecl. In a 32-bit
        /// process the declared convention has to match the export, or the stack is unbalanced
        /// after the call. A 64-bit process has a single convention and ignores the attribute.
        /// </summary>
        [DllImport("Library\\RDLLMFC_x86.dll", EntryPoint = "Render", CallingConvention = CallingConvention.StdCall)]
        static extern void Render_x86();

        [DllImport("Library\\RDLLMFC_x64.dll", EntryPoint = "Render", CallingConvention = CallingConvention.StdCall)]
        static extern void Render_64();

        /// <summary>
        /// Cdecl: in a 32-bit process the caller removes the arguments after the call. Keep this
        /// attribute in step with the x64 twin so both bitnesses declare the same signature.
        /// </summary>
        [DllImport("Library\\RDLLMFC_x86.dll", EntryPoint = "InitGL", CallingConvention = CallingConvention.Cdecl)]
        static extern int InitGL_x86(IntPtr hWnd, IntPtr hDC, int nWidth, int nHeight);

        [DllImport("Library\\RDLLMFC_x64.dll", EntryPoint = "InitGL", CallingConvention = CallingConvention.Cdecl)]
        static extern int InitGL_x64(IntPtr hWnd, IntPtr hDC, int nWidth, int nHeight);

        [DllImport("Library\\RDLLMFC_x86.dll", EntryPoint = "OnOpenGLResize", CallingConvention = CallingConvention.Cdecl)]
        static extern int OnOpenGLResize_x86(int nWidth, int nHeight);

        [DllImport("Library\\RDLLMFC_x64.dll", EntryPoint = "OnOpenGLResize", CallingConvention = CallingConvention.Cdecl)]
        static extern int OnOpenGLResize_x64(int nWidth, int nHeight);

        [DllImport("Library\\RDLLMFC_x86.dll", EntryPoint = "SetXYZValue", CallingConvention = CallingConvention.Cdecl)]
        static extern void SetXYZValue_x86(double x, double y, double z);

        [DllImport("Library\\RDLLMFC_x64.dll", EntryPoint = "SetXYZValue", CallingConvention = CallingConvention.Cdecl)]
        static extern void SetXYZValue_x64(double x, double y, double z);

        [DllImport("Library\\RDLLMFC_x86.dll", EntryPoint = "SetScale", CallingConvention = CallingConvention.Cdecl)]
        static extern void SetScale_x86(double fScale);

        [DllImport("Library\\RDLLMFC_x64.dll", EntryPoint = "SetScale", CallingConvention = CallingConvention.Cdecl)]
        static extern void SetScale_x64(double fScale);

        [DllImport("Library\\RDLLMFC_x86.dll", EntryPoint = "GetScale", CallingConvention = CallingConvention.Cdecl)]
        static extern double GetScale_x86();

        [DllImport("Library\\RDLLMFC_x64.dll", EntryPoint = "GetScale", CallingConvention = CallingConvention.Cdecl)]
        static extern double GetScale_x64();

        /// <summary>
        /// By default bool marshals as a 4-byte Win32 BOOL, with false as 0 and true as 1.
        /// </summary>
        [DllImport("Library\\RDLLMFC_x86.dll", EntryPoint = "SetEnableCubeDisp", CallingConvention = CallingConvention.Cdecl)]
        static extern void SetEnableCubeDisp_x86(bool bEnable);

        [DllImport("Library\\RDLLMFC_x64.dll", EntryPoint = "SetEnableCubeDisp", CallingConvention = CallingConvention.Cdecl)]
        static extern void SetEnableCubeDisp_x64(bool bEnable);

        [DllImport("Library\\RDLLMFC_x86.dll", EntryPoint = "SetMotionPathEnablePlot", CallingConvention = CallingConvention.Cdecl)]
        static extern void SetMotionPathEnablePlot_x86(bool bEnable);

        [DllImport("Library\\RDLLMFC_x64.dll", EntryPoint = "SetMotionPathEnablePlot", CallingConvention = CallingConvention.Cdecl)]
        static extern void SetMotionPathEnablePlot_x64(bool bEnable);

        [DllImport("Library\\RDLLMFC_x86.dll", EntryPoint = "ClearMotionPath", CallingConvention = CallingConvention.Cdecl)]
        static extern void ClearMotionPath_x86();

        [DllImport("Library\\RDLLMFC_x64.dll", EntryPoint = "ClearMotionPath", CallingConvention = CallingConvention.Cdecl)]
        static extern void ClearMotionPath_x64();

        [DllImport("Library\\RDLLMFC_x86.dll", EntryPoint = "ComiExitInstance", CallingConvention = CallingConvention.Cdecl)]
        static extern void ComiExitInstance_x86();

        [DllImport("Library\\RDLLMFC_x64.dll", EntryPoint = "ComiExitInstance", CallingConvention = CallingConvention.Cdecl)]
        static extern void ComiExitInstance_x64();

        [DllImport("Library\\RDLLMFC_x86.dll", EntryPoint = "SetAxisRange", CallingConvention = CallingConvention.Cdecl)]
        static extern void SetAxisRange_x86(int nAxis, double fMin, double fMax);

        [DllImport("Library\\RDLLMFC_x64.dll", EntryPoint = "SetAxisRange", CallingConvention = CallingConvention.Cdecl)]
        static extern void SetAxisRange_x64(int nAxis, double fMin, double fMax);

        [DllImport("Library\\RDLLMFC_x86.dll", EntryPoint = "SetAxisName", CallingConvention = CallingConvention.Cdecl)]
        static extern void SetAxisName_x86(int nX, int nY, int nZ);

        [DllImport("Library\\RDLLMFC_x64.dll", EntryPoint = "SetAxisName", CallingConvention = CallingConvention.Cdecl)]
        static extern void SetAxisName_x64(int nX, int nY, int nZ);

        /// <summary>
        /// A nonzero BOOL returned by the native side becomes true in C#.
        /// </summary>
        [DllImport("Library\\RDLLMFC_x86.dll", EntryPoint = "SetAngle", CallingConvention = CallingConvention.Cdecl)]
        static extern bool SetAngle_x86(int nAxis, double fValue);

        [DllImport("Library\\RDLLMFC_x64.dll", EntryPoint = "SetAngle", CallingConvention = CallingConvention.Cdecl)]
        static extern bool SetAngle_x64(int nAxis, double fValue);

        [DllImport("Library\\RDLLMFC_x86.dll", EntryPoint = "GetAngle", CallingConvention = CallingConvention.Cdecl)]
        static extern double GetAngle_x86(int nAxis);

        [DllImport("Library\\RDLLMFC_x64.dll", EntryPoint = "GetAngle", CallingConvention = CallingConvention.Cdecl)]
        static extern double GetAngle_x64(int nAxis);

        [DllImport("Library\\RDLLMFC_x86.dll", EntryPoint = "SetTranslate", CallingConvention = CallingConvention.Cdecl)]
        static extern bool SetTranslate_x86(int nAxis, double fValue);

        [DllImport("Library\\RDLLMFC_x64.dll", EntryPoint = "SetTranslate", CallingConvention = CallingConvention.Cdecl)]
        static extern bool SetTranslate_x64(int nAxis, double fValue);

        [DllImport("Library\\RDLLMFC_x86.dll", EntryPoint = "GetTranslate", CallingConvention = CallingConvention.Cdecl)]
        static extern double GetTranslate_x86(int nAxis);

        [DllImport("Library\\RDLLMFC_x64.dll", EntryPoint = "GetTranslate", CallingConvention = CallingConvention.Cdecl)]
        static extern double GetTranslate_x64(int nAxis);

        [DllImport("Library\\RDLLMFC_x86.dll", EntryPoint = "SetMaxElem", CallingConvention = CallingConvention.Cdecl)]
        static extern void SetMaxElem_x86(int nMaxElem);

        [DllImport("Library\\RDLLMFC_x64.dll", EntryPoint = "SetMaxElem", CallingConvention = CallingConvention.Cdecl)]
        static extern void SetMaxElem_x64(int nMaxElem);

        [DllImport("Library\\RDLLMFC_x86.dll", EntryPoint = "GetMaxElem", CallingConvention = CallingConvention.Cdecl)]
        static extern int GetMaxElem_x86();

        [DllImport("Library\\RDLLMFC_x64.dll", EntryPoint = "GetMaxElem", CallingConvention = CallingConvention.Cdecl)]
        static extern int GetMaxElem_x64();

        [DllImport("Library\\RDLLMFC_x86.dll", EntryPoint = "SetPartColor", CallingConvention = CallingConvention.Cdecl)]
        static extern int SetPartColor_x86(float Red, float Green, float Blue, float Alpha, int index);

        [DllImport("Library\\RDLLMFC_x64.dll", EntryPoint = "SetPartColor", CallingConvention = CallingConvention.Cdecl)]
        static extern int SetPartColor_x64(float Red, float Green, float Blue, float Alpha, int index);

        [DllImport("Library\\RDLLMFC_x86.dll", EntryPoint = "GetPartColor", CallingConvention = CallingConvention.Cdecl)]
        static extern int GetPartColor_x86(ref float Red, ref float Green, ref float Blue, ref float Alpha, int index);

        [DllImport("Library\\RDLLMFC_x64.dll", EntryPoint = "GetPartColor", CallingConvention = CallingConvention.Cdecl)]
        static extern int GetPartColor_x64(ref float Red, ref float Green, ref float Blue, ref float Alpha, int index);
#endif

        /// <summary>
        /// Returns the window's device context, or IntPtr.Zero on failure. InitGL takes such a
        /// context as hDC, together with the window handle.
        /// </summary>
        [DllImport("User32.Dll", EntryPoint = "GetDC", CallingConvention = CallingConvention.StdCall)]
        public static extern IntPtr GetDC(IntPtr hWnd);

        /// <summary>
        /// 色选择
        /// </summary>
        public static int RGB(int R, int G, int B)
        {
            // ColorTranslator.ToOle packs a colour built from components as a Win32 COLORREF, with
            // red in the low byte. RGB(0x12, 0x34, 0x56) gives 0x563412, and RGB(255, 0, 0) gives
            // 255. A component outside 0–255 makes Color.FromArgb throw ArgumentException.
            return System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.FromArgb(R, G, B));
        }

        public static int cgcDestroy(System.IntPtr hGraph)
        {
            // IntPtr.Size is 8 only in a 64-bit process, so the x64 export runs there and the x86
            // export runs otherwise. Every wrapper below uses the same test. P/Invoke binds a
            // library at the first call of a declaration, so a wrapper never loads the library of
            // the other bitness, which would fail with BadImageFormatException.
            return (IntPtr.Size == 8) ? cgcDestroy_x64(hGraph) : cgcDestroy_x86(hGraph);
        }

        public static int cgcGetFrameArea(System.IntPtr hGraph, ref Rect rect)
        {
            return (IntPtr.Size == 8) ? cgcGetFrameArea_x64(hGraph,ref rect) : cgcGetFrameArea_x86(hGraph,ref rect);
        }

        public static int cgcGetXAxisRangeMin(System.IntPtr hGraph, int AxisIdx, ref double Min)
        {
            return (IntPtr.Size == 8) ? cgcGetXAxisRangeMin_x64(hGraph, AxisIdx, ref Min) : cgcGetXAxisRangeMin_x86(hGraph, AxisIdx, ref Min);
        }

        public static int cgcGetXAxisRangeMax(System.IntPtr hGraph, int AxisIdx, ref double Max)
        {
            return (IntPtr.Size == 8) ? cgcGetXAxisRangeMax_x64(hGraph, AxisIdx, ref Max) : cgcGetXAxisRangeMax_x86(hGraph, AxisIdx, ref Max);
        }

        public static int cgcSetCursorAttribute(System.IntPtr hGraph, int cursorNo, int attrID, int attrValue)
        {
            return (IntPtr.Size == 8) ? cgcSetCursorAttribute_x64(hGraph, cursorNo, attrID, attrValue) : cgcSetCursorAttribute_x86(hGraph, cursorNo, attrID, attrValue);
        }

        public static int cgcGetCursorTextFont(System.IntPtr hGraph, ref LOGFONT logFont)
        {
            return (IntPtr.Size == 8) ? cgcGetCursorTextFont_x64(hGraph, logFont) : cgcGetCursorTextFont_x86(hGraph, logFont);
        }

        public static int cgcGetChannelTarget(System.IntPtr hGraph, ref int ChannelIdx)
        {
            return (IntPtr.Size == 8) ? cgcGetChannelTarget_x64(hGraph, ref ChannelIdx) : cgcGetChannelTarget_x86(hGraph, ref ChannelIdx);
        }

        public static int cgcSetChannelTarget(System.IntPtr hGraph, int ChannelIdx)
        {
            return (IntPtr.Size == 8) ? cgcSetChannelTarget_x64(hGraph, ChannelIdx) : cgcSetChannelTarget_x86(hGraph, ChannelIdx);
        }

        public static int cgcGetChartPause(System.IntPtr hGraph, ref int IsPause)
        {
            return (IntPtr.Size == 8) ? cgcGetChartPause_x64(hGraph,ref IsPause) : cgcGetChartPause_x86(hGraph, ref IsPause);
        }

        public static int cgcSetChartPause(System.IntPtr hGraph, int IsPause)
        {
            return (IntPtr.Size == 8) ? cgcSetChartPause_x64(hGraph, IsPause) : cgcSetChartPause_x86(hGraph, IsPause);
        }

        public static int cgcGetChannelPlotDatas(System.IntPtr hGraph, int channelIdx, ref int Count)
        {
            return (IntPtr.Size == 8) ? cgcGetChannelPlotDatas_x64(hGraph, channelIdx, ref Count) : cgcGetChannelPlotDatas_x86(hGraph, channelIdx, ref Count);
        }

        public static int cgcGetChannelPlotXData(System.IntPtr hGraph, int channelIdx, double[] buffer, int InCount, ref int OutCount)
        {
            return (IntPtr.Size == 8) ? cgcGetChannelPlotXData_x64(hGraph, channelIdx, buffer, InCount, ref OutCount) : cgcGetChannelPlotXData_x86(hGraph, channelIdx, buffer, InCount, ref OutCount);
        }

        public static int cgcGetChannelPlotYData(System.IntPtr hGraph, int channelIdx, double[] buffer, int InCount, ref int OutCount)
        {
            return (IntPtr.Size == 8) ? cgcGetChannelPlotYData_x64(hGraph, channelIdx, buffer, InCount, ref OutCount) : cgcGetChannelPlotYData_x86(hGraph, channelIdx, buffer, InCount, ref OutCount);
        }


        public static int cgcGdiplusShutdown()
        {
            return (IntPtr.Size == 8) ? cgcGdiplusShutdown_x64() : cgcGdiplusShutdown_x86();
        }


        /// <summary>
        /// The returned handle is the hGraph argument of every other SolvoVan call in this class.
        /// </summary>
        public static IntPtr cgcCreate(IntPtr hParentHwnd)
        {
            return (IntPtr.Size == 8) ? cgcCreate_x64(hParentHwnd) : cgcCreate_x86(hParentHwnd);
        }

        public static int cgcRefreshAll(System.IntPtr hGraph)
        {
            // A zero handle returns -1 without reaching the native library. -1 is none of the
            // GRAPH_ERROR_CODES values, so a caller that only checks for cgc_INVALID_HANDLE misses
            // this case; comparing with cgc_ERR_NONE covers it.
            if (hGraph == IntPtr.Zero) return -1;

            return (IntPtr.Size == 8) ? cgcRefreshAll_x64(hGraph) : cgcRefreshAll_x86(hGraph);
        }

        public static int cgcSetFrameAttribute(System.IntPtr hGraph, int AttrID, int AttrValue)
        {
            return (IntPtr.Size == 8) ? cgcSetFrameAttribute_x64(hGraph, AttrID, AttrValue) : cgcSetFrameAttribute_x86(hGraph, AttrID, AttrValue);
        }

        public static int cgcSetFrameArea(System.IntPtr hGraph, Rect rect)
        {
            return (IntPtr.Size == 8) ? cgcSetFrameArea_x64(hGraph,rect) : cgcSetFrameArea_x86(hGraph,rect);
        }

        public static int cgcSetXAxisAttribute(System.IntPtr hGraph, int AxisIdx, int AttrID, int AttrValue)
        {
            return (IntPtr.Size == 8) ? cgcSetXAxisAttribute_x64(hGraph, AxisIdx, AttrID, AttrValue) : cgcSetXAxisAttribute_x86(hGraph, AxisIdx, AttrID, AttrValue);
        }

        public static int cgcSetXAxisTitle(System.IntPtr hGraph, int AxisIdx, string Title)
        {
            return (IntPtr.Size == 8) ? cgcSetXAxisTitle_x64(hGraph, AxisIdx, Title) : cgcSetXAxisTitle_x86(hGraph, AxisIdx, Title);
        }

        public static int cgcSetXAxisRange(System.IntPtr hGraph, int AxisIdx, double Min, double Max, int IsRedraw)
        {
            return (IntPtr.Size == 8) ? cgcSetXAxisRange_x64(hGraph, AxisIdx, Min, Max, IsRedraw) : cgcSetXAxisRange_x86(hGraph, AxisIdx, Min, Max, IsRedraw);
        }

        public static int cgcSetYAxisAttribute(System.IntPtr hGraph, int AxisIdx, int AttrID, int AttrValue)
        {
            return (IntPtr.Size == 8) ? cgcSetYAxisAttribute_x64(hGraph, AxisIdx, AttrID, AttrValue) : cgcSetYAxisAttribute_x86(hGraph, AxisIdx, AttrID, AttrValue);
        }

        public static int cgcSetYAxisTitle(System.IntPtr hGraph, int AxisIdx, string Title)
        {
            return (IntPtr.Size == 8) ? cgcSetYAxisTitle_x64(hGraph, AxisIdx, Title) : cgcSetYAxisTitle_x86(hGraph, AxisIdx, Title);
        }

        public static int cgcSetYAxisRange(System.IntPtr hGraph, int AxisIdx, double Min, double Max, int IsRedraw)
        {
            // Same guard as cgcRefreshAll: a zero handle gives -1, not cgc_INVALID_HANDLE, and the
            // native range call is not made.
            if (hGraph != IntPtr.Zero)
                return (IntPtr.Size == 8) ? cgcSetYAxisRange_x64(hGraph, AxisIdx, Min, Max, IsRedraw) : cgcSetYAxisRange_x86(hGraph, AxisIdx, Min, Max, IsRedraw);
            else
                return -1;
        }


        public static int cgcGetYAxisRangeMin(System.IntPtr hGraph, int AxisIdx, ref double Min)
        {
            return (IntPtr.Size == 8) ? cgcGetYAxisRangeMin_x64(hGraph, AxisIdx, ref Min) : cgcGetYAxisRangeMin_x86(hGraph, AxisIdx, ref Min);
        }

        public static int cgcGetYAxisRangeMax(System.IntPtr hGraph, int AxisIdx, ref double Max)
        {
            return (IntPtr.Size == 8) ? cgcGetYAxisRangeMax_x64(hGraph, AxisIdx, ref Max) : cgcGetYAxisRangeMax_x86(hGraph, AxisIdx, ref Max);
        }

        public static int cgcSetGridAttribute(System.IntPtr hGraph, int AttrID, int AttrValue)
        {
            return (IntPtr.Size == 8) ? cgcSetGridAttribute_x64(hGraph, AttrID, AttrValue) : cgcSetGridAttribute_x86(hGraph, AttrID, AttrValue);
        }

        public static int cgcAddYAxis(System.IntPtr hGraph)
        {
            return (IntPtr.Size == 8) ? cgcAddYAxis_x64(hGraph) : cgcAddYAxis_x86(hGraph);
        }

        public static int cgcDeleteYAxis(System.IntPtr hGraph, int axisIdx)
        {
            return (IntPtr.Size == 8) ? cgcDeleteYAxis_x64(hGraph, axisIdx) : cgcDeleteYAxis_x86(hGraph, axisIdx);
        }

        public static int cgcGetYAxisCount(System.IntPtr hGraph, ref int count)
        {
            return (IntPtr.Size == 8) ? cgcGetYAxisCount_x64(hGraph, ref count) : cgcGetYAxisCount_x86(hGraph, ref count);
        }


        public static int cgcSetGraphTitleAttribute(System.IntPtr hGraph, int AttrID, int AttrValue)
        {
            return (IntPtr.Size == 8) ? cgcSetGraphTitleAttribute_x64(hGraph, AttrID, AttrValue) : cgcSetGraphTitleAttribute_x86(hGraph, AttrID, AttrValue);
        }

        public static int cgcSetLegendAttribute(System.IntPtr hGraph, int AttrID, int AttrValue)
        {
            return (IntPtr.Size == 8) ? cgcSetLegendAttribute_x64(hGraph, AttrID, AttrValue) : cgcSetLegendAttribute_x86(hGraph, AttrID, AttrValue);
        }

        public static int cgcSetCtrlBarAttribute(System.IntPtr hGraph, int AttrID, int AttrValue)
        {
            return (IntPtr.Size == 8) ? cgcSetCtrlBarAttribute_x64(hGraph, AttrID, AttrValue) : cgcSetCtrlBarAttribute_x86(hGraph, AttrID, AttrValue);
        }

        public static int cgcSetPlotMode(System.IntPtr hGraph, int Mode)
        {
            return (IntPtr.Size == 8) ? cgcSetPlotMode_x64(hGraph, Mode) :cgcSetPlotMode_x86(hGraph, Mode);
        }

        public static int cgcSetPlotAttribute(System.IntPtr hGraph, int channelIdx, int AttrID, int AttrValue)
        {
            return (IntPtr.Size == 8) ? cgcSetPlotAttribute_x64(hGraph, channelIdx, AttrID, AttrValue) : cgcSetPlotAttribute_x86(hGraph, channelIdx, AttrID, AttrValue);
        }

        public static int cgcGetChannelTitle(System.IntPtr hGraph, int channelIdx, System.Text.StringBuilder title, int size)
        {
            return (IntPtr.Size == 8) ? cgcGetChannelTitle_x64(hGraph, channelIdx, title, size) : cgcGetChannelTitle_x86(hGraph, channelIdx, title, size);
        }

        public static int cgcSetChannelTitle(System.IntPtr hGraph, int ChannelIdx, string Title)
        {
            return (IntPtr.Size == 8) ? cgcSetChannelTitle_x64(hGraph, ChannelIdx, Title) :cgcSetChannelTitle_x86(hGraph, ChannelIdx, Title);
        }

        public static int cgcSetChartBufferSize(System.IntPtr hGraph, int Size)
        {
            return (IntPtr.Size == 8) ? cgcSetChartBufferSize_x64(hGraph, Size) : cgcSetChartBufferSize_x86(hGraph, Size);
        }

        /// <summary>
        /// LineColor is an int colour; RGB above builds one from red, green and blue components.
        /// </summary>
        public static int cgcAddPlotChannel(System.IntPtr hGraph, int XAxisIdx, int YAxisIdx, int LineColor)
        {
            return (IntPtr.Size == 8) ? cgcAddPlotChannel_x64(hGraph, XAxisIdx, YAxisIdx, LineColor) : cgcAddPlotChannel_x86(hGraph, XAxisIdx, YAxisIdx, LineColor);
        }

        public static int cgcDeletePlotChannel(System.IntPtr hGraph, int ChannelIdx)
        {
            return (IntPtr.Size == 8) ? cgcDeletePlotChannel_x64(hGraph,ChannelIdx) : cgcDeletePlotChannel_x86(hGraph,ChannelIdx);
        }

        public static int cgcPlot(System.IntPtr hGraph, int ChannelIdx, ref double XBuffer, ref double YBuffer, int DataCount)
        {
            return (IntPtr.Size == 8) ? cgcPlot_x64(hGraph, ChannelIdx, ref XBuffer, ref YBuffer, DataCount) : cgcPlot_x86(hGraph, ChannelIdx, ref XBuffer, ref YBuffer, DataCount);
        }

        public static int cgcPlot_Multi(System.IntPtr hGraph, int ChannelIdx, double[] XBuffer, double[] YBuffer, int DataCount)
        {
            return (IntPtr.Size == 8) ? cgcPlot_Multi_x64(hGraph, ChannelIdx, XBuffer, YBuffer, DataCount) : cgcPlot_Multi_x86(hGraph, ChannelIdx, XBuffer, YBuffer, DataCount);
        }

        public static int cgcUpdatePlot(System.IntPtr hGraph)
        {
            return (IntPtr.Size == 8) ? cgcUpdatePlot_x64(hGraph) : cgcUpdatePlot_x86(hGraph);
        }

        public static int cgcDeletePlot(System.IntPtr hGraph, int ChannelIdx)
        {
            return (IntPtr.Size == 8) ? cgcDeletePlot_x64(hGraph, ChannelIdx) : cgcDeletePlot_x86(hGraph, ChannelIdx);
        }

        /// <summary>
        /// Graph calls report cgc_GDIPLUS_NON_START until this has run, so call it before the other
        /// graph calls.
        /// </summary>
        public static int cgcGdiplusStartup()
        {
            return (IntPtr.Size == 8) ? cgcGdiplusStartup_x64() : cgcGdiplusStartup_x86();
        }


        public static void Render()
        {
            if (IntPtr.Size == 8)
                Render_64();
            else
                Render_x86();
        }

        public static int InitGL(IntPtr hWnd, IntPtr hDC, int nWidth, int nHeight)
        {
            return (IntPtr.Size == 8) ? InitGL_x64(hWnd, hDC, nWidth, nHeight) : InitGL_x86(hWnd, hDC, nWidth, nHeight);
        }

        public static int OnOpenGLResize(int nWidth, int nHeight)
        {
            return (IntPtr.Size == 8) ? OnOpenGLResize_x64(nWidth, nHeight) :OnOpenGLResize_x86(nWidth, nHeight);
        }

        public static void SetXYZValue(double x, double y, double z)
        {
            if (IntPtr.Size == 8)
                SetXYZValue_x64(x, y, z);
            else
                SetXYZValue_x86(x, y, z);
        }

        public static void SetScale(double fScale)
        {
            if (IntPtr.Size == 8)
                SetScale_x64(fScale);
            else
                SetScale_x86(fScale);
        }

        public static double GetScale()
        {
            return (IntPtr.Size == 8) ? GetScale_x64() : GetScale_x86();
        }

        public static void SetEnableCubeDisp(bool bEnable)
        {
            if (IntPtr.Size == 8)
                SetEnableCubeDisp_x64(bEnable);
            else
                SetEnableCubeDisp_x86(bEnable);
        }

        public static void SetMotionPathEnablePlot(bool bEnable)
        {
            if (IntPtr.Size == 8)
                SetMotionPathEnablePlot_x64(bEnable);
            else
                SetMotionPathEnablePlot_x86(bEnable);
        }

        public static void ClearMotionPath()
        {
            if (IntPtr.Size == 8)
                ClearMotionPath_x64();
            else
                ClearMotionPath_x86();
        }

        public static void ComiExitInstance()
        {
            if (IntPtr.Size == 8)
                ComiExitInstance_x64();
            else

                ComiExitInstance_x86();
        }

        public static void SetAxisRange(int nAxis, double fMin, double fMax)
        {
            if (IntPtr.Size == 8)
                SetAxisRange_x64(nAxis, fMin, fMax);
            else
                SetAxisRange_x86(nAxis, fMin, fMax);
        }

        public static void SetAxisName(int nX, int nY, int nZ)
        {
            if (IntPtr.Size == 8)
                SetAxisName_x64(nX, nY, nZ);
            else
                SetAxisName_x86(nX, nY, nZ);
        }

        /// <summary>
        /// The native BOOL result arrives here as a C# bool.
        /// </summary>
        public static bool SetAngle(int nAxis, double fValue)
        {
            return (IntPtr.Size == 8) ? SetAngle_x64(nAxis, fValue) : SetAngle_x86(nAxis, fValue);
        }

        public static double GetAngle(int nAxis)
        {
            return (IntPtr.Size == 8) ? GetAngle_x64(nAxis) : GetAngle_x86(nAxis);
        }

        public static bool SetTranslate(int nAxis, double fValue)
        {
            return (IntPtr.Size == 8) ? SetTranslate_x64(nAxis, fValue) : SetTranslate_x86(nAxis, fValue);
        }

        public static double GetTranslate(int nAxis)
        {
            return (IntPtr.Size == 8) ? GetTranslate_x64(nAxis) : GetTranslate_x86(nAxis);
        }

        public static void SetMaxElem(int nMaxElem)
        {
            if (IntPtr.Size == 8)
                SetMaxElem_x64(nMaxElem);
            else
                SetMaxElem_x86(nMaxElem);
        }

        public static int GetMaxElem()
        {
            return (IntPtr.Size == 8) ? GetMaxElem_x64() : GetMaxElem_x86();
        }

        public static int SetPartColor(float Red, float Green, float Blue, float Alpha, int index)
        {
            return (IntPtr.Size == 8) ? SetPartColor_x64(Red, Green, Blue, Alpha, index) : SetPartColor_x86(Red, Green, Blue, Alpha, index);
        }

        public static int GetPartColor(ref float Red, ref float Green, ref float Blue, ref float Alpha, int index)
        {
            return (IntPtr.Size == 8) ? GetPartColor_x64(ref Red, ref Green, ref Blue, ref Alpha, index) : GetPartColor_x86(ref Red, ref Green, ref Blue, ref Alpha, index);
        }
    }
}
