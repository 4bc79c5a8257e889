using System.Windows.Forms;

namespace QualeRio.MotionControl
{
    /// <summary>property 정보를 편집하는 페이지에서 값이 변경되었을 때 PropertyBase로 알리기 위한 이벤트 핸들러</summary>
    public delegate void ObjectSelected(object sender, PropertyEventArgs e);
    /// <summary>Chart, Context 설정이 변경될 때 ControlDesigner로 옵션 값을 전송하기 위한 이벤트 핸들러</summary>
    public delegate void OptionChanged(object sender, OptionEventArgs e);

    /// <summary> 그룹 영역 표시 형태 </summary>
    public enum GroupDisplay
    {
        /// <summary>
        /// Only the name set matters here; values are implicit, 0 to 3 in order.
        /// </summary>
        Default,
        Intersect,
        Xor,
        Exclude,
    };

    /// <summary>group원소들의 크기 변경 트리거 종류</summary>
    public enum OnGroupResize
    {
        /// <summary>
        /// Move is zero, so an unset trigger reads as pointer movement; Nothing is 2.
        /// </summary>
        Move = 0,   //< 포인터 움직임에 의한 변경
        Resize,     //< 키보드에 의해 강제 크기 조절
        Nothing,
    };
}
