using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MotionBuilder4
{
    /// <summary>
    /// Tracks which axes are visible on the current motion board as a bit mask and tells
    /// subscribers when that set changes.
    /// </summary>
    public class MonitorAxis
    {
        public int prvAxisMask = 0; // 과거의 AxisMask
        public int axisMask = 0; // 담당하는 Axis의 마스크를 표기. (Binary)
        public int axisCount = 0; // 현재 담당하는 Axis의 갯수.
        public int axisNumber = 0; // 담당하는 Axis중 마지막 번째.
        public bool isChanged = false; // 값이 바뀌었는지를 확인.
        private int prvAxisCount = 0; // 과거의 Axis의 갯수.

        /// <summary>
        /// 이벤트 선언
        /// </summary>
        private MonitorAxisChangeHandler monitorAxisChangeHandler;

        /// <summary>
        /// 값이 변경되었을때, 이벤트 핸들러
        /// </summary>
        public event MonitorAxisChangeHandler MonitorAxisChangeEvent
        {
            add { this.monitorAxisChangeHandler += value; }
            remove { this.monitorAxisChangeHandler -= value; }
        }
        /// <summary>
        /// 이벤트 핸들러의 델리게이트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void MonitorAxisChangeHandler(Object sender, EventArgs e);

        /// <summary>
        /// 모니터 대상 Axis의 갯수를 확인하고,
        /// 이벤트를 발생시킵니다.
        /// </summary>
        public void MonitorAxisUpdate()
        {
            if (Device.CurrentDevice == null) return;

            // The previous count and mask are saved before both are rebuilt from zero, so the
            // comparison below is against the last call.
            prvAxisCount = axisCount;
            prvAxisMask = axisMask;
            axisMask = 0;
            axisCount = 0;

            isChanged = false;

            // Bit n stands for axis n; with axes 0 and 2 visible the mask is 1 + 4 = 5. An int
            // gives room for only 32 axes.
            for (int n = 0; n < Device.CurrentMotion.AxisCount; n++)
            {
                if (Device.CurrentMotion[n].isVisible)
                {
                    axisMask += 1 << n;
                    // Left at the highest visible axis index; when no axis is visible it keeps its
                    // old value.
                    axisNumber = n;
                    axisCount++;
                }         
            }

            if (prvAxisMask == axisMask) return; // 만약 Mask가 같으면 변경된 것이 없다고 판단함.

            // isChanged becomes true only when the count changes; a different mask with the same
            // count does not set it.
            if (axisCount != prvAxisCount) isChanged = true; // 이전의 Axis의 갯수와 변경된 Axis의 갯수가 다르면, 변경됨.

            // 장치 번호가 변경 중일 경우, 이벤트를 호출 하지 않음.
            if (Device.isDevNumberChanging) isChanged = true;
            // While the device number is changing, isChanged is forced to true and no event is
            // raised.
            if (Device.isDevNumberChanging) return;

            if (monitorAxisChangeHandler != null)
            {
                monitorAxisChangeHandler(null, null); // 구독자에게 알림.
                // Motion timers are restarted only when at least one subscriber exists.
                foreach (var t in List.motionTimer) t.Start();
            }
        }
    }
}
