/*
 * Holds one path point as text: the X and Y positions and a round size are strings, and the round
 * type is an enum. The Category, DisplayName and Description attributes group and label these
 * properties for editors such as a PropertyGrid.
 */
using static ElvaVia.Item;
using System.ComponentModel;

namespace QualeRio.MotionControl
{
    public class MprPoint
    {
        #region Public 속성

        /// <summary>
        /// RoundData is kept exactly as entered, with no parsing or checking.
        /// </summary>
        [Category("PositionData"),
        DisplayName("Round DataValue"),
        Description("라운드의 크기 정보를 설정합니다.")]
        public string RoundData { get; set; }

        [Category("PositionData"),
        DisplayName("Round DataType"),
        Description("라운드의 형식을 설정합니다.")]
        public RoundDataType RoundDataType { get; set; }

        [Category("PositionData"),
        DisplayName("Position X"),
        Description("X축의 Position을 설정합니다.")]
        public string PositionX { get; set; }

        [Category("PositionData"),
        DisplayName("Position Y"),
        Description("Y축의 Position을 설정합니다.")]
        public string PositionY { get; set; }

        #endregion Public 속성

        #region Public 생성자

        public MprPoint() { }

        #endregion Public 생성자
    }
}
