namespace ElvaVia
{
    //Axis Name 변경을 감지하여 보내는 이벤트
    public class AxisNameChange
    {
        
        public delegate void axisNameChangeHandler(object sender, NameChangeEventArgs e);
        public event axisNameChangeHandler axisNameChangeEvent;       
        
        /// <summary>
        /// Raises the event only when a handler is attached; with no subscribers the call does
        /// nothing.
        /// </summary>
        public void Change(int axisIndex, NameChangeEventArgs e)
        {
            //Property 값이 바뀌면 이벤트가 있는 경우 이벤트를 외부로 발생한다
            if (axisNameChangeEvent != null)
            {
                // The axis index is passed as the sender, so handlers receive a boxed int rather
                // than this object.
                axisNameChangeEvent(axisIndex, e);
            }
        }

    }
}
