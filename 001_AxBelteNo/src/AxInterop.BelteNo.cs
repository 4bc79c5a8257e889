/*
 * Receives event callbacks from the hosted control through the BelteNo._DSolvoVanEvents interface
 * and forwards each one to the AxSolvoVan wrapper passed to the constructor. Each handler builds
 * an argument object and calls the matching Raise method on that wrapper, which it also passes as
 * the sender. Parameterless callbacks get a plain EventArgs, while callbacks with data get a typed
 * event object that carries their parameters.
 */
namespace AxBelteNo {
    using System;
    using System.Runtime.InteropServices;
    using System.Drawing.Design;
    using System.Runtime.Serialization.Formatters;
    
    
    /// <summary>
    ///EventMultiplexer для событий, поступающих из OCX</summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxSolvoVanEventMulticaster : BelteNo._DSolvoVanEvents {
        
        /// <summary>
        ///Родительский OCX</summary>
        private AxSolvoVan parent;
        
        /// <summary>
        ///Конструктор для упаковки</summary>
        public AxSolvoVanEventMulticaster(AxSolvoVan parent) {
            // The stored parent is used as both the target of every Raise call and the sender that
            // subscribers see, so handlers receive the wrapper rather than this multicaster.
            this.parent = parent;
        }
        
        /// <summary>
        ///OnDraw</summary>
        public virtual void Draw() {
            // A new EventArgs is created on each call even though it carries no data.
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnDraw(this.parent, e);
        }
        
        /// <summary>
        ///OnMouseDownEvent</summary>
        public virtual void MouseDown(short button, short shift, int x, int y) {
            // The button, shift and coordinate values go into the event object exactly as the
            // control supplied them, in the same order, with no conversion.
            _DSolvoVanEvents_MouseDownEvent e = new _DSolvoVanEvents_MouseDownEvent(button, shift, x, y);
            this.parent.RaiseOnMouseDownEvent(this.parent, e);
        }
        
        /// <summary>
        ///OnClickEvent</summary>
        public virtual void Click() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnClickEvent(this.parent, e);
        }
        
        /// <summary>
        ///OnMouseMoveEvent</summary>
        public virtual void MouseMove(short button, short shift, int x, int y) {
            // Move events follow the same pattern as mouse down, so every mouse callback hands
            // subscribers the same four fields.
            _DSolvoVanEvents_MouseMoveEvent e = new _DSolvoVanEvents_MouseMoveEvent(button, shift, x, y);
            this.parent.RaiseOnMouseMoveEvent(this.parent, e);
        }
        
        /// <summary>
        ///OnMouseUpEvent</summary>
        public virtual void MouseUp(short button, short shift, int x, int y) {
            _DSolvoVanEvents_MouseUpEvent e = new _DSolvoVanEvents_MouseUpEvent(button, shift, x, y);
            this.parent.RaiseOnMouseUpEvent(this.parent, e);
        }
        
        /// <summary>
        ///OnReadyStateChange</summary>
        public virtual void ReadyStateChange() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnReadyStateChange(this.parent, e);
        }
        
        /// <summary>
        ///OnDblClick</summary>
        public virtual void DblClick() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnDblClick(this.parent, e);
        }
        
        /// <summary>
        ///OnCursorValueChanged</summary>
        public virtual void CursorValueChanged(short nCursorNo) {
            // The cursor number is passed on as received, with no range check.
            _DSolvoVanEvents_CursorValueChangedEvent e = new _DSolvoVanEvents_CursorValueChangedEvent(nCursorNo);
            this.parent.RaiseOnCursorValueChanged(this.parent, e);
        }
        
        /// <summary>
        ///OnPauseClick</summary>
        public virtual void PauseClick(bool bChecked) {
            // The checked flag reaches subscribers unchanged inside the typed event object.
            _DSolvoVanEvents_PauseClickEvent e = new _DSolvoVanEvents_PauseClickEvent(bChecked);
            this.parent.RaiseOnPauseClick(this.parent, e);
        }
    }
}
