/*
 * Holds twelve threshold settings as plain strings, six for torque and six for position deviation,
 * one per motion segment, and tags each property for a property browser. Each property only reads
 * or writes its backing field; nothing is parsed, checked or converted. So every value starts
 * null, and any text, including empty or non-numeric text, is kept exactly as given.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace MotionBuilder4
{
    public class PMonitorParam
    {
        private string m_Torq_Accel; //torque threshold의 가속 구간 (%)
        private string m_Torq_Decel; //torque threshold의 감속 구간 (%)
        private string m_Torq_Const; //torque threshold의 등속 구간 (%)
        private string m_Torq_Moving; //torque threshold의 운전 구간 (%) : 가/감/등속구간 합집합
        private string m_Torq_Idle; //torque threshold의 시작, 정지 구간 (%)
        private string m_Torq_Total; //torque threshold의 전체 구간 (%)

        /// <summary>
        /// These fields mirror the torque fields segment by segment, so adding a segment means a
        /// field, a property and matching attributes in both groups.
        /// </summary>
        private string m_PosDev_Accel; //Position Deviation threshold의 가속 구간 (pulse)
        private string m_PosDev_Decel; //Position Deviation threshold의 감속 구간 (pulse)
        private string m_PosDev_Const; //Position Deviation threshold의 등속 구간 (pulse)
        private string m_PosDev_Moving; //Position Deviation threshold의 운전 구간 (pulse)
        private string m_PosDev_Idle; //Position Deviation threshold의 시작, 정지 구간 (pulse)
        private string m_PosDev_Total; //Position Deviation threshold의 전체 구간 (pulse)
        
        /// <summary>
        /// These attributes are read by a PropertyGrid-style browser: Description gives the help
        /// text, DisplayName gives the label shown instead of the property name, and Category gives
        /// the group the row is listed under.
        /// </summary>
        [
            DescriptionAttribute("Torque ThreshValue를 설정합니다."),
            DisplayName("Torq_Accel"),
            CategoryAttribute("Torque"),
        ]
        public string Torq_Accel
        {
            // The stored string comes back unchanged, so a value that was never assigned reads as
            // null.
            get { return m_Torq_Accel; }
            // There is no validation here: a caller that needs a number must parse the string
            // itself and handle empty, null or out-of-range text.
            set { m_Torq_Accel = value; }
        }

        [
            DescriptionAttribute("Torque ThreshValue를 설정합니다."),
            DisplayName("Torq_Decel"),
            CategoryAttribute("Torque"),
        ]
        public string Torq_Decel
        {
            get { return m_Torq_Decel; }
            set { m_Torq_Decel = value; }
        }

        [
            DescriptionAttribute("Torque ThreshValue를 설정합니다."),
            DisplayName("Torq_Const"),
            CategoryAttribute("Torque"),
        ]
        public string Torq_Const
        {
            get { return m_Torq_Const; }
            set { m_Torq_Const = value; }
        }


        [
            DescriptionAttribute("Torque ThreshValue를 설정합니다."),
            DisplayName("Torq_Moving"),
            CategoryAttribute("Torque"),
        ]
        public string Torq_Moving
        {
            get { return m_Torq_Moving; }
            set { m_Torq_Moving = value; }
        }

        [
            DescriptionAttribute("Torque ThreshValue를 설정합니다."),
            DisplayName("Torq_Idle"),
            CategoryAttribute("Torque"),
        ]
        public string Torq_Idle
        {
            get { return m_Torq_Idle; }
            set { m_Torq_Idle = value; }
        }

        [
            DescriptionAttribute("Torque ThreshValue를 설정합니다."),
            DisplayName("Torq_Total"),
            CategoryAttribute("Torque"),
        ]
        public string Torq_Total
        {
            get { return m_Torq_Total; }
            set { m_Torq_Total = value; }
        }

        [
            DescriptionAttribute("Torque ThreshValue를 설정합니다."),
            DisplayName("PosDev_Accel"),
            CategoryAttribute("Torque"),
        ]
        public string PosDev_Accel
        {
            get { return m_PosDev_Accel; }
            set { m_PosDev_Accel = value; }
        }

        /// <summary>
        /// Category strings are matched as text, so this property joins the browser group of every
        /// other property tagged "PosDeviation"; a spelling difference would create a separate
        /// group.
        /// </summary>
        [
            DescriptionAttribute("Torque ThreshValue를 설정합니다."),
            DisplayName("PosDev_Decel"),
            CategoryAttribute("PosDeviation"),
        ]
        public string PosDev_Decel
        {
            get { return m_PosDev_Decel; }
            set { m_PosDev_Decel = value; }
        }

        [
            DescriptionAttribute("Torque ThreshValue를 설정합니다."),
            DisplayName("PosDev_Const"),
            CategoryAttribute("PosDeviation"),
        ]
        public string PosDev_Const
        {
            get { return m_PosDev_Const; }
            set { m_PosDev_Const = value; }
        }

        [
            DescriptionAttribute("Torque ThreshValue를 설정합니다."),
            DisplayName("PosDev_Moving"),
            CategoryAttribute("PosDeviation"),
        ]
        public string PosDev_Moving
        {
            get { return m_PosDev_Moving; }
            set { m_PosDev_Moving = value; }
        }

        [
            DescriptionAttribute("Torque ThreshValue를 설정합니다."),
            DisplayName("PosDev_Idle"),
            CategoryAttribute("PosDeviation"),
        ]
        public string PosDev_Idle
        {
            get { return m_PosDev_Idle; }
            set { m_PosDev_Idle = value; }
        }

        /// <summary>
        /// Total is stored on its own next to the per-segment values; none of the six is derived
        /// from the others.
        /// </summary>
        [
            DescriptionAttribute("Torque ThreshValue를 설정합니다."),
            DisplayName("PosDev_Total"),
            CategoryAttribute("PosDeviation"),
        ]
        public string PosDev_Total
        {
            get { return m_PosDev_Total; }
            set { m_PosDev_Total = value; }
        }
    }
}
