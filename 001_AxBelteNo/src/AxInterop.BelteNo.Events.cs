namespace AxBelteNo
{
    /// <summary>
    /// The arguments and handlers of the graph control's events that carry data, as AxSolvoVan
    /// raises them: each argument object holds the values the control passed, unchanged.
    /// </summary>
    public class _DSolvoVanEvents_MouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DSolvoVanEvents_MouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class _DSolvoVanEvents_MouseMoveEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DSolvoVanEvents_MouseMoveEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class _DSolvoVanEvents_MouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DSolvoVanEvents_MouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class _DSolvoVanEvents_CursorValueChangedEvent
    {
        public short nCursorNo;

        public _DSolvoVanEvents_CursorValueChangedEvent(short nCursorNo)
        {
            this.nCursorNo = nCursorNo;
        }
    }

    public class _DSolvoVanEvents_PauseClickEvent
    {
        public bool bChecked;

        public _DSolvoVanEvents_PauseClickEvent(bool bChecked)
        {
            this.bChecked = bChecked;
        }
    }

    public delegate void _DSolvoVanEvents_MouseDownEventHandler(object sender, _DSolvoVanEvents_MouseDownEvent e);
    public delegate void _DSolvoVanEvents_MouseMoveEventHandler(object sender, _DSolvoVanEvents_MouseMoveEvent e);
    public delegate void _DSolvoVanEvents_MouseUpEventHandler(object sender, _DSolvoVanEvents_MouseUpEvent e);
    public delegate void _DSolvoVanEvents_CursorValueChangedEventHandler(object sender, _DSolvoVanEvents_CursorValueChangedEvent e);
    public delegate void _DSolvoVanEvents_PauseClickEventHandler(object sender, _DSolvoVanEvents_PauseClickEvent e);
}
