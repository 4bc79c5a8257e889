using System;

namespace MotionBuilder4
{
	/// <summary>
	/// Holds the selected index and notifies subscribers when it changes.
	/// </summary>
	public class IxIndex
	{
		/// <summary>
		/// 이벤트 선언
		/// </summary>
		private IxIndexChangeHandler ixIndexChangeHandler;

		public int ixIndex = 0;
        public int prvIxIndex = 0;

		/// <summary>
		/// 값이 변경되었을때, 이벤트 핸들러
		/// </summary>
		public event IxIndexChangeHandler IxIndexChangeEvent
		{
			add { this.ixIndexChangeHandler += value; }
			remove { this.ixIndexChangeHandler -= value; }
		}
		/// <summary>
		/// 이벤트 핸들러의 델리게이트
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public delegate void IxIndexChangeHandler(Object sender, EventArgs e);

        /// <summary>
        /// IxIndex 변경을 구독자에게 알립니다.
        /// </summary>
        public void Change(int ixIndex)
        {
            if (ixIndexChangeHandler != null)
            {
                // The new index is sent as the sender argument, not through EventArgs. prvIxIndex
                // is updated only if someone is subscribed.
                ixIndexChangeHandler(ixIndex, null); // 구독자에게 알림.
                this.prvIxIndex = ixIndex;
            }
        }
	}
}
