/*
 * A shared event hub with one lazily created instance. Its methods raise its events with a null
 * sender and null arguments, so callers can trigger speed, timer and sort actions without holding
 * the subscribers. CurrentFormType stores the active form type and, on a real change outside
 * loading, notifies subscribers; values 0 to 9 also select the matching motion map index.
 */
using System;

namespace QualeRio
{
    public class EventManager
    {
        #region Singleton Constructor
        private static readonly Lazy<EventManager> instance = new Lazy<EventManager>(() => new EventManager());
        public static EventManager T
        {
            get { return instance.Value; }
        }

        public static void RemoveAll()
        {
        }
        #endregion Singleton Constructor

        public event EventHandler ApplySxSpeedEvent;
        public void SetSxSpeed()
        {
            ApplySxSpeedEvent?.Invoke(null, null);
        }
        public event EventHandler ApplyHomeSpeedEvent;
        public event EventHandler TimerStartEvent;
        public event EventHandler TimerStopEvent;

        public event formTypeChangeHandler formTypeChangeEvent;

        public event EventHandler DeviceListSortChangeEvent;
        public void DeviceListSortChanged()
        {
            DeviceListSortChangeEvent?.Invoke(null, null);
        }

        public void SetHomeSpeed()
        {
            ApplyHomeSpeedEvent?.Invoke(null, null);
        }

        public void TimerStart()
        {
            TimerStartEvent?.Invoke(null, null);
        }

        public void TimerStop()
        {
            TimerStopEvent?.Invoke(null, null);
        }

        private d.formType currentFormType = d.formType.NONE;
        public d.formType CurrentFormType
        {
            get { return currentFormType; }
            set
            {
                // Setting the current value again does nothing. During loading the value is stored
                // but no event fires, so setting that same value afterwards also stays silent.
                if (currentFormType == value) return;
                currentFormType = value;
                if (!ElvaVia.AppState.IsLoading)
                {
                    if (formTypeChangeEvent != null)
                    {
                        // IxMapIndex changes only for values 0 through 9, and only when a device
                        // with motion exists and a subscriber is attached; a value cast to 3 sets
                        // it to 3. The event fires whatever the range.
                        if ((int)currentFormType > -1 && (int)currentFormType < 10)
                        {
                            if (ElvaVia.WelredexSys.Device != null && ElvaVia.WelredexSys.Device.HasMotion)
                                ElvaVia.WelredexSys.Motion.IxMapIndex = (int)currentFormType;
                        }
                        formTypeChangeEvent(null, new FormTypeChangeEventArgs(currentFormType));
                        System.Diagnostics.Debug.WriteLine($"FormTypeCheangeEvent : {currentFormType.ToString()}");
                    }
                }
            }
        }
    }
}
