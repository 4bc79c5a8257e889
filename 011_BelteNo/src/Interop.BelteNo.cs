/*
 * Forwards each event call made through the _DSolvoVanEvents interface to the matching delegate
 * field, and does nothing when that field is null. Callers assign the delegates, and the cookie,
 * after construction. The internal constructor starts them all cleared, so an event with no
 * subscriber is silently dropped.
 */
using System.Runtime.InteropServices;
namespace BelteNo
{
    /// <summary>
    /// ClassInterfaceType.None stops COM from exposing a generated class interface, so the object
    /// is reached only through the event interface it implements. FHidden marks the type as hidden
    /// in a type library.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _DSolvoVanEvents_SinkHelper : _DSolvoVanEvents
    {
        /// <summary>
        /// There is one public delegate field per event. Each is read when its event fires, so
        /// replacing or nulling a field takes effect on the next call.
        /// </summary>
        public _DSolvoVanEvents_DrawEventHandler m_DrawDelegate;
        public _DSolvoVanEvents_MouseDownEventHandler m_MouseDownDelegate;
        public _DSolvoVanEvents_ClickEventHandler m_ClickDelegate;
        public _DSolvoVanEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public _DSolvoVanEvents_MouseUpEventHandler m_MouseUpDelegate;
        public _DSolvoVanEvents_ReadyStateChangeEventHandler m_ReadyStateChangeDelegate;
        public _DSolvoVanEvents_DblClickEventHandler m_DblClickDelegate;
        public _DSolvoVanEvents_CursorValueChangedEventHandler m_CursorValueChangedDelegate;
        public _DSolvoVanEvents_PauseClickEventHandler m_PauseClickDelegate;
        /// <summary>
        /// Starts at zero, and nothing in this class reads or changes it afterwards, so its value
        /// is managed by whoever holds the helper.
        /// </summary>
        public int m_dwCookie;
        public void Draw()
        {
            if (this.m_DrawDelegate != null)
                this.m_DrawDelegate();
        }
        /// <summary>
        /// The mouse handlers pass button, shift and coordinates through unchanged, with no
        /// conversion or range check.
        /// </summary>
        public void MouseDown(short button, short shift, int x, int y)
        {
            if (this.m_MouseDownDelegate != null)
                this.m_MouseDownDelegate(button, shift, x, y);
        }
        public void Click()
        {
            if (this.m_ClickDelegate != null)
                this.m_ClickDelegate();
        }
        public void MouseMove(short button, short shift, int x, int y)
        {
            if (this.m_MouseMoveDelegate != null)
                this.m_MouseMoveDelegate(button, shift, x, y);
        }
        public void MouseUp(short button, short shift, int x, int y)
        {
            if (this.m_MouseUpDelegate != null)
                this.m_MouseUpDelegate(button, shift, x, y);
        }
        public void ReadyStateChange()
        {
            if (this.m_ReadyStateChangeDelegate != null)
                this.m_ReadyStateChangeDelegate();
        }
        public void DblClick()
        {
            if (this.m_DblClickDelegate != null)
                this.m_DblClickDelegate();
        }
        public void CursorValueChanged(short cursor)
        {
            if (this.m_CursorValueChangedDelegate != null)
                this.m_CursorValueChangedDelegate(cursor);
        }
        public void PauseClick(bool paused)
        {
            if (this.m_PauseClickDelegate != null)
                this.m_PauseClickDelegate(paused);
        }
        internal _DSolvoVanEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_DrawDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_ClickDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_ReadyStateChangeDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_CursorValueChangedDelegate = null;
            this.m_PauseClickDelegate = null;
        }
    }
}
