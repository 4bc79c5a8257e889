using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace IxArc
{
    [DesignerGenerated()]
    partial class frmIxArc : System.Windows.Forms.Form
    {

        #region "Windows Form 디자이너에서 생성한 코드 "

        [System.Diagnostics.DebuggerNonUserCode()]
        public frmIxArc() : base()
        {
            Load += new EventHandler(frmIxArc_Load);
            FormClosed += new FormClosedEventHandler(frmIxArc_FormClosed);

            //호출입니다.
            InitializeComponent();
        }

        //Form이 Dispose를 재정의하여 구성 요소 목록을 정리합니다.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool Disposing)
        {
            if (Disposing)
            {
                if ((components != null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(Disposing);
        }

        //Windows Form 디자이너에 필요합니다.
        private System.ComponentModel.IContainer components;


        //참고: 다음 프로시저는 Windows Form 디자이너에 필요합니다.
        //수정하려면 Windows Form 디자이너를 사용하십시오.
        //코드 편집기는 사용하지 마십시오.
        public ToolTip ToolTip1;
        private Timer _Timer1;

        public virtual Timer Timer1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Timer1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler obj = Timer1_Tick;
                if (_Timer1 != null)
                {
                    _Timer1.Tick -= obj;
                }
                _Timer1 = value;
                if (_Timer1 != null)
                {
                    _Timer1.Tick += obj;
                }
            }
        }

        private Button _btnStopEmg;

        public virtual Button btnStopEmg
        {
            [DebuggerNonUserCode()]
            get
            {
                return _btnStopEmg;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler obj = btnStopEmg_Click;
                if (_btnStopEmg != null)
                {
                    _btnStopEmg.Click -= obj;
                }
                _btnStopEmg = value;
                if (_btnStopEmg != null)
                {
                    _btnStopEmg.Click += obj;
                }
            }
        }

        private Button _btnStop;

        public virtual Button btnStop
        {
            [DebuggerNonUserCode()]
            get
            {
                return _btnStop;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler obj = btnStop_Click;
                if (_btnStop != null)
                {
                    _btnStop.Click -= obj;
                }
                _btnStop = value;
                if (_btnStop != null)
                {
                    _btnStop.Click += obj;
                }
            }
        }

        private Button _btnMoveP;

        public virtual Button btnMoveP
        {
            [DebuggerNonUserCode()]
            get
            {
                return _btnMoveP;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler obj = btnMoveP_Click;
                if (_btnMoveP != null)
                {
                    _btnMoveP.Click -= obj;
                }
                _btnMoveP = value;
                if (_btnMoveP != null)
                {
                    _btnMoveP.Click += obj;
                }
            }
        }

        private Button _btnMoveN;

        public virtual Button btnMoveN
        {
            [DebuggerNonUserCode()]
            get
            {
                return _btnMoveN;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler obj = btnMoveN_Click;
                if (_btnMoveN != null)
                {
                    _btnMoveN.Click -= obj;
                }
                _btnMoveN = value;
                if (_btnMoveN != null)
                {
                    _btnMoveN.Click += obj;
                }
            }
        }

        private GroupBox _Frame7;

        public virtual GroupBox Frame7
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Frame7;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Frame7 = value;
            }
        }
        private TextBox _txtDecVec;

        public virtual TextBox txtDecVec
        {
            [DebuggerNonUserCode()]
            get
            {
                return _txtDecVec;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _txtDecVec = value;
            }
        }
        
        private TextBox _txtAccVec;

        public virtual TextBox txtAccVec
        {
            [DebuggerNonUserCode()]
            get
            {
                return _txtAccVec;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _txtAccVec = value;
            }
        }
        
        private TextBox _txtWorkVec;

        public virtual TextBox txtWorkVec
        {
            [DebuggerNonUserCode()]
            get
            {
                return _txtWorkVec;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _txtWorkVec = value;
            }
        }
        
        private TextBox _txtMaxVec;

        public virtual TextBox txtMaxVec
        {
            [DebuggerNonUserCode()]
            get
            {
                return _txtMaxVec;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _txtMaxVec = value;
            }
        }

        private Label _lblDecVec;

        public virtual Label lblDecVec
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lblDecVec;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lblDecVec = value;
            }
        }

        private Label _lblAccVec;

        public virtual Label lblAccVec
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lblAccVec;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lblAccVec = value;
            }
        }

        private Label _lblWorkVec;

        public virtual Label lblWorkVec
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lblWorkVec;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lblWorkVec = value;
            }
        }

        private Label _lblMaxVec;

        public virtual Label lblMaxVec
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lblMaxVec;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lblMaxVec = value;
            }
        }
        private GroupBox _grbVec;

        public virtual GroupBox grbVec
        {
            [DebuggerNonUserCode()]
            get
            {
                return _grbVec;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _grbVec = value;
            }
        }
        private Label _lblAngCenAxisX;

        public virtual Label lblAngCenAxisX
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lblAngCenAxisX;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lblAngCenAxisX = value;
            }
        }

        private Label _lblAngCenAxisY;

        public virtual Label lblAngCenAxisY
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lblAngCenAxisY;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lblAngCenAxisY = value;
            }
        }

        private Label _Label22;

        public virtual Label Label22
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label22;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label22 = value;
            }
        }

        private TextBox _txtAngCenAxisX;

        public virtual TextBox txtAngCenAxisX
        {
            [DebuggerNonUserCode()]
            get
            {
                return _txtAngCenAxisX;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _txtAngCenAxisX = value;
            }
        }

        private TextBox _txtAngCenAxisY;

        public virtual TextBox txtAngCenAxisY
        {
            [DebuggerNonUserCode()]
            get
            {
                return _txtAngCenAxisY;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _txtAngCenAxisY = value;
            }
        }

        private TextBox _txtAngEndDeg;

        public virtual TextBox txtAngEndDeg
        {
            [DebuggerNonUserCode()]
            get
            {
                return _txtAngEndDeg;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _txtAngEndDeg = value;
            }
        }

        private TabPage __tabArcMethod_TabPage0;

        public virtual TabPage _tabArcMethod_TabPage0
        {
            [DebuggerNonUserCode()]
            get
            {
                return __tabArcMethod_TabPage0;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                __tabArcMethod_TabPage0 = value;
            }
        }
        private Label _lblPntCenAxisX;

        public virtual Label lblPntCenAxisX
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lblPntCenAxisX;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lblPntCenAxisX = value;
            }
        }

        private Label _lblPntCenAxisY;

        public virtual Label lblPntCenAxisY
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lblPntCenAxisY;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lblPntCenAxisY = value;
            }
        }

        private Label _Label25;

        public virtual Label Label25
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label25;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label25 = value;
            }
        }

        private Label _Label26;

        public virtual Label Label26
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label26;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label26 = value;
            }
        }

        private TextBox _txtPntCenAxisX;

        public virtual TextBox txtPntCenAxisX
        {
            [DebuggerNonUserCode()]
            get
            {
                return _txtPntCenAxisX;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _txtPntCenAxisX = value;
            }
        }

        private TextBox _txtPntCenAxisY;

        public virtual TextBox txtPntCenAxisY
        {
            [DebuggerNonUserCode()]
            get
            {
                return _txtPntCenAxisY;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _txtPntCenAxisY = value;
            }
        }

        private TextBox _txtPntEndAxisX;

        public virtual TextBox txtPntEndAxisX
        {
            [DebuggerNonUserCode()]
            get
            {
                return _txtPntEndAxisX;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _txtPntEndAxisX = value;
            }
        }

        private TextBox _txtPntEndAxisY;

        public virtual TextBox txtPntEndAxisY
        {
            [DebuggerNonUserCode()]
            get
            {
                return _txtPntEndAxisY;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _txtPntEndAxisY = value;
            }
        }

        private TabPage __tabArcMethod_TabPage1;

        public virtual TabPage _tabArcMethod_TabPage1
        {
            [DebuggerNonUserCode()]
            get
            {
                return __tabArcMethod_TabPage1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                __tabArcMethod_TabPage1 = value;
            }
        }
        private Label _Label27;

        public virtual Label Label27
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label27;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label27 = value;
            }
        }

        private Label _Label28;

        public virtual Label Label28
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label28;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label28 = value;
            }
        }

        private Label _lbl3PntP2AxisX;

        public virtual Label lbl3PntP2AxisX
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl3PntP2AxisX;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl3PntP2AxisX = value;
            }
        }

        private Label _lbl3PntP2AxisY;

        public virtual Label lbl3PntP2AxisY
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl3PntP2AxisY;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl3PntP2AxisY = value;
            }
        }

        private Label _lbl3PntP3AxisX;

        public virtual Label lbl3PntP3AxisX
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl3PntP3AxisX;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl3PntP3AxisX = value;
            }
        }

        private Label _lbl3PntP3AxisY;

        public virtual Label lbl3PntP3AxisY
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl3PntP3AxisY;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl3PntP3AxisY = value;
            }
        }

        private Label _Label33;

        public virtual Label Label33
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label33;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label33 = value;
            }
        }

        private Label _Label34;

        public virtual Label Label34
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label34;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label34 = value;
            }
        }

        private Label _Label35;

        public virtual Label Label35
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label35;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label35 = value;
            }
        }

        private Label _Label6;

        public virtual Label Label6
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label6;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label6 = value;
            }
        }

        private Label _Label7;

        public virtual Label Label7
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label7;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label7 = value;
            }
        }

        private TextBox _txt3PntP1AxisX;

        public virtual TextBox txt3PntP1AxisX
        {
            [DebuggerNonUserCode()]
            get
            {
                return _txt3PntP1AxisX;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _txt3PntP1AxisX = value;
            }
        }

        private TextBox _txt3PntP1AxisY;

        public virtual TextBox txt3PntP1AxisY
        {
            [DebuggerNonUserCode()]
            get
            {
                return _txt3PntP1AxisY;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _txt3PntP1AxisY = value;
            }
        }

        private TextBox _txt3PntP2AxisX;

        public virtual TextBox txt3PntP2AxisX
        {
            [DebuggerNonUserCode()]
            get
            {
                return _txt3PntP2AxisX;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _txt3PntP2AxisX = value;
            }
        }

        private TextBox _txt3PntP2AxisY;

        public virtual TextBox txt3PntP2AxisY
        {
            [DebuggerNonUserCode()]
            get
            {
                return _txt3PntP2AxisY;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _txt3PntP2AxisY = value;
            }
        }

        private TextBox _txt3PntP3AxisX;

        public virtual TextBox txt3PntP3AxisX
        {
            [DebuggerNonUserCode()]
            get
            {
                return _txt3PntP3AxisX;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _txt3PntP3AxisX = value;
            }
        }

        private TextBox _txt3PntP3AxisY;

        public virtual TextBox txt3PntP3AxisY
        {
            [DebuggerNonUserCode()]
            get
            {
                return _txt3PntP3AxisY;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _txt3PntP3AxisY = value;
            }
        }

        private TextBox _txtP3Angle;

        public virtual TextBox txtP3Angle
        {
            [DebuggerNonUserCode()]
            get
            {
                return _txtP3Angle;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _txtP3Angle = value;
            }
        }

        private TabPage __tabArcMethod_TabPage2;

        public virtual TabPage _tabArcMethod_TabPage2
        {
            [DebuggerNonUserCode()]
            get
            {
                return __tabArcMethod_TabPage2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                __tabArcMethod_TabPage2 = value;
            }
        }
        
        private TabControl _tabArcMethod;

        public virtual TabControl tabArcMethod
        {
            [DebuggerNonUserCode()]
            get
            {
                return _tabArcMethod;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _tabArcMethod = value;
            }
        }
        private GroupBox _Frame5;

        public virtual GroupBox Frame5
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Frame5;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Frame5 = value;
            }
        }
        private TextBox _txtDecY;

        public virtual TextBox txtDecY
        {
            [DebuggerNonUserCode()]
            get
            {
                return _txtDecY;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _txtDecY = value;
            }
        }

        private TextBox _txtAccY;

        public virtual TextBox txtAccY
        {
            [DebuggerNonUserCode()]
            get
            {
                return _txtAccY;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _txtAccY = value;
            }
        }

        private TextBox _txtWorkY;

        public virtual TextBox txtWorkY
        {
            [DebuggerNonUserCode()]
            get
            {
                return _txtWorkY;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _txtWorkY = value;
            }
        }

        private TextBox _txtInitY;

        public virtual TextBox txtInitY
        {
            [DebuggerNonUserCode()]
            get
            {
                return _txtInitY;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _txtInitY = value;
            }
        }

        private TextBox _txtMaxY;

        public virtual TextBox txtMaxY
        {
            [DebuggerNonUserCode()]
            get
            {
                return _txtMaxY;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _txtMaxY = value;
            }
        }

        private Label _lblDecY;

        public virtual Label lblDecY
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lblDecY;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lblDecY = value;
            }
        }

        private Label _lblAccY;

        public virtual Label lblAccY
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lblAccY;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lblAccY = value;
            }
        }

        private Label _lblWorkY;

        public virtual Label lblWorkY
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lblWorkY;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lblWorkY = value;
            }
        }

        private Label _lblInitY;

        public virtual Label lblInitY
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lblInitY;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lblInitY = value;
            }
        }

        private Label _lblMaxY;

        public virtual Label lblMaxY
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lblMaxY;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lblMaxY = value;
            }
        }
        private GroupBox _grbMstY;

        public virtual GroupBox grbMstY
        {
            [DebuggerNonUserCode()]
            get
            {
                return _grbMstY;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _grbMstY = value;
            }
        }
        private TextBox _txtAccX;

        public virtual TextBox txtAccX
        {
            [DebuggerNonUserCode()]
            get
            {
                return _txtAccX;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _txtAccX = value;
            }
        }

        private TextBox _txtWorkX;

        public virtual TextBox txtWorkX
        {
            [DebuggerNonUserCode()]
            get
            {
                return _txtWorkX;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _txtWorkX = value;
            }
        }

        private TextBox _txtInitX;

        public virtual TextBox txtInitX
        {
            [DebuggerNonUserCode()]
            get
            {
                return _txtInitX;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _txtInitX = value;
            }
        }

        private TextBox _txtMaxX;

        public virtual TextBox txtMaxX
        {
            [DebuggerNonUserCode()]
            get
            {
                return _txtMaxX;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _txtMaxX = value;
            }
        }

        private TextBox _txtDecX;

        public virtual TextBox txtDecX
        {
            [DebuggerNonUserCode()]
            get
            {
                return _txtDecX;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _txtDecX = value;
            }
        }

        private Label _lblDecX;

        public virtual Label lblDecX
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lblDecX;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lblDecX = value;
            }
        }

        private Label _lblAccX;

        public virtual Label lblAccX
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lblAccX;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lblAccX = value;
            }
        }

        private Label _lblWorkX;

        public virtual Label lblWorkX
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lblWorkX;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lblWorkX = value;
            }
        }

        private Label _lblInitX;

        public virtual Label lblInitX
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lblInitX;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lblInitX = value;
            }
        }

        private Label _lblMaxX;

        public virtual Label lblMaxX
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lblMaxX;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lblMaxX = value;
            }
        }
        private GroupBox _grbMstX;

        public virtual GroupBox grbMstX
        {
            [DebuggerNonUserCode()]
            get
            {
                return _grbMstX;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _grbMstX = value;
            }
        }
        private ComboBox _cmbSpeedMode;

        public virtual ComboBox cmbSpeedMode
        {
            [DebuggerNonUserCode()]
            get
            {
                return _cmbSpeedMode;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler obj = cmbSpeedMode_SelectedIndexChanged;
                if (_cmbSpeedMode != null)
                {
                    _cmbSpeedMode.SelectedIndexChanged -= obj;
                }
                _cmbSpeedMode = value;
                if (_cmbSpeedMode != null)
                {
                    _cmbSpeedMode.SelectedIndexChanged += obj;
                }
            }
        }

        private ComboBox _cmbSpeedPattern;

        public virtual ComboBox cmbSpeedPattern
        {
            [DebuggerNonUserCode()]
            get
            {
                return _cmbSpeedPattern;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _cmbSpeedPattern = value;
            }
        }

        private ComboBox _cmbMovMode;

        public virtual ComboBox cmbMovMode
        {
            [DebuggerNonUserCode()]
            get
            {
                return _cmbMovMode;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler obj = cmbMovMode_SelectedIndexChanged;
                if (_cmbMovMode != null)
                {
                    _cmbMovMode.SelectedIndexChanged -= obj;
                }
                _cmbMovMode = value;
                if (_cmbMovMode != null)
                {
                    _cmbMovMode.SelectedIndexChanged += obj;
                }
            }
        }

        private Label _Label5;

        public virtual Label Label5
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label5;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label5 = value;
            }
        }

        private Label _Label4;

        public virtual Label Label4
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label4 = value;
            }
        }

        private Label _Label3;

        public virtual Label Label3
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label3 = value;
            }
        }
        private GroupBox _Frame2;

        public virtual GroupBox Frame2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Frame2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Frame2 = value;
            }
        }
        private ComboBox _cmbAxisY;

        public virtual ComboBox cmbAxisY
        {
            [DebuggerNonUserCode()]
            get
            {
                return _cmbAxisY;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _cmbAxisY = value;
            }
        }

        private ComboBox _cmbAxisX;

        public virtual ComboBox cmbAxisX
        {
            [DebuggerNonUserCode()]
            get
            {
                return _cmbAxisX;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _cmbAxisX = value;
            }
        }

        private Label _Label2;

        public virtual Label Label2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label2 = value;
            }
        }

        private Label _Label1;

        public virtual Label Label1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label1 = value;
            }
        }
        private GroupBox _Frame1;

        public virtual GroupBox Frame1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Frame1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Frame1 = value;
            }
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmIxArc));
            this.components = new System.ComponentModel.Container();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.Frame7 = new System.Windows.Forms.GroupBox();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnStopEmg = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnMoveP = new System.Windows.Forms.Button();
            this.btnMoveN = new System.Windows.Forms.Button();
            this.grbVec = new System.Windows.Forms.GroupBox();
            this.txtDecVec = new System.Windows.Forms.TextBox();
            this.txtAccVec = new System.Windows.Forms.TextBox();
            this.txtWorkVec = new System.Windows.Forms.TextBox();
            this.txtMaxVec = new System.Windows.Forms.TextBox();
            this.lblDecVec = new System.Windows.Forms.Label();
            this.lblAccVec = new System.Windows.Forms.Label();
            this.lblWorkVec = new System.Windows.Forms.Label();
            this.lblMaxVec = new System.Windows.Forms.Label();
            this.Frame5 = new System.Windows.Forms.GroupBox();
            this.tabArcMethod = new System.Windows.Forms.TabControl();
            this._tabArcMethod_TabPage0 = new System.Windows.Forms.TabPage();
            this.lblAngCenAxisX = new System.Windows.Forms.Label();
            this.lblAngCenAxisY = new System.Windows.Forms.Label();
            this.Label22 = new System.Windows.Forms.Label();
            this.txtAngCenAxisX = new System.Windows.Forms.TextBox();
            this.txtAngCenAxisY = new System.Windows.Forms.TextBox();
            this.txtAngEndDeg = new System.Windows.Forms.TextBox();
            this._tabArcMethod_TabPage1 = new System.Windows.Forms.TabPage();
            this.lblPntCenAxisX = new System.Windows.Forms.Label();
            this.lblPntCenAxisY = new System.Windows.Forms.Label();
            this.Label25 = new System.Windows.Forms.Label();
            this.Label26 = new System.Windows.Forms.Label();
            this.txtPntCenAxisX = new System.Windows.Forms.TextBox();
            this.txtPntCenAxisY = new System.Windows.Forms.TextBox();
            this.txtPntEndAxisX = new System.Windows.Forms.TextBox();
            this.txtPntEndAxisY = new System.Windows.Forms.TextBox();
            this._tabArcMethod_TabPage2 = new System.Windows.Forms.TabPage();
            this.Label27 = new System.Windows.Forms.Label();
            this.Label28 = new System.Windows.Forms.Label();
            this.lbl3PntP2AxisX = new System.Windows.Forms.Label();
            this.lbl3PntP2AxisY = new System.Windows.Forms.Label();
            this.lbl3PntP3AxisX = new System.Windows.Forms.Label();
            this.lbl3PntP3AxisY = new System.Windows.Forms.Label();
            this.Label33 = new System.Windows.Forms.Label();
            this.Label34 = new System.Windows.Forms.Label();
            this.Label35 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.txt3PntP1AxisX = new System.Windows.Forms.TextBox();
            this.txt3PntP1AxisY = new System.Windows.Forms.TextBox();
            this.txt3PntP2AxisX = new System.Windows.Forms.TextBox();
            this.txt3PntP2AxisY = new System.Windows.Forms.TextBox();
            this.txt3PntP3AxisX = new System.Windows.Forms.TextBox();
            this.txt3PntP3AxisY = new System.Windows.Forms.TextBox();
            this.txtP3Angle = new System.Windows.Forms.TextBox();
            this.grbMstY = new System.Windows.Forms.GroupBox();
            this.txtDecY = new System.Windows.Forms.TextBox();
            this.txtAccY = new System.Windows.Forms.TextBox();
            this.txtWorkY = new System.Windows.Forms.TextBox();
            this.txtInitY = new System.Windows.Forms.TextBox();
            this.txtMaxY = new System.Windows.Forms.TextBox();
            this.lblDecY = new System.Windows.Forms.Label();
            this.lblAccY = new System.Windows.Forms.Label();
            this.lblWorkY = new System.Windows.Forms.Label();
            this.lblInitY = new System.Windows.Forms.Label();
            this.lblMaxY = new System.Windows.Forms.Label();
            this.grbMstX = new System.Windows.Forms.GroupBox();
            this.txtAccX = new System.Windows.Forms.TextBox();
            this.txtWorkX = new System.Windows.Forms.TextBox();
            this.txtInitX = new System.Windows.Forms.TextBox();
            this.txtMaxX = new System.Windows.Forms.TextBox();
            this.txtDecX = new System.Windows.Forms.TextBox();
            this.lblDecX = new System.Windows.Forms.Label();
            this.lblAccX = new System.Windows.Forms.Label();
            this.lblWorkX = new System.Windows.Forms.Label();
            this.lblInitX = new System.Windows.Forms.Label();
            this.lblMaxX = new System.Windows.Forms.Label();
            this.Frame2 = new System.Windows.Forms.GroupBox();
            this.cmbSpeedMode = new System.Windows.Forms.ComboBox();
            this.cmbSpeedPattern = new System.Windows.Forms.ComboBox();
            this.cmbMovMode = new System.Windows.Forms.ComboBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Frame1 = new System.Windows.Forms.GroupBox();
            this.cmbAxisY = new System.Windows.Forms.ComboBox();
            this.cmbAxisX = new System.Windows.Forms.ComboBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.Frame7.SuspendLayout();
            this.grbVec.SuspendLayout();
            this.Frame5.SuspendLayout();
            this.tabArcMethod.SuspendLayout();
            this._tabArcMethod_TabPage0.SuspendLayout();
            this._tabArcMethod_TabPage1.SuspendLayout();
            this._tabArcMethod_TabPage2.SuspendLayout();
            this.grbMstY.SuspendLayout();
            this.grbMstX.SuspendLayout();
            this.Frame2.SuspendLayout();
            this.Frame1.SuspendLayout();
            this.SuspendLayout();
            this.ToolTip1.Active = true;
            this.Text = "IxArc";
            this.ClientSize = new System.Drawing.Size(753, 570);
            this.Location = new System.Drawing.Point(4, 30);
            this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.ControlBox = true;
            this.Enabled = true;
            this.KeyPreview = false;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ShowInTaskbar = true;
            this.HelpButton = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            this.Name = "frmIxArc";
            this.Frame7.Text = "Moving";
            this.Frame7.Size = new System.Drawing.Size(457, 105);
            this.Frame7.Location = new System.Drawing.Point(16, 448);
            this.Frame7.TabIndex = 43;
            this.Frame7.BackColor = System.Drawing.SystemColors.Control;
            this.Frame7.Enabled = true;
            this.Frame7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Frame7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Frame7.Visible = true;
            this.Frame7.Padding = new System.Windows.Forms.Padding(0);
            this.Frame7.Name = "Frame7";
            this.Timer1.Interval = 10;
            this.Timer1.Enabled = true;
            this.btnStopEmg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnStopEmg.Text = "Stop Emg";
            this.btnStopEmg.Size = new System.Drawing.Size(129, 33);
            this.btnStopEmg.Location = new System.Drawing.Point(320, 64);
            this.btnStopEmg.TabIndex = 77;
            this.btnStopEmg.BackColor = System.Drawing.SystemColors.Control;
            this.btnStopEmg.CausesValidation = true;
            this.btnStopEmg.Enabled = true;
            this.btnStopEmg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnStopEmg.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnStopEmg.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnStopEmg.TabStop = true;
            this.btnStopEmg.Name = "btnStopEmg";
            this.btnStop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnStop.Text = "Stop";
            this.btnStop.Size = new System.Drawing.Size(129, 33);
            this.btnStop.Location = new System.Drawing.Point(216, 48);
            this.btnStop.TabIndex = 76;
            this.btnStop.BackColor = System.Drawing.SystemColors.Control;
            this.btnStop.CausesValidation = true;
            this.btnStop.Enabled = true;
            this.btnStop.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnStop.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnStop.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnStop.TabStop = true;
            this.btnStop.Name = "btnStop";
            this.btnMoveP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMoveP.Text = "CW(+) Move";
            this.btnMoveP.Size = new System.Drawing.Size(129, 33);
            this.btnMoveP.Location = new System.Drawing.Point(112, 32);
            this.btnMoveP.TabIndex = 75;
            this.btnMoveP.BackColor = System.Drawing.SystemColors.Control;
            this.btnMoveP.CausesValidation = true;
            this.btnMoveP.Enabled = true;
            this.btnMoveP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnMoveP.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnMoveP.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnMoveP.TabStop = true;
            this.btnMoveP.Name = "btnMoveP";
            this.btnMoveN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMoveN.Text = "CCW(-) Move";
            this.btnMoveN.Size = new System.Drawing.Size(129, 33);
            this.btnMoveN.Location = new System.Drawing.Point(8, 16);
            this.btnMoveN.TabIndex = 74;
            this.btnMoveN.BackColor = System.Drawing.SystemColors.Control;
            this.btnMoveN.CausesValidation = true;
            this.btnMoveN.Enabled = true;
            this.btnMoveN.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnMoveN.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnMoveN.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnMoveN.TabStop = true;
            this.btnMoveN.Name = "btnMoveN";
            this.grbVec.Text = "Vector Speed Config";
            this.grbVec.Size = new System.Drawing.Size(257, 169);
            this.grbVec.Location = new System.Drawing.Point(480, 384);
            this.grbVec.TabIndex = 34;
            this.grbVec.BackColor = System.Drawing.SystemColors.Control;
            this.grbVec.Enabled = true;
            this.grbVec.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grbVec.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.grbVec.Visible = true;
            this.grbVec.Padding = new System.Windows.Forms.Padding(0);
            this.grbVec.Name = "grbVec";
            this.txtDecVec.AutoSize = false;
            this.txtDecVec.Size = new System.Drawing.Size(113, 20);
            this.txtDecVec.Location = new System.Drawing.Point(136, 131);
            this.txtDecVec.TabIndex = 42;
            this.txtDecVec.Text = "50000";
            this.txtDecVec.AcceptsReturn = true;
            this.txtDecVec.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtDecVec.BackColor = System.Drawing.SystemColors.Window;
            this.txtDecVec.CausesValidation = true;
            this.txtDecVec.Enabled = true;
            this.txtDecVec.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDecVec.HideSelection = true;
            this.txtDecVec.ReadOnly = false;
            this.txtDecVec.MaxLength = 0;
            this.txtDecVec.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDecVec.Multiline = false;
            this.txtDecVec.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDecVec.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDecVec.TabStop = true;
            this.txtDecVec.Visible = true;
            this.txtDecVec.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtDecVec.Name = "txtDecVec";
            this.txtAccVec.AutoSize = false;
            this.txtAccVec.Size = new System.Drawing.Size(113, 20);
            this.txtAccVec.Location = new System.Drawing.Point(136, 104);
            this.txtAccVec.TabIndex = 41;
            this.txtAccVec.Text = "50000";
            this.txtAccVec.AcceptsReturn = true;
            this.txtAccVec.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtAccVec.BackColor = System.Drawing.SystemColors.Window;
            this.txtAccVec.CausesValidation = true;
            this.txtAccVec.Enabled = true;
            this.txtAccVec.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtAccVec.HideSelection = true;
            this.txtAccVec.ReadOnly = false;
            this.txtAccVec.MaxLength = 0;
            this.txtAccVec.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAccVec.Multiline = false;
            this.txtAccVec.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtAccVec.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAccVec.TabStop = true;
            this.txtAccVec.Visible = true;
            this.txtAccVec.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtAccVec.Name = "txtAccVec";
            this.txtWorkVec.AutoSize = false;
            this.txtWorkVec.Size = new System.Drawing.Size(113, 20);
            this.txtWorkVec.Location = new System.Drawing.Point(136, 77);
            this.txtWorkVec.TabIndex = 40;
            this.txtWorkVec.Text = "10000";
            this.txtWorkVec.AcceptsReturn = true;
            this.txtWorkVec.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtWorkVec.BackColor = System.Drawing.SystemColors.Window;
            this.txtWorkVec.CausesValidation = true;
            this.txtWorkVec.Enabled = true;
            this.txtWorkVec.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtWorkVec.HideSelection = true;
            this.txtWorkVec.ReadOnly = false;
            this.txtWorkVec.MaxLength = 0;
            this.txtWorkVec.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtWorkVec.Multiline = false;
            this.txtWorkVec.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtWorkVec.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtWorkVec.TabStop = true;
            this.txtWorkVec.Visible = true;
            this.txtWorkVec.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtWorkVec.Name = "txtWorkVec";
            this.txtMaxVec.AutoSize = false;
            this.txtMaxVec.Size = new System.Drawing.Size(113, 20);
            this.txtMaxVec.Location = new System.Drawing.Point(136, 20);
            this.txtMaxVec.TabIndex = 36;
            this.txtMaxVec.Text = "655350";
            this.txtMaxVec.AcceptsReturn = true;
            this.txtMaxVec.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtMaxVec.BackColor = System.Drawing.SystemColors.Window;
            this.txtMaxVec.CausesValidation = true;
            this.txtMaxVec.Enabled = true;
            this.txtMaxVec.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMaxVec.HideSelection = true;
            this.txtMaxVec.ReadOnly = false;
            this.txtMaxVec.MaxLength = 0;
            this.txtMaxVec.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtMaxVec.Multiline = false;
            this.txtMaxVec.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtMaxVec.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMaxVec.TabStop = true;
            this.txtMaxVec.Visible = true;
            this.txtMaxVec.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtMaxVec.Name = "txtMaxVec";
            this.lblDecVec.Text = "Deceleration(pps/s)";
            this.lblDecVec.Size = new System.Drawing.Size(114, 12);
            this.lblDecVec.Location = new System.Drawing.Point(8, 134);
            this.lblDecVec.TabIndex = 39;
            this.lblDecVec.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblDecVec.BackColor = System.Drawing.SystemColors.Control;
            this.lblDecVec.Enabled = true;
            this.lblDecVec.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDecVec.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblDecVec.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblDecVec.UseMnemonic = true;
            this.lblDecVec.Visible = true;
            this.lblDecVec.AutoSize = true;
            this.lblDecVec.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblDecVec.Name = "lblDecVec";
            this.lblAccVec.Text = "Acceleration(pps/s)";
            this.lblAccVec.Size = new System.Drawing.Size(114, 12);
            this.lblAccVec.Location = new System.Drawing.Point(8, 107);
            this.lblAccVec.TabIndex = 38;
            this.lblAccVec.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblAccVec.BackColor = System.Drawing.SystemColors.Control;
            this.lblAccVec.Enabled = true;
            this.lblAccVec.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAccVec.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblAccVec.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblAccVec.UseMnemonic = true;
            this.lblAccVec.Visible = true;
            this.lblAccVec.AutoSize = true;
            this.lblAccVec.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblAccVec.Name = "lblAccVec";
            this.lblWorkVec.Text = "Work Speed(pps)";
            this.lblWorkVec.Size = new System.Drawing.Size(98, 12);
            this.lblWorkVec.Location = new System.Drawing.Point(8, 80);
            this.lblWorkVec.TabIndex = 37;
            this.lblWorkVec.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblWorkVec.BackColor = System.Drawing.SystemColors.Control;
            this.lblWorkVec.Enabled = true;
            this.lblWorkVec.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblWorkVec.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblWorkVec.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblWorkVec.UseMnemonic = true;
            this.lblWorkVec.Visible = true;
            this.lblWorkVec.AutoSize = true;
            this.lblWorkVec.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblWorkVec.Name = "lblWorkVec";
            this.lblMaxVec.Text = "Max Speed(pps)";
            this.lblMaxVec.Size = new System.Drawing.Size(96, 12);
            this.lblMaxVec.Location = new System.Drawing.Point(8, 24);
            this.lblMaxVec.TabIndex = 35;
            this.lblMaxVec.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblMaxVec.BackColor = System.Drawing.SystemColors.Control;
            this.lblMaxVec.Enabled = true;
            this.lblMaxVec.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMaxVec.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblMaxVec.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblMaxVec.UseMnemonic = true;
            this.lblMaxVec.Visible = true;
            this.lblMaxVec.AutoSize = true;
            this.lblMaxVec.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblMaxVec.Name = "lblMaxVec";
            this.Frame5.Text = "Arc Method";
            this.Frame5.Size = new System.Drawing.Size(457, 297);
            this.Frame5.Location = new System.Drawing.Point(16, 144);
            this.Frame5.TabIndex = 33;
            this.Frame5.BackColor = System.Drawing.SystemColors.Control;
            this.Frame5.Enabled = true;
            this.Frame5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Frame5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Frame5.Visible = true;
            this.Frame5.Padding = new System.Windows.Forms.Padding(0);
            this.Frame5.Name = "Frame5";
            this.tabArcMethod.Size = new System.Drawing.Size(441, 273);
            this.tabArcMethod.Location = new System.Drawing.Point(8, 16);
            this.tabArcMethod.TabIndex = 44;
            this.tabArcMethod.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabArcMethod.SelectedIndex = 2;
            this.tabArcMethod.ItemSize = new System.Drawing.Size(42, 18);
            this.tabArcMethod.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tabArcMethod.Name = "tabArcMethod";
            this._tabArcMethod_TabPage0.Text = "Arc-Angle Interpolation";
            this.lblAngCenAxisX.Text = "Axis-X Center Offset (Pulse)";
            this.lblAngCenAxisX.Size = new System.Drawing.Size(162, 12);
            this.lblAngCenAxisX.Location = new System.Drawing.Point(40, 40);
            this.lblAngCenAxisX.TabIndex = 45;
            this.lblAngCenAxisX.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblAngCenAxisX.BackColor = System.Drawing.SystemColors.Control;
            this.lblAngCenAxisX.Enabled = true;
            this.lblAngCenAxisX.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAngCenAxisX.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblAngCenAxisX.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblAngCenAxisX.UseMnemonic = true;
            this.lblAngCenAxisX.Visible = true;
            this.lblAngCenAxisX.AutoSize = true;
            this.lblAngCenAxisX.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblAngCenAxisX.Name = "lblAngCenAxisX";
            this.lblAngCenAxisY.Text = "Axis-Y Center Offset (Pulse)";
            this.lblAngCenAxisY.Size = new System.Drawing.Size(162, 12);
            this.lblAngCenAxisY.Location = new System.Drawing.Point(40, 64);
            this.lblAngCenAxisY.TabIndex = 47;
            this.lblAngCenAxisY.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblAngCenAxisY.BackColor = System.Drawing.SystemColors.Control;
            this.lblAngCenAxisY.Enabled = true;
            this.lblAngCenAxisY.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAngCenAxisY.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblAngCenAxisY.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblAngCenAxisY.UseMnemonic = true;
            this.lblAngCenAxisY.Visible = true;
            this.lblAngCenAxisY.AutoSize = true;
            this.lblAngCenAxisY.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblAngCenAxisY.Name = "lblAngCenAxisY";
            this.Label22.Text = "End Angle (degree)";
            this.Label22.Size = new System.Drawing.Size(111, 12);
            this.Label22.Location = new System.Drawing.Point(40, 112);
            this.Label22.TabIndex = 49;
            this.Label22.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Label22.BackColor = System.Drawing.SystemColors.Control;
            this.Label22.Enabled = true;
            this.Label22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label22.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label22.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label22.UseMnemonic = true;
            this.Label22.Visible = true;
            this.Label22.AutoSize = true;
            this.Label22.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Label22.Name = "Label22";
            this.txtAngCenAxisX.AutoSize = false;
            this.txtAngCenAxisX.Size = new System.Drawing.Size(161, 20);
            this.txtAngCenAxisX.Location = new System.Drawing.Point(232, 36);
            this.txtAngCenAxisX.TabIndex = 46;
            this.txtAngCenAxisX.Text = "1000";
            this.txtAngCenAxisX.AcceptsReturn = true;
            this.txtAngCenAxisX.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtAngCenAxisX.BackColor = System.Drawing.SystemColors.Window;
            this.txtAngCenAxisX.CausesValidation = true;
            this.txtAngCenAxisX.Enabled = true;
            this.txtAngCenAxisX.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtAngCenAxisX.HideSelection = true;
            this.txtAngCenAxisX.ReadOnly = false;
            this.txtAngCenAxisX.MaxLength = 0;
            this.txtAngCenAxisX.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAngCenAxisX.Multiline = false;
            this.txtAngCenAxisX.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtAngCenAxisX.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAngCenAxisX.TabStop = true;
            this.txtAngCenAxisX.Visible = true;
            this.txtAngCenAxisX.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtAngCenAxisX.Name = "txtAngCenAxisX";
            this.txtAngCenAxisY.AutoSize = false;
            this.txtAngCenAxisY.Size = new System.Drawing.Size(161, 20);
            this.txtAngCenAxisY.Location = new System.Drawing.Point(232, 60);
            this.txtAngCenAxisY.TabIndex = 48;
            this.txtAngCenAxisY.Text = "1000";
            this.txtAngCenAxisY.AcceptsReturn = true;
            this.txtAngCenAxisY.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtAngCenAxisY.BackColor = System.Drawing.SystemColors.Window;
            this.txtAngCenAxisY.CausesValidation = true;
            this.txtAngCenAxisY.Enabled = true;
            this.txtAngCenAxisY.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtAngCenAxisY.HideSelection = true;
            this.txtAngCenAxisY.ReadOnly = false;
            this.txtAngCenAxisY.MaxLength = 0;
            this.txtAngCenAxisY.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAngCenAxisY.Multiline = false;
            this.txtAngCenAxisY.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtAngCenAxisY.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAngCenAxisY.TabStop = true;
            this.txtAngCenAxisY.Visible = true;
            this.txtAngCenAxisY.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtAngCenAxisY.Name = "txtAngCenAxisY";
            this.txtAngEndDeg.AutoSize = false;
            this.txtAngEndDeg.Size = new System.Drawing.Size(161, 20);
            this.txtAngEndDeg.Location = new System.Drawing.Point(232, 108);
            this.txtAngEndDeg.TabIndex = 50;
            this.txtAngEndDeg.Text = "180";
            this.txtAngEndDeg.AcceptsReturn = true;
            this.txtAngEndDeg.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtAngEndDeg.BackColor = System.Drawing.SystemColors.Window;
            this.txtAngEndDeg.CausesValidation = true;
            this.txtAngEndDeg.Enabled = true;
            this.txtAngEndDeg.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtAngEndDeg.HideSelection = true;
            this.txtAngEndDeg.ReadOnly = false;
            this.txtAngEndDeg.MaxLength = 0;
            this.txtAngEndDeg.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAngEndDeg.Multiline = false;
            this.txtAngEndDeg.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtAngEndDeg.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAngEndDeg.TabStop = true;
            this.txtAngEndDeg.Visible = true;
            this.txtAngEndDeg.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtAngEndDeg.Name = "txtAngEndDeg";
            this._tabArcMethod_TabPage1.Text = "Arc-Point Interpolation";
            this.lblPntCenAxisX.Text = "Axis-X Center Offset (Pulse)";
            this.lblPntCenAxisX.Size = new System.Drawing.Size(162, 12);
            this.lblPntCenAxisX.Location = new System.Drawing.Point(40, 40);
            this.lblPntCenAxisX.TabIndex = 51;
            this.lblPntCenAxisX.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblPntCenAxisX.BackColor = System.Drawing.SystemColors.Control;
            this.lblPntCenAxisX.Enabled = true;
            this.lblPntCenAxisX.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPntCenAxisX.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblPntCenAxisX.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblPntCenAxisX.UseMnemonic = true;
            this.lblPntCenAxisX.Visible = true;
            this.lblPntCenAxisX.AutoSize = true;
            this.lblPntCenAxisX.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblPntCenAxisX.Name = "lblPntCenAxisX";
            this.lblPntCenAxisY.Text = "Axis-Y Center Offset (Pulse)";
            this.lblPntCenAxisY.Size = new System.Drawing.Size(162, 12);
            this.lblPntCenAxisY.Location = new System.Drawing.Point(40, 64);
            this.lblPntCenAxisY.TabIndex = 53;
            this.lblPntCenAxisY.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblPntCenAxisY.BackColor = System.Drawing.SystemColors.Control;
            this.lblPntCenAxisY.Enabled = true;
            this.lblPntCenAxisY.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPntCenAxisY.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblPntCenAxisY.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblPntCenAxisY.UseMnemonic = true;
            this.lblPntCenAxisY.Visible = true;
            this.lblPntCenAxisY.AutoSize = true;
            this.lblPntCenAxisY.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblPntCenAxisY.Name = "lblPntCenAxisY";
            this.Label25.Text = "Axis-X End Distance (Pulse)";
            this.Label25.Size = new System.Drawing.Size(164, 12);
            this.Label25.Location = new System.Drawing.Point(40, 104);
            this.Label25.TabIndex = 55;
            this.Label25.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Label25.BackColor = System.Drawing.SystemColors.Control;
            this.Label25.Enabled = true;
            this.Label25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label25.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label25.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label25.UseMnemonic = true;
            this.Label25.Visible = true;
            this.Label25.AutoSize = true;
            this.Label25.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Label25.Name = "Label25";
            this.Label26.Text = "Axis-Y End Distance (Pulse)";
            this.Label26.Size = new System.Drawing.Size(164, 12);
            this.Label26.Location = new System.Drawing.Point(40, 128);
            this.Label26.TabIndex = 56;
            this.Label26.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Label26.BackColor = System.Drawing.SystemColors.Control;
            this.Label26.Enabled = true;
            this.Label26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label26.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label26.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label26.UseMnemonic = true;
            this.Label26.Visible = true;
            this.Label26.AutoSize = true;
            this.Label26.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Label26.Name = "Label26";
            this.txtPntCenAxisX.AutoSize = false;
            this.txtPntCenAxisX.Size = new System.Drawing.Size(161, 20);
            this.txtPntCenAxisX.Location = new System.Drawing.Point(232, 36);
            this.txtPntCenAxisX.TabIndex = 52;
            this.txtPntCenAxisX.Text = "1000";
            this.txtPntCenAxisX.AcceptsReturn = true;
            this.txtPntCenAxisX.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtPntCenAxisX.BackColor = System.Drawing.SystemColors.Window;
            this.txtPntCenAxisX.CausesValidation = true;
            this.txtPntCenAxisX.Enabled = true;
            this.txtPntCenAxisX.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPntCenAxisX.HideSelection = true;
            this.txtPntCenAxisX.ReadOnly = false;
            this.txtPntCenAxisX.MaxLength = 0;
            this.txtPntCenAxisX.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPntCenAxisX.Multiline = false;
            this.txtPntCenAxisX.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPntCenAxisX.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPntCenAxisX.TabStop = true;
            this.txtPntCenAxisX.Visible = true;
            this.txtPntCenAxisX.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPntCenAxisX.Name = "txtPntCenAxisX";
            this.txtPntCenAxisY.AutoSize = false;
            this.txtPntCenAxisY.Size = new System.Drawing.Size(161, 20);
            this.txtPntCenAxisY.Location = new System.Drawing.Point(232, 60);
            this.txtPntCenAxisY.TabIndex = 54;
            this.txtPntCenAxisY.Text = "1000";
            this.txtPntCenAxisY.AcceptsReturn = true;
            this.txtPntCenAxisY.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtPntCenAxisY.BackColor = System.Drawing.SystemColors.Window;
            this.txtPntCenAxisY.CausesValidation = true;
            this.txtPntCenAxisY.Enabled = true;
            this.txtPntCenAxisY.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPntCenAxisY.HideSelection = true;
            this.txtPntCenAxisY.ReadOnly = false;
            this.txtPntCenAxisY.MaxLength = 0;
            this.txtPntCenAxisY.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPntCenAxisY.Multiline = false;
            this.txtPntCenAxisY.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPntCenAxisY.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPntCenAxisY.TabStop = true;
            this.txtPntCenAxisY.Visible = true;
            this.txtPntCenAxisY.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPntCenAxisY.Name = "txtPntCenAxisY";
            this.txtPntEndAxisX.AutoSize = false;
            this.txtPntEndAxisX.Size = new System.Drawing.Size(161, 20);
            this.txtPntEndAxisX.Location = new System.Drawing.Point(232, 100);
            this.txtPntEndAxisX.TabIndex = 57;
            this.txtPntEndAxisX.Text = "2000";
            this.txtPntEndAxisX.AcceptsReturn = true;
            this.txtPntEndAxisX.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtPntEndAxisX.BackColor = System.Drawing.SystemColors.Window;
            this.txtPntEndAxisX.CausesValidation = true;
            this.txtPntEndAxisX.Enabled = true;
            this.txtPntEndAxisX.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPntEndAxisX.HideSelection = true;
            this.txtPntEndAxisX.ReadOnly = false;
            this.txtPntEndAxisX.MaxLength = 0;
            this.txtPntEndAxisX.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPntEndAxisX.Multiline = false;
            this.txtPntEndAxisX.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPntEndAxisX.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPntEndAxisX.TabStop = true;
            this.txtPntEndAxisX.Visible = true;
            this.txtPntEndAxisX.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPntEndAxisX.Name = "txtPntEndAxisX";
            this.txtPntEndAxisY.AutoSize = false;
            this.txtPntEndAxisY.Size = new System.Drawing.Size(161, 20);
            this.txtPntEndAxisY.Location = new System.Drawing.Point(232, 124);
            this.txtPntEndAxisY.TabIndex = 58;
            this.txtPntEndAxisY.Text = "2000";
            this.txtPntEndAxisY.AcceptsReturn = true;
            this.txtPntEndAxisY.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtPntEndAxisY.BackColor = System.Drawing.SystemColors.Window;
            this.txtPntEndAxisY.CausesValidation = true;
            this.txtPntEndAxisY.Enabled = true;
            this.txtPntEndAxisY.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPntEndAxisY.HideSelection = true;
            this.txtPntEndAxisY.ReadOnly = false;
            this.txtPntEndAxisY.MaxLength = 0;
            this.txtPntEndAxisY.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPntEndAxisY.Multiline = false;
            this.txtPntEndAxisY.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPntEndAxisY.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPntEndAxisY.TabStop = true;
            this.txtPntEndAxisY.Visible = true;
            this.txtPntEndAxisY.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPntEndAxisY.Name = "txtPntEndAxisY";
            this._tabArcMethod_TabPage2.Text = "3-Point Interpolation";
            this.Label27.Text = "Axis-X Position (Pulse)";
            this.Label27.Size = new System.Drawing.Size(134, 12);
            this.Label27.Location = new System.Drawing.Point(56, 40);
            this.Label27.TabIndex = 59;
            this.Label27.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Label27.BackColor = System.Drawing.SystemColors.Control;
            this.Label27.Enabled = true;
            this.Label27.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label27.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label27.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label27.UseMnemonic = true;
            this.Label27.Visible = true;
            this.Label27.AutoSize = true;
            this.Label27.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Label27.Name = "Label27";
            this.Label28.Text = "Axis-Y Position (Pulse)";
            this.Label28.Size = new System.Drawing.Size(134, 12);
            this.Label28.Location = new System.Drawing.Point(56, 64);
            this.Label28.TabIndex = 60;
            this.Label28.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Label28.BackColor = System.Drawing.SystemColors.Control;
            this.Label28.Enabled = true;
            this.Label28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label28.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label28.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label28.UseMnemonic = true;
            this.Label28.Visible = true;
            this.Label28.AutoSize = true;
            this.Label28.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Label28.Name = "Label28";
            this.lbl3PntP2AxisX.Text = "Axis-X Position (Pulse)";
            this.lbl3PntP2AxisX.Size = new System.Drawing.Size(134, 12);
            this.lbl3PntP2AxisX.Location = new System.Drawing.Point(56, 96);
            this.lbl3PntP2AxisX.TabIndex = 61;
            this.lbl3PntP2AxisX.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lbl3PntP2AxisX.BackColor = System.Drawing.SystemColors.Control;
            this.lbl3PntP2AxisX.Enabled = true;
            this.lbl3PntP2AxisX.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl3PntP2AxisX.Cursor = System.Windows.Forms.Cursors.Default;
            this.lbl3PntP2AxisX.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl3PntP2AxisX.UseMnemonic = true;
            this.lbl3PntP2AxisX.Visible = true;
            this.lbl3PntP2AxisX.AutoSize = true;
            this.lbl3PntP2AxisX.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbl3PntP2AxisX.Name = "lbl3PntP2AxisX";
            this.lbl3PntP2AxisY.Text = "Axis-Y Position (Pulse)";
            this.lbl3PntP2AxisY.Size = new System.Drawing.Size(134, 12);
            this.lbl3PntP2AxisY.Location = new System.Drawing.Point(56, 120);
            this.lbl3PntP2AxisY.TabIndex = 62;
            this.lbl3PntP2AxisY.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lbl3PntP2AxisY.BackColor = System.Drawing.SystemColors.Control;
            this.lbl3PntP2AxisY.Enabled = true;
            this.lbl3PntP2AxisY.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl3PntP2AxisY.Cursor = System.Windows.Forms.Cursors.Default;
            this.lbl3PntP2AxisY.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl3PntP2AxisY.UseMnemonic = true;
            this.lbl3PntP2AxisY.Visible = true;
            this.lbl3PntP2AxisY.AutoSize = true;
            this.lbl3PntP2AxisY.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbl3PntP2AxisY.Name = "lbl3PntP2AxisY";
            this.lbl3PntP3AxisX.Text = "Axis-X Position (Pulse)";
            this.lbl3PntP3AxisX.Size = new System.Drawing.Size(134, 12);
            this.lbl3PntP3AxisX.Location = new System.Drawing.Point(56, 152);
            this.lbl3PntP3AxisX.TabIndex = 63;
            this.lbl3PntP3AxisX.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lbl3PntP3AxisX.BackColor = System.Drawing.SystemColors.Control;
            this.lbl3PntP3AxisX.Enabled = true;
            this.lbl3PntP3AxisX.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl3PntP3AxisX.Cursor = System.Windows.Forms.Cursors.Default;
            this.lbl3PntP3AxisX.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl3PntP3AxisX.UseMnemonic = true;
            this.lbl3PntP3AxisX.Visible = true;
            this.lbl3PntP3AxisX.AutoSize = true;
            this.lbl3PntP3AxisX.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbl3PntP3AxisX.Name = "lbl3PntP3AxisX";
            this.lbl3PntP3AxisY.Text = "Axis-Y Position (Pulse)";
            this.lbl3PntP3AxisY.Size = new System.Drawing.Size(134, 12);
            this.lbl3PntP3AxisY.Location = new System.Drawing.Point(56, 176);
            this.lbl3PntP3AxisY.TabIndex = 64;
            this.lbl3PntP3AxisY.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lbl3PntP3AxisY.BackColor = System.Drawing.SystemColors.Control;
            this.lbl3PntP3AxisY.Enabled = true;
            this.lbl3PntP3AxisY.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl3PntP3AxisY.Cursor = System.Windows.Forms.Cursors.Default;
            this.lbl3PntP3AxisY.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl3PntP3AxisY.UseMnemonic = true;
            this.lbl3PntP3AxisY.Visible = true;
            this.lbl3PntP3AxisY.AutoSize = true;
            this.lbl3PntP3AxisY.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbl3PntP3AxisY.Name = "lbl3PntP3AxisY";
            this.Label33.Text = "P1";
            this.Label33.Size = new System.Drawing.Size(14, 12);
            this.Label33.Location = new System.Drawing.Point(24, 48);
            this.Label33.TabIndex = 65;
            this.Label33.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Label33.BackColor = System.Drawing.SystemColors.Control;
            this.Label33.Enabled = true;
            this.Label33.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label33.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label33.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label33.UseMnemonic = true;
            this.Label33.Visible = true;
            this.Label33.AutoSize = true;
            this.Label33.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Label33.Name = "Label33";
            this.Label34.Text = "P2";
            this.Label34.Size = new System.Drawing.Size(14, 12);
            this.Label34.Location = new System.Drawing.Point(24, 104);
            this.Label34.TabIndex = 66;
            this.Label34.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Label34.BackColor = System.Drawing.SystemColors.Control;
            this.Label34.Enabled = true;
            this.Label34.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label34.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label34.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label34.UseMnemonic = true;
            this.Label34.Visible = true;
            this.Label34.AutoSize = true;
            this.Label34.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Label34.Name = "Label34";
            this.Label35.Text = "P3";
            this.Label35.Size = new System.Drawing.Size(14, 12);
            this.Label35.Location = new System.Drawing.Point(24, 160);
            this.Label35.TabIndex = 67;
            this.Label35.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Label35.BackColor = System.Drawing.SystemColors.Control;
            this.Label35.Enabled = true;
            this.Label35.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label35.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label35.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label35.UseMnemonic = true;
            this.Label35.Visible = true;
            this.Label35.AutoSize = true;
            this.Label35.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Label35.Name = "Label35";
            this.Label6.Text = "End Angle (degree)";
            this.Label6.Size = new System.Drawing.Size(111, 12);
            this.Label6.Location = new System.Drawing.Point(24, 216);
            this.Label6.TabIndex = 79;
            this.Label6.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Label6.BackColor = System.Drawing.SystemColors.Control;
            this.Label6.Enabled = true;
            this.Label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label6.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label6.UseMnemonic = true;
            this.Label6.Visible = true;
            this.Label6.AutoSize = true;
            this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Label6.Name = "Label6";
            this.Label7.Text = "[참고: Angle 값으로 \'0\' 을 주면 P3 까지 Arc 가 그려 집니다.]";
            this.Label7.Size = new System.Drawing.Size(335, 12);
            this.Label7.Location = new System.Drawing.Point(24, 240);
            this.Label7.TabIndex = 81;
            this.Label7.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Label7.BackColor = System.Drawing.SystemColors.Control;
            this.Label7.Enabled = true;
            this.Label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label7.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label7.UseMnemonic = true;
            this.Label7.Visible = true;
            this.Label7.AutoSize = true;
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Label7.Name = "Label7";
            this.txt3PntP1AxisX.AutoSize = false;
            this.txt3PntP1AxisX.Size = new System.Drawing.Size(161, 20);
            this.txt3PntP1AxisX.Location = new System.Drawing.Point(232, 36);
            this.txt3PntP1AxisX.TabIndex = 68;
            this.txt3PntP1AxisX.Text = "Text23";
            this.txt3PntP1AxisX.AcceptsReturn = true;
            this.txt3PntP1AxisX.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt3PntP1AxisX.BackColor = System.Drawing.SystemColors.Window;
            this.txt3PntP1AxisX.CausesValidation = true;
            this.txt3PntP1AxisX.Enabled = false;
            this.txt3PntP1AxisX.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt3PntP1AxisX.HideSelection = true;
            this.txt3PntP1AxisX.ReadOnly = false;
            this.txt3PntP1AxisX.MaxLength = 0;
            this.txt3PntP1AxisX.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt3PntP1AxisX.Multiline = false;
            this.txt3PntP1AxisX.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt3PntP1AxisX.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt3PntP1AxisX.TabStop = true;
            this.txt3PntP1AxisX.Visible = true;
            this.txt3PntP1AxisX.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txt3PntP1AxisX.Name = "txt3PntP1AxisX";
            this.txt3PntP1AxisY.AutoSize = false;
            this.txt3PntP1AxisY.Size = new System.Drawing.Size(161, 20);
            this.txt3PntP1AxisY.Location = new System.Drawing.Point(232, 60);
            this.txt3PntP1AxisY.TabIndex = 69;
            this.txt3PntP1AxisY.Text = "Text24";
            this.txt3PntP1AxisY.AcceptsReturn = true;
            this.txt3PntP1AxisY.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt3PntP1AxisY.BackColor = System.Drawing.SystemColors.Window;
            this.txt3PntP1AxisY.CausesValidation = true;
            this.txt3PntP1AxisY.Enabled = false;
            this.txt3PntP1AxisY.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt3PntP1AxisY.HideSelection = true;
            this.txt3PntP1AxisY.ReadOnly = false;
            this.txt3PntP1AxisY.MaxLength = 0;
            this.txt3PntP1AxisY.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt3PntP1AxisY.Multiline = false;
            this.txt3PntP1AxisY.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt3PntP1AxisY.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt3PntP1AxisY.TabStop = true;
            this.txt3PntP1AxisY.Visible = true;
            this.txt3PntP1AxisY.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txt3PntP1AxisY.Name = "txt3PntP1AxisY";
            this.txt3PntP2AxisX.AutoSize = false;
            this.txt3PntP2AxisX.Size = new System.Drawing.Size(161, 20);
            this.txt3PntP2AxisX.Location = new System.Drawing.Point(232, 93);
            this.txt3PntP2AxisX.TabIndex = 70;
            this.txt3PntP2AxisX.Text = "2000";
            this.txt3PntP2AxisX.AcceptsReturn = true;
            this.txt3PntP2AxisX.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt3PntP2AxisX.BackColor = System.Drawing.SystemColors.Window;
            this.txt3PntP2AxisX.CausesValidation = true;
            this.txt3PntP2AxisX.Enabled = true;
            this.txt3PntP2AxisX.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt3PntP2AxisX.HideSelection = true;
            this.txt3PntP2AxisX.ReadOnly = false;
            this.txt3PntP2AxisX.MaxLength = 0;
            this.txt3PntP2AxisX.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt3PntP2AxisX.Multiline = false;
            this.txt3PntP2AxisX.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt3PntP2AxisX.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt3PntP2AxisX.TabStop = true;
            this.txt3PntP2AxisX.Visible = true;
            this.txt3PntP2AxisX.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txt3PntP2AxisX.Name = "txt3PntP2AxisX";
            this.txt3PntP2AxisY.AutoSize = false;
            this.txt3PntP2AxisY.Size = new System.Drawing.Size(161, 20);
            this.txt3PntP2AxisY.Location = new System.Drawing.Point(232, 117);
            this.txt3PntP2AxisY.TabIndex = 71;
            this.txt3PntP2AxisY.Text = "3000";
            this.txt3PntP2AxisY.AcceptsReturn = true;
            this.txt3PntP2AxisY.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt3PntP2AxisY.BackColor = System.Drawing.SystemColors.Window;
            this.txt3PntP2AxisY.CausesValidation = true;
            this.txt3PntP2AxisY.Enabled = true;
            this.txt3PntP2AxisY.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt3PntP2AxisY.HideSelection = true;
            this.txt3PntP2AxisY.ReadOnly = false;
            this.txt3PntP2AxisY.MaxLength = 0;
            this.txt3PntP2AxisY.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt3PntP2AxisY.Multiline = false;
            this.txt3PntP2AxisY.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt3PntP2AxisY.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt3PntP2AxisY.TabStop = true;
            this.txt3PntP2AxisY.Visible = true;
            this.txt3PntP2AxisY.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txt3PntP2AxisY.Name = "txt3PntP2AxisY";
            this.txt3PntP3AxisX.AutoSize = false;
            this.txt3PntP3AxisX.Size = new System.Drawing.Size(161, 20);
            this.txt3PntP3AxisX.Location = new System.Drawing.Point(232, 149);
            this.txt3PntP3AxisX.TabIndex = 72;
            this.txt3PntP3AxisX.Text = "6000";
            this.txt3PntP3AxisX.AcceptsReturn = true;
            this.txt3PntP3AxisX.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt3PntP3AxisX.BackColor = System.Drawing.SystemColors.Window;
            this.txt3PntP3AxisX.CausesValidation = true;
            this.txt3PntP3AxisX.Enabled = true;
            this.txt3PntP3AxisX.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt3PntP3AxisX.HideSelection = true;
            this.txt3PntP3AxisX.ReadOnly = false;
            this.txt3PntP3AxisX.MaxLength = 0;
            this.txt3PntP3AxisX.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt3PntP3AxisX.Multiline = false;
            this.txt3PntP3AxisX.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt3PntP3AxisX.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt3PntP3AxisX.TabStop = true;
            this.txt3PntP3AxisX.Visible = true;
            this.txt3PntP3AxisX.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txt3PntP3AxisX.Name = "txt3PntP3AxisX";
            this.txt3PntP3AxisY.AutoSize = false;
            this.txt3PntP3AxisY.Size = new System.Drawing.Size(161, 20);
            this.txt3PntP3AxisY.Location = new System.Drawing.Point(232, 173);
            this.txt3PntP3AxisY.TabIndex = 73;
            this.txt3PntP3AxisY.Text = "7000";
            this.txt3PntP3AxisY.AcceptsReturn = true;
            this.txt3PntP3AxisY.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt3PntP3AxisY.BackColor = System.Drawing.SystemColors.Window;
            this.txt3PntP3AxisY.CausesValidation = true;
            this.txt3PntP3AxisY.Enabled = true;
            this.txt3PntP3AxisY.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt3PntP3AxisY.HideSelection = true;
            this.txt3PntP3AxisY.ReadOnly = false;
            this.txt3PntP3AxisY.MaxLength = 0;
            this.txt3PntP3AxisY.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt3PntP3AxisY.Multiline = false;
            this.txt3PntP3AxisY.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt3PntP3AxisY.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt3PntP3AxisY.TabStop = true;
            this.txt3PntP3AxisY.Visible = true;
            this.txt3PntP3AxisY.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txt3PntP3AxisY.Name = "txt3PntP3AxisY";
            this.txtP3Angle.AutoSize = false;
            this.txtP3Angle.Size = new System.Drawing.Size(161, 20);
            this.txtP3Angle.Location = new System.Drawing.Point(232, 212);
            this.txtP3Angle.TabIndex = 80;
            this.txtP3Angle.Text = "180";
            this.txtP3Angle.AcceptsReturn = true;
            this.txtP3Angle.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtP3Angle.BackColor = System.Drawing.SystemColors.Window;
            this.txtP3Angle.CausesValidation = true;
            this.txtP3Angle.Enabled = true;
            this.txtP3Angle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtP3Angle.HideSelection = true;
            this.txtP3Angle.ReadOnly = false;
            this.txtP3Angle.MaxLength = 0;
            this.txtP3Angle.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtP3Angle.Multiline = false;
            this.txtP3Angle.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtP3Angle.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtP3Angle.TabStop = true;
            this.txtP3Angle.Visible = true;
            this.txtP3Angle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtP3Angle.Name = "txtP3Angle";
            this.grbMstY.Text = "Axis-Y Speed Config";
            this.grbMstY.Size = new System.Drawing.Size(257, 177);
            this.grbMstY.Location = new System.Drawing.Point(480, 200);
            this.grbMstY.TabIndex = 22;
            this.grbMstY.BackColor = System.Drawing.SystemColors.Control;
            this.grbMstY.Enabled = true;
            this.grbMstY.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grbMstY.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.grbMstY.Visible = true;
            this.grbMstY.Padding = new System.Windows.Forms.Padding(0);
            this.grbMstY.Name = "grbMstY";
            this.txtDecY.AutoSize = false;
            this.txtDecY.Size = new System.Drawing.Size(113, 20);
            this.txtDecY.Location = new System.Drawing.Point(136, 132);
            this.txtDecY.TabIndex = 32;
            this.txtDecY.Text = "50000";
            this.txtDecY.AcceptsReturn = true;
            this.txtDecY.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtDecY.BackColor = System.Drawing.SystemColors.Window;
            this.txtDecY.CausesValidation = true;
            this.txtDecY.Enabled = true;
            this.txtDecY.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDecY.HideSelection = true;
            this.txtDecY.ReadOnly = false;
            this.txtDecY.MaxLength = 0;
            this.txtDecY.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDecY.Multiline = false;
            this.txtDecY.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDecY.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDecY.TabStop = true;
            this.txtDecY.Visible = true;
            this.txtDecY.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtDecY.Name = "txtDecY";
            this.txtAccY.AutoSize = false;
            this.txtAccY.Size = new System.Drawing.Size(113, 20);
            this.txtAccY.Location = new System.Drawing.Point(136, 104);
            this.txtAccY.TabIndex = 31;
            this.txtAccY.Text = "50000";
            this.txtAccY.AcceptsReturn = true;
            this.txtAccY.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtAccY.BackColor = System.Drawing.SystemColors.Window;
            this.txtAccY.CausesValidation = true;
            this.txtAccY.Enabled = true;
            this.txtAccY.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtAccY.HideSelection = true;
            this.txtAccY.ReadOnly = false;
            this.txtAccY.MaxLength = 0;
            this.txtAccY.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAccY.Multiline = false;
            this.txtAccY.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtAccY.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAccY.TabStop = true;
            this.txtAccY.Visible = true;
            this.txtAccY.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtAccY.Name = "txtAccY";
            this.txtWorkY.AutoSize = false;
            this.txtWorkY.Size = new System.Drawing.Size(113, 20);
            this.txtWorkY.Location = new System.Drawing.Point(136, 76);
            this.txtWorkY.TabIndex = 30;
            this.txtWorkY.Text = "10000";
            this.txtWorkY.AcceptsReturn = true;
            this.txtWorkY.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtWorkY.BackColor = System.Drawing.SystemColors.Window;
            this.txtWorkY.CausesValidation = true;
            this.txtWorkY.Enabled = true;
            this.txtWorkY.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtWorkY.HideSelection = true;
            this.txtWorkY.ReadOnly = false;
            this.txtWorkY.MaxLength = 0;
            this.txtWorkY.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtWorkY.Multiline = false;
            this.txtWorkY.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtWorkY.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtWorkY.TabStop = true;
            this.txtWorkY.Visible = true;
            this.txtWorkY.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtWorkY.Name = "txtWorkY";
            this.txtInitY.AutoSize = false;
            this.txtInitY.Size = new System.Drawing.Size(113, 20);
            this.txtInitY.Location = new System.Drawing.Point(136, 48);
            this.txtInitY.TabIndex = 29;
            this.txtInitY.Text = "0";
            this.txtInitY.AcceptsReturn = true;
            this.txtInitY.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtInitY.BackColor = System.Drawing.SystemColors.Window;
            this.txtInitY.CausesValidation = true;
            this.txtInitY.Enabled = true;
            this.txtInitY.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtInitY.HideSelection = true;
            this.txtInitY.ReadOnly = false;
            this.txtInitY.MaxLength = 0;
            this.txtInitY.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtInitY.Multiline = false;
            this.txtInitY.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtInitY.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtInitY.TabStop = true;
            this.txtInitY.Visible = true;
            this.txtInitY.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtInitY.Name = "txtInitY";
            this.txtMaxY.AutoSize = false;
            this.txtMaxY.Size = new System.Drawing.Size(113, 20);
            this.txtMaxY.Location = new System.Drawing.Point(136, 20);
            this.txtMaxY.TabIndex = 28;
            this.txtMaxY.Text = "655350";
            this.txtMaxY.AcceptsReturn = true;
            this.txtMaxY.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtMaxY.BackColor = System.Drawing.SystemColors.Window;
            this.txtMaxY.CausesValidation = true;
            this.txtMaxY.Enabled = true;
            this.txtMaxY.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMaxY.HideSelection = true;
            this.txtMaxY.ReadOnly = false;
            this.txtMaxY.MaxLength = 0;
            this.txtMaxY.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtMaxY.Multiline = false;
            this.txtMaxY.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtMaxY.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMaxY.TabStop = true;
            this.txtMaxY.Visible = true;
            this.txtMaxY.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtMaxY.Name = "txtMaxY";
            this.lblDecY.Text = "Deceleration(pps/s)";
            this.lblDecY.Size = new System.Drawing.Size(114, 12);
            this.lblDecY.Location = new System.Drawing.Point(8, 136);
            this.lblDecY.TabIndex = 27;
            this.lblDecY.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblDecY.BackColor = System.Drawing.SystemColors.Control;
            this.lblDecY.Enabled = true;
            this.lblDecY.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDecY.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblDecY.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblDecY.UseMnemonic = true;
            this.lblDecY.Visible = true;
            this.lblDecY.AutoSize = true;
            this.lblDecY.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblDecY.Name = "lblDecY";
            this.lblAccY.Text = "Acceleration(pps/s)";
            this.lblAccY.Size = new System.Drawing.Size(114, 12);
            this.lblAccY.Location = new System.Drawing.Point(8, 108);
            this.lblAccY.TabIndex = 26;
            this.lblAccY.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblAccY.BackColor = System.Drawing.SystemColors.Control;
            this.lblAccY.Enabled = true;
            this.lblAccY.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAccY.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblAccY.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblAccY.UseMnemonic = true;
            this.lblAccY.Visible = true;
            this.lblAccY.AutoSize = true;
            this.lblAccY.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblAccY.Name = "lblAccY";
            this.lblWorkY.Text = "Work Speed(pps)";
            this.lblWorkY.Size = new System.Drawing.Size(98, 12);
            this.lblWorkY.Location = new System.Drawing.Point(8, 80);
            this.lblWorkY.TabIndex = 25;
            this.lblWorkY.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblWorkY.BackColor = System.Drawing.SystemColors.Control;
            this.lblWorkY.Enabled = true;
            this.lblWorkY.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblWorkY.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblWorkY.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblWorkY.UseMnemonic = true;
            this.lblWorkY.Visible = true;
            this.lblWorkY.AutoSize = true;
            this.lblWorkY.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblWorkY.Name = "lblWorkY";
            this.lblInitY.Text = "Initial Speed(pps)";
            this.lblInitY.Size = new System.Drawing.Size(100, 12);
            this.lblInitY.Location = new System.Drawing.Point(8, 52);
            this.lblInitY.TabIndex = 24;
            this.lblInitY.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblInitY.BackColor = System.Drawing.SystemColors.Control;
            this.lblInitY.Enabled = true;
            this.lblInitY.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblInitY.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblInitY.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblInitY.UseMnemonic = true;
            this.lblInitY.Visible = true;
            this.lblInitY.AutoSize = true;
            this.lblInitY.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblInitY.Name = "lblInitY";
            this.lblMaxY.Text = "Max Speed(pps)";
            this.lblMaxY.Size = new System.Drawing.Size(96, 12);
            this.lblMaxY.Location = new System.Drawing.Point(8, 24);
            this.lblMaxY.TabIndex = 23;
            this.lblMaxY.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblMaxY.BackColor = System.Drawing.SystemColors.Control;
            this.lblMaxY.Enabled = true;
            this.lblMaxY.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMaxY.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblMaxY.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblMaxY.UseMnemonic = true;
            this.lblMaxY.Visible = true;
            this.lblMaxY.AutoSize = true;
            this.lblMaxY.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblMaxY.Name = "lblMaxY";
            this.grbMstX.Text = "Axis-X Speed Config";
            this.grbMstX.Size = new System.Drawing.Size(257, 169);
            this.grbMstX.Location = new System.Drawing.Point(480, 16);
            this.grbMstX.TabIndex = 11;
            this.grbMstX.BackColor = System.Drawing.SystemColors.Control;
            this.grbMstX.Enabled = true;
            this.grbMstX.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grbMstX.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.grbMstX.Visible = true;
            this.grbMstX.Padding = new System.Windows.Forms.Padding(0);
            this.grbMstX.Name = "grbMstX";
            this.txtAccX.AutoSize = false;
            this.txtAccX.Size = new System.Drawing.Size(113, 20);
            this.txtAccX.Location = new System.Drawing.Point(136, 104);
            this.txtAccX.TabIndex = 21;
            this.txtAccX.Text = "50000";
            this.txtAccX.AcceptsReturn = true;
            this.txtAccX.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtAccX.BackColor = System.Drawing.SystemColors.Window;
            this.txtAccX.CausesValidation = true;
            this.txtAccX.Enabled = true;
            this.txtAccX.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtAccX.HideSelection = true;
            this.txtAccX.ReadOnly = false;
            this.txtAccX.MaxLength = 0;
            this.txtAccX.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAccX.Multiline = false;
            this.txtAccX.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtAccX.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAccX.TabStop = true;
            this.txtAccX.Visible = true;
            this.txtAccX.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtAccX.Name = "txtAccX";
            this.txtWorkX.AutoSize = false;
            this.txtWorkX.Size = new System.Drawing.Size(113, 20);
            this.txtWorkX.Location = new System.Drawing.Point(136, 77);
            this.txtWorkX.TabIndex = 20;
            this.txtWorkX.Text = "10000";
            this.txtWorkX.AcceptsReturn = true;
            this.txtWorkX.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtWorkX.BackColor = System.Drawing.SystemColors.Window;
            this.txtWorkX.CausesValidation = true;
            this.txtWorkX.Enabled = true;
            this.txtWorkX.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtWorkX.HideSelection = true;
            this.txtWorkX.ReadOnly = false;
            this.txtWorkX.MaxLength = 0;
            this.txtWorkX.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtWorkX.Multiline = false;
            this.txtWorkX.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtWorkX.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtWorkX.TabStop = true;
            this.txtWorkX.Visible = true;
            this.txtWorkX.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtWorkX.Name = "txtWorkX";
            this.txtInitX.AutoSize = false;
            this.txtInitX.Size = new System.Drawing.Size(113, 20);
            this.txtInitX.Location = new System.Drawing.Point(136, 48);
            this.txtInitX.TabIndex = 19;
            this.txtInitX.Text = "0";
            this.txtInitX.AcceptsReturn = true;
            this.txtInitX.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtInitX.BackColor = System.Drawing.SystemColors.Window;
            this.txtInitX.CausesValidation = true;
            this.txtInitX.Enabled = true;
            this.txtInitX.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtInitX.HideSelection = true;
            this.txtInitX.ReadOnly = false;
            this.txtInitX.MaxLength = 0;
            this.txtInitX.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtInitX.Multiline = false;
            this.txtInitX.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtInitX.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtInitX.TabStop = true;
            this.txtInitX.Visible = true;
            this.txtInitX.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtInitX.Name = "txtInitX";
            this.txtMaxX.AutoSize = false;
            this.txtMaxX.Size = new System.Drawing.Size(113, 20);
            this.txtMaxX.Location = new System.Drawing.Point(136, 21);
            this.txtMaxX.TabIndex = 18;
            this.txtMaxX.Text = "655350";
            this.txtMaxX.AcceptsReturn = true;
            this.txtMaxX.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtMaxX.BackColor = System.Drawing.SystemColors.Window;
            this.txtMaxX.CausesValidation = true;
            this.txtMaxX.Enabled = true;
            this.txtMaxX.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMaxX.HideSelection = true;
            this.txtMaxX.ReadOnly = false;
            this.txtMaxX.MaxLength = 0;
            this.txtMaxX.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtMaxX.Multiline = false;
            this.txtMaxX.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtMaxX.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMaxX.TabStop = true;
            this.txtMaxX.Visible = true;
            this.txtMaxX.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtMaxX.Name = "txtMaxX";
            this.txtDecX.AutoSize = false;
            this.txtDecX.Size = new System.Drawing.Size(113, 20);
            this.txtDecX.Location = new System.Drawing.Point(136, 133);
            this.txtDecX.TabIndex = 17;
            this.txtDecX.Text = "50000";
            this.txtDecX.AcceptsReturn = true;
            this.txtDecX.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtDecX.BackColor = System.Drawing.SystemColors.Window;
            this.txtDecX.CausesValidation = true;
            this.txtDecX.Enabled = true;
            this.txtDecX.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDecX.HideSelection = true;
            this.txtDecX.ReadOnly = false;
            this.txtDecX.MaxLength = 0;
            this.txtDecX.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDecX.Multiline = false;
            this.txtDecX.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDecX.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDecX.TabStop = true;
            this.txtDecX.Visible = true;
            this.txtDecX.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtDecX.Name = "txtDecX";
            this.lblDecX.Text = "Deceleration(pps/s)";
            this.lblDecX.Size = new System.Drawing.Size(114, 12);
            this.lblDecX.Location = new System.Drawing.Point(8, 136);
            this.lblDecX.TabIndex = 16;
            this.lblDecX.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblDecX.BackColor = System.Drawing.SystemColors.Control;
            this.lblDecX.Enabled = true;
            this.lblDecX.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDecX.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblDecX.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblDecX.UseMnemonic = true;
            this.lblDecX.Visible = true;
            this.lblDecX.AutoSize = true;
            this.lblDecX.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblDecX.Name = "lblDecX";
            this.lblAccX.Text = "Acceleration(pps/s)";
            this.lblAccX.Size = new System.Drawing.Size(122, 12);
            this.lblAccX.Location = new System.Drawing.Point(8, 107);
            this.lblAccX.TabIndex = 15;
            this.lblAccX.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblAccX.BackColor = System.Drawing.SystemColors.Control;
            this.lblAccX.Enabled = true;
            this.lblAccX.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAccX.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblAccX.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblAccX.UseMnemonic = true;
            this.lblAccX.Visible = true;
            this.lblAccX.AutoSize = true;
            this.lblAccX.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblAccX.Name = "lblAccX";
            this.lblWorkX.Text = "Work Speed(pps)";
            this.lblWorkX.Size = new System.Drawing.Size(98, 12);
            this.lblWorkX.Location = new System.Drawing.Point(8, 80);
            this.lblWorkX.TabIndex = 14;
            this.lblWorkX.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblWorkX.BackColor = System.Drawing.SystemColors.Control;
            this.lblWorkX.Enabled = true;
            this.lblWorkX.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblWorkX.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblWorkX.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblWorkX.UseMnemonic = true;
            this.lblWorkX.Visible = true;
            this.lblWorkX.AutoSize = true;
            this.lblWorkX.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblWorkX.Name = "lblWorkX";
            this.lblInitX.Text = "Initial Speed(pps)";
            this.lblInitX.Size = new System.Drawing.Size(100, 12);
            this.lblInitX.Location = new System.Drawing.Point(8, 51);
            this.lblInitX.TabIndex = 13;
            this.lblInitX.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblInitX.BackColor = System.Drawing.SystemColors.Control;
            this.lblInitX.Enabled = true;
            this.lblInitX.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblInitX.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblInitX.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblInitX.UseMnemonic = true;
            this.lblInitX.Visible = true;
            this.lblInitX.AutoSize = true;
            this.lblInitX.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblInitX.Name = "lblInitX";
            this.lblMaxX.Text = "Max Speed(pps)";
            this.lblMaxX.Size = new System.Drawing.Size(96, 12);
            this.lblMaxX.Location = new System.Drawing.Point(8, 24);
            this.lblMaxX.TabIndex = 12;
            this.lblMaxX.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblMaxX.BackColor = System.Drawing.SystemColors.Control;
            this.lblMaxX.Enabled = true;
            this.lblMaxX.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMaxX.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblMaxX.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblMaxX.UseMnemonic = true;
            this.lblMaxX.Visible = true;
            this.lblMaxX.AutoSize = true;
            this.lblMaxX.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblMaxX.Name = "lblMaxX";
            this.Frame2.Text = "Common Axis Config";
            this.Frame2.Size = new System.Drawing.Size(257, 121);
            this.Frame2.Location = new System.Drawing.Point(216, 16);
            this.Frame2.TabIndex = 5;
            this.Frame2.BackColor = System.Drawing.SystemColors.Control;
            this.Frame2.Enabled = true;
            this.Frame2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Frame2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Frame2.Visible = true;
            this.Frame2.Padding = new System.Windows.Forms.Padding(0);
            this.Frame2.Name = "Frame2";
            this.cmbSpeedMode.Size = new System.Drawing.Size(241, 20);
            this.cmbSpeedMode.Location = new System.Drawing.Point(8, 94);
            this.cmbSpeedMode.Items.AddRange(new object[] {
            "0[FALSE]: Master Speed Mode",
            "1[TRUE] : Vector Speed Mode"});
            this.cmbSpeedMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSpeedMode.TabIndex = 78;
            this.cmbSpeedMode.BackColor = System.Drawing.SystemColors.Window;
            this.cmbSpeedMode.CausesValidation = true;
            this.cmbSpeedMode.Enabled = true;
            this.cmbSpeedMode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbSpeedMode.IntegralHeight = true;
            this.cmbSpeedMode.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbSpeedMode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbSpeedMode.Sorted = false;
            this.cmbSpeedMode.TabStop = true;
            this.cmbSpeedMode.Visible = true;
            this.cmbSpeedMode.Name = "cmbSpeedMode";
            this.cmbSpeedPattern.Size = new System.Drawing.Size(153, 20);
            this.cmbSpeedPattern.Location = new System.Drawing.Point(96, 44);
            this.cmbSpeedPattern.Items.AddRange(new object[] {
            "0: Constant",
            "1: Trapezoidal",
            "2: S-Curve"});
            this.cmbSpeedPattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSpeedPattern.TabIndex = 9;
            this.cmbSpeedPattern.BackColor = System.Drawing.SystemColors.Window;
            this.cmbSpeedPattern.CausesValidation = true;
            this.cmbSpeedPattern.Enabled = true;
            this.cmbSpeedPattern.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbSpeedPattern.IntegralHeight = true;
            this.cmbSpeedPattern.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbSpeedPattern.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbSpeedPattern.Sorted = false;
            this.cmbSpeedPattern.TabStop = true;
            this.cmbSpeedPattern.Visible = true;
            this.cmbSpeedPattern.Name = "cmbSpeedPattern";
            this.cmbMovMode.Size = new System.Drawing.Size(153, 20);
            this.cmbMovMode.Location = new System.Drawing.Point(96, 20);
            this.cmbMovMode.Items.AddRange(new object[] {
            "0: Relative Move",
            "1: Absolute Move"});
            this.cmbMovMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMovMode.TabIndex = 7;
            this.cmbMovMode.BackColor = System.Drawing.SystemColors.Window;
            this.cmbMovMode.CausesValidation = true;
            this.cmbMovMode.Enabled = true;
            this.cmbMovMode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbMovMode.IntegralHeight = true;
            this.cmbMovMode.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbMovMode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbMovMode.Sorted = false;
            this.cmbMovMode.TabStop = true;
            this.cmbMovMode.Visible = true;
            this.cmbMovMode.Name = "cmbMovMode";
            this.Label5.Text = "Speed Mode";
            this.Label5.Size = new System.Drawing.Size(72, 12);
            this.Label5.Location = new System.Drawing.Point(8, 72);
            this.Label5.TabIndex = 10;
            this.Label5.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Label5.BackColor = System.Drawing.SystemColors.Control;
            this.Label5.Enabled = true;
            this.Label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label5.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label5.UseMnemonic = true;
            this.Label5.Visible = true;
            this.Label5.AutoSize = true;
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Label5.Name = "Label5";
            this.Label4.Text = "Speed Pattern";
            this.Label4.Size = new System.Drawing.Size(79, 12);
            this.Label4.Location = new System.Drawing.Point(8, 48);
            this.Label4.TabIndex = 8;
            this.Label4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Label4.BackColor = System.Drawing.SystemColors.Control;
            this.Label4.Enabled = true;
            this.Label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label4.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label4.UseMnemonic = true;
            this.Label4.Visible = true;
            this.Label4.AutoSize = true;
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Label4.Name = "Label4";
            this.Label3.Text = "Moving Mode";
            this.Label3.Size = new System.Drawing.Size(77, 12);
            this.Label3.Location = new System.Drawing.Point(8, 24);
            this.Label3.TabIndex = 6;
            this.Label3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Label3.BackColor = System.Drawing.SystemColors.Control;
            this.Label3.Enabled = true;
            this.Label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label3.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label3.UseMnemonic = true;
            this.Label3.Visible = true;
            this.Label3.AutoSize = true;
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Label3.Name = "Label3";
            this.Frame1.Text = "Axis Select";
            this.Frame1.Size = new System.Drawing.Size(193, 121);
            this.Frame1.Location = new System.Drawing.Point(16, 16);
            this.Frame1.TabIndex = 0;
            this.Frame1.BackColor = System.Drawing.SystemColors.Control;
            this.Frame1.Enabled = true;
            this.Frame1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Frame1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Frame1.Visible = true;
            this.Frame1.Padding = new System.Windows.Forms.Padding(0);
            this.Frame1.Name = "Frame1";
            this.cmbAxisY.Size = new System.Drawing.Size(97, 20);
            this.cmbAxisY.Location = new System.Drawing.Point(72, 76);
            this.cmbAxisY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAxisY.TabIndex = 4;
            this.cmbAxisY.BackColor = System.Drawing.SystemColors.Window;
            this.cmbAxisY.CausesValidation = true;
            this.cmbAxisY.Enabled = true;
            this.cmbAxisY.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbAxisY.IntegralHeight = true;
            this.cmbAxisY.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbAxisY.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbAxisY.Sorted = false;
            this.cmbAxisY.TabStop = true;
            this.cmbAxisY.Visible = true;
            this.cmbAxisY.Name = "cmbAxisY";
            this.cmbAxisX.Size = new System.Drawing.Size(97, 20);
            this.cmbAxisX.Location = new System.Drawing.Point(72, 28);
            this.cmbAxisX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAxisX.TabIndex = 2;
            this.cmbAxisX.BackColor = System.Drawing.SystemColors.Window;
            this.cmbAxisX.CausesValidation = true;
            this.cmbAxisX.Enabled = true;
            this.cmbAxisX.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbAxisX.IntegralHeight = true;
            this.cmbAxisX.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbAxisX.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbAxisX.Sorted = false;
            this.cmbAxisX.TabStop = true;
            this.cmbAxisX.Visible = true;
            this.cmbAxisX.Name = "cmbAxisX";
            this.Label2.Text = "Axis-Y";
            this.Label2.Size = new System.Drawing.Size(39, 12);
            this.Label2.Location = new System.Drawing.Point(16, 80);
            this.Label2.TabIndex = 3;
            this.Label2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Label2.BackColor = System.Drawing.SystemColors.Control;
            this.Label2.Enabled = true;
            this.Label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label2.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label2.UseMnemonic = true;
            this.Label2.Visible = true;
            this.Label2.AutoSize = true;
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Label2.Name = "Label2";
            this.Label1.Text = "Axis-X";
            this.Label1.Size = new System.Drawing.Size(39, 12);
            this.Label1.Location = new System.Drawing.Point(16, 32);
            this.Label1.TabIndex = 1;
            this.Label1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Label1.BackColor = System.Drawing.SystemColors.Control;
            this.Label1.Enabled = true;
            this.Label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label1.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label1.UseMnemonic = true;
            this.Label1.Visible = true;
            this.Label1.AutoSize = true;
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Label1.Name = "Label1";
            this.Controls.Add(Frame7);
            this.Controls.Add(grbVec);
            this.Controls.Add(Frame5);
            this.Controls.Add(grbMstY);
            this.Controls.Add(grbMstX);
            this.Controls.Add(Frame2);
            this.Controls.Add(Frame1);
            Frame7.Controls.Add(btnStopEmg);
            Frame7.Controls.Add(btnStop);
            Frame7.Controls.Add(btnMoveP);
            Frame7.Controls.Add(btnMoveN);
            this.grbVec.Controls.Add(txtDecVec);
            this.grbVec.Controls.Add(txtAccVec);
            this.grbVec.Controls.Add(txtWorkVec);
            this.grbVec.Controls.Add(txtMaxVec);
            this.grbVec.Controls.Add(lblDecVec);
            this.grbVec.Controls.Add(lblAccVec);
            this.grbVec.Controls.Add(lblWorkVec);
            this.grbVec.Controls.Add(lblMaxVec);
            Frame5.Controls.Add(tabArcMethod);
            tabArcMethod.Controls.Add(_tabArcMethod_TabPage0);
            tabArcMethod.Controls.Add(_tabArcMethod_TabPage1);
            tabArcMethod.Controls.Add(_tabArcMethod_TabPage2);
            this._tabArcMethod_TabPage0.Controls.Add(lblAngCenAxisX);
            this._tabArcMethod_TabPage0.Controls.Add(lblAngCenAxisY);
            this._tabArcMethod_TabPage0.Controls.Add(Label22);
            this._tabArcMethod_TabPage0.Controls.Add(txtAngCenAxisX);
            this._tabArcMethod_TabPage0.Controls.Add(txtAngCenAxisY);
            this._tabArcMethod_TabPage0.Controls.Add(txtAngEndDeg);
            this._tabArcMethod_TabPage1.Controls.Add(lblPntCenAxisX);
            this._tabArcMethod_TabPage1.Controls.Add(lblPntCenAxisY);
            this._tabArcMethod_TabPage1.Controls.Add(Label25);
            this._tabArcMethod_TabPage1.Controls.Add(Label26);
            this._tabArcMethod_TabPage1.Controls.Add(txtPntCenAxisX);
            this._tabArcMethod_TabPage1.Controls.Add(txtPntCenAxisY);
            this._tabArcMethod_TabPage1.Controls.Add(txtPntEndAxisX);
            this._tabArcMethod_TabPage1.Controls.Add(txtPntEndAxisY);
            this._tabArcMethod_TabPage2.Controls.Add(Label27);
            this._tabArcMethod_TabPage2.Controls.Add(Label28);
            this._tabArcMethod_TabPage2.Controls.Add(lbl3PntP2AxisX);
            this._tabArcMethod_TabPage2.Controls.Add(lbl3PntP2AxisY);
            this._tabArcMethod_TabPage2.Controls.Add(lbl3PntP3AxisX);
            this._tabArcMethod_TabPage2.Controls.Add(lbl3PntP3AxisY);
            this._tabArcMethod_TabPage2.Controls.Add(Label33);
            this._tabArcMethod_TabPage2.Controls.Add(Label34);
            this._tabArcMethod_TabPage2.Controls.Add(Label35);
            this._tabArcMethod_TabPage2.Controls.Add(Label6);
            this._tabArcMethod_TabPage2.Controls.Add(Label7);
            this._tabArcMethod_TabPage2.Controls.Add(txt3PntP1AxisX);
            this._tabArcMethod_TabPage2.Controls.Add(txt3PntP1AxisY);
            this._tabArcMethod_TabPage2.Controls.Add(txt3PntP2AxisX);
            this._tabArcMethod_TabPage2.Controls.Add(txt3PntP2AxisY);
            this._tabArcMethod_TabPage2.Controls.Add(txt3PntP3AxisX);
            this._tabArcMethod_TabPage2.Controls.Add(txt3PntP3AxisY);
            this._tabArcMethod_TabPage2.Controls.Add(txtP3Angle);
            this.grbMstY.Controls.Add(txtDecY);
            this.grbMstY.Controls.Add(txtAccY);
            this.grbMstY.Controls.Add(txtWorkY);
            this.grbMstY.Controls.Add(txtInitY);
            this.grbMstY.Controls.Add(txtMaxY);
            this.grbMstY.Controls.Add(lblDecY);
            this.grbMstY.Controls.Add(lblAccY);
            this.grbMstY.Controls.Add(lblWorkY);
            this.grbMstY.Controls.Add(lblInitY);
            this.grbMstY.Controls.Add(lblMaxY);
            this.grbMstX.Controls.Add(txtAccX);
            this.grbMstX.Controls.Add(txtWorkX);
            this.grbMstX.Controls.Add(txtInitX);
            this.grbMstX.Controls.Add(txtMaxX);
            this.grbMstX.Controls.Add(txtDecX);
            this.grbMstX.Controls.Add(lblDecX);
            this.grbMstX.Controls.Add(lblAccX);
            this.grbMstX.Controls.Add(lblWorkX);
            this.grbMstX.Controls.Add(lblInitX);
            this.grbMstX.Controls.Add(lblMaxX);
            Frame2.Controls.Add(cmbSpeedMode);
            Frame2.Controls.Add(cmbSpeedPattern);
            Frame2.Controls.Add(cmbMovMode);
            Frame2.Controls.Add(Label5);
            Frame2.Controls.Add(Label4);
            Frame2.Controls.Add(Label3);
            Frame1.Controls.Add(cmbAxisY);
            Frame1.Controls.Add(cmbAxisX);
            Frame1.Controls.Add(Label2);
            Frame1.Controls.Add(Label1);
            Frame7.ResumeLayout(false);
            grbVec.ResumeLayout(false);
            Frame5.ResumeLayout(false);
            tabArcMethod.ResumeLayout(false);
            _tabArcMethod_TabPage0.ResumeLayout(false);
            _tabArcMethod_TabPage1.ResumeLayout(false);
            _tabArcMethod_TabPage2.ResumeLayout(false);
            grbMstY.ResumeLayout(false);
            grbMstX.ResumeLayout(false);
            Frame2.ResumeLayout(false);
            Frame1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

    }
}
