/*
 * Exposes a COM payment control as a Windows Forms control and turns the control's COM callbacks
 * into ordinary .NET events. When AxHost creates the sink, CreateSink builds an
 * AxDpsEftXEventMulticaster and registers it with the control's connection point for
 * _DDpsEftXEvents. The COM control then calls methods on the multicaster. Each of those methods
 * makes an empty EventArgs and calls the matching internal RaiseOn method on the owning AxDpsEftX,
 * which invokes the public event if anything has subscribed. DetachSink ends the link through the
 * stored cookie, and exceptions from connecting or disconnecting are discarded.
 */
namespace AxDPSEFTXLib
{
    using System;
    using System.Drawing.Design;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The control's ActiveX wrapper: raises each signal of _DDpsEftXEvents as a .NET event.
    /// </summary>
    public class AxDpsEftX : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// Receives the COM callbacks and forwards them to this control. It is set only in
        /// CreateSink, and the connection point cookie below refers to it.
        /// </summary>
        private AxDpsEftXEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Handle for the connection made in CreateSink. DetachSink needs it to unregister the
        /// multicaster. It stays null if CreateSink threw before the cookie was assigned.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Passes the COM class id to AxHost, which uses it to create the underlying ActiveX
        /// control.
        /// </summary>
        public AxDpsEftX() : 
                base(DPSEFTXLib.DpsEftXClass.Clsid) {
        }
        
        /// <summary>
        /// Every event below carries an empty EventArgs and uses this AxDpsEftX as sender, so
        /// handlers learn only which callback fired. No subscriber is required; an event with no
        /// handler is simply skipped.
        /// </summary>
        public event System.EventHandler PinpadDisplayStartEvent;
        
        public event System.EventHandler PinpadDisplayDoneEvent;
        
        public event System.EventHandler PrintPendingReceiptEvent;
        
        public event System.EventHandler EditTenderEvent;
        
        public event System.EventHandler CapabilitiesChangedEvent;
        
        public event System.EventHandler LogonDoneEvent;
        
        public event System.EventHandler UserInterfaceEvent;
        
        public event System.EventHandler SettlementDoneEvent;
        
        public event System.EventHandler EnterDataEvent;
        
        public event System.EventHandler AuthorizeEvent;
        
        public event System.EventHandler CardReadEvent;
        
        public event System.EventHandler OnlineEvent;
        
        public event System.EventHandler OutputReceiptEvent;
        
        public event System.EventHandler StatusChangedEvent;
        
        public event System.EventHandler GetLastReceiptEvent;
        
        public event System.EventHandler GetLastTransactionEvent;
        
        public event System.EventHandler ConfigDoneEvent;
        
        public event System.EventHandler MaintDoneEvent;
        
        public event System.EventHandler SetIdlePromptDoneEvent;
        
        public event System.EventHandler VoidLastTransactionEvent;
        
        /// <summary>
        /// The Reserved events are forwarded in exactly the same way as the named ones, so they
        /// fire whenever the COM control calls the matching interface method.
        /// </summary>
        public event System.EventHandler ReservedEvent2;
        
        public event System.EventHandler ReservedEvent3;
        
        public event System.EventHandler ReservedEvent4;
        
        public event System.EventHandler ReservedEvent5;
        
        /// <summary>
        /// Connects a multicaster for this control to the control's event interface.
        /// </summary>
        protected override void CreateSink() {
            // Both statements sit in one try. A failure in either one, such as GetOcx failing or
            // the control not offering the connection point, is swallowed, and the control then
            // raises no .NET events.
            try {
                // The multicaster must exist before the cookie is made, because the cookie
                // registers this exact object with the COM control.
                this.eventMulticaster = new AxDpsEftXEventMulticaster(this);
                // The interface type tells AxHost which connection point to use. The multicaster
                // must implement that interface, or no callbacks can be delivered to it.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.GetOcx(), this.eventMulticaster, typeof(DPSEFTXLib._DDpsEftXEvents));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Undoes the registration from CreateSink so the COM control stops calling the
        /// multicaster.
        /// </summary>
        protected override void DetachSink() {
            try {
                // If CreateSink never assigned the cookie, this call throws on a null reference.
                // The catch below discards that exception as well, so detaching never fails
                // visibly.
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// A field-like event is null while it has no handlers, so the check prevents a
        /// NullReferenceException when the COM control fires a callback nobody listens to. The
        /// sender and args are passed through unchanged, and the multicaster supplies this control
        /// as sender. Each RaiseOn method below follows the same pattern for its own event.
        /// </summary>
        internal void RaiseOnPinpadDisplayStartEvent(object sender, System.EventArgs e) {
            if ((this.PinpadDisplayStartEvent != null)) {
                this.PinpadDisplayStartEvent(sender, e);
            }
        }
        
        internal void RaiseOnPinpadDisplayDoneEvent(object sender, System.EventArgs e) {
            if ((this.PinpadDisplayDoneEvent != null)) {
                this.PinpadDisplayDoneEvent(sender, e);
            }
        }
        
        internal void RaiseOnPrintPendingReceiptEvent(object sender, System.EventArgs e) {
            if ((this.PrintPendingReceiptEvent != null)) {
                this.PrintPendingReceiptEvent(sender, e);
            }
        }
        
        internal void RaiseOnEditTenderEvent(object sender, System.EventArgs e) {
            if ((this.EditTenderEvent != null)) {
                this.EditTenderEvent(sender, e);
            }
        }
        
        internal void RaiseOnCapabilitiesChangedEvent(object sender, System.EventArgs e) {
            if ((this.CapabilitiesChangedEvent != null)) {
                this.CapabilitiesChangedEvent(sender, e);
            }
        }
        
        internal void RaiseOnLogonDoneEvent(object sender, System.EventArgs e) {
            if ((this.LogonDoneEvent != null)) {
                this.LogonDoneEvent(sender, e);
            }
        }
        
        internal void RaiseOnUserInterfaceEvent(object sender, System.EventArgs e) {
            if ((this.UserInterfaceEvent != null)) {
                this.UserInterfaceEvent(sender, e);
            }
        }
        
        internal void RaiseOnSettlementDoneEvent(object sender, System.EventArgs e) {
            if ((this.SettlementDoneEvent != null)) {
                this.SettlementDoneEvent(sender, e);
            }
        }
        
        internal void RaiseOnEnterDataEvent(object sender, System.EventArgs e) {
            if ((this.EnterDataEvent != null)) {
                this.EnterDataEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Like the other RaiseOn methods, this one runs on whatever thread the COM control uses to
        /// call the multicaster. Any exception thrown by a handler goes back up through the
        /// multicaster to that caller.
        /// </summary>
        internal void RaiseOnAuthorizeEvent(object sender, System.EventArgs e) {
            if ((this.AuthorizeEvent != null)) {
                this.AuthorizeEvent(sender, e);
            }
        }
        
        internal void RaiseOnCardReadEvent(object sender, System.EventArgs e) {
            if ((this.CardReadEvent != null)) {
                this.CardReadEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnlineEvent(object sender, System.EventArgs e) {
            if ((this.OnlineEvent != null)) {
                this.OnlineEvent(sender, e);
            }
        }
        
        internal void RaiseOnOutputReceiptEvent(object sender, System.EventArgs e) {
            if ((this.OutputReceiptEvent != null)) {
                this.OutputReceiptEvent(sender, e);
            }
        }
        
        internal void RaiseOnStatusChangedEvent(object sender, System.EventArgs e) {
            if ((this.StatusChangedEvent != null)) {
                this.StatusChangedEvent(sender, e);
            }
        }
        
        internal void RaiseOnGetLastReceiptEvent(object sender, System.EventArgs e) {
            if ((this.GetLastReceiptEvent != null)) {
                this.GetLastReceiptEvent(sender, e);
            }
        }
        
        internal void RaiseOnGetLastTransactionEvent(object sender, System.EventArgs e) {
            if ((this.GetLastTransactionEvent != null)) {
                this.GetLastTransactionEvent(sender, e);
            }
        }
        
        internal void RaiseOnConfigDoneEvent(object sender, System.EventArgs e) {
            if ((this.ConfigDoneEvent != null)) {
                this.ConfigDoneEvent(sender, e);
            }
        }
        
        internal void RaiseOnMaintDoneEvent(object sender, System.EventArgs e) {
            if ((this.MaintDoneEvent != null)) {
                this.MaintDoneEvent(sender, e);
            }
        }
        
        internal void RaiseOnSetIdlePromptDoneEvent(object sender, System.EventArgs e) {
            if ((this.SetIdlePromptDoneEvent != null)) {
                this.SetIdlePromptDoneEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Only the event named in the check is invoked, so each COM callback reaches exactly one
        /// .NET event.
        /// </summary>
        internal void RaiseOnVoidLastTransactionEvent(object sender, System.EventArgs e) {
            if ((this.VoidLastTransactionEvent != null)) {
                this.VoidLastTransactionEvent(sender, e);
            }
        }
        
        internal void RaiseOnReservedEvent2(object sender, System.EventArgs e) {
            if ((this.ReservedEvent2 != null)) {
                this.ReservedEvent2(sender, e);
            }
        }
        
        internal void RaiseOnReservedEvent3(object sender, System.EventArgs e) {
            if ((this.ReservedEvent3 != null)) {
                this.ReservedEvent3(sender, e);
            }
        }
        
        internal void RaiseOnReservedEvent4(object sender, System.EventArgs e) {
            if ((this.ReservedEvent4 != null)) {
                this.ReservedEvent4(sender, e);
            }
        }
        
        /// <summary>
        /// The last of the forwarding methods. A new COM callback needs a new event, a RaiseOn
        /// method like these, and a matching multicaster method.
        /// </summary>
        internal void RaiseOnReservedEvent5(object sender, System.EventArgs e) {
            if ((this.ReservedEvent5 != null)) {
                this.ReservedEvent5(sender, e);
            }
        }
    }
    
    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface, so COM sees
    /// this object only through _DDpsEftXEvents, the event interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxDpsEftXEventMulticaster : DPSEFTXLib._DDpsEftXEvents
    {
        
        /// <summary>
        /// The control whose RaiseOn methods receive every callback. It is also the sender passed
        /// to handlers.
        /// </summary>
        private AxDpsEftX parent;
        
        /// <summary>
        /// Keeps the owning control so that every interface method can forward to it. No null check
        /// is made here; a null parent would fail on the first callback.
        /// </summary>
        public AxDpsEftXEventMulticaster(AxDpsEftX parent)
        {
            this.parent = parent;
        }
        
        /// <summary>
        /// These public virtual methods implement _DDpsEftXEvents by name. Renaming or removing one
        /// breaks the interface implementation, and overriding one in a subclass changes what that
        /// callback raises.
        /// </summary>
        public virtual void PinpadDisplayStartEvent()
        {
            // A new EventArgs is made for each call; it holds no data because the COM method has
            // no parameters.
            System.EventArgs e = new System.EventArgs();
            // Passes parent, not this multicaster, as sender, so subscribers see the AxDpsEftX
            // they attached to.
            parent.RaiseOnPinpadDisplayStartEvent(parent, e);
        }

        public virtual void PinpadDisplayDoneEvent()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnPinpadDisplayDoneEvent(parent, e);
        }

        public virtual void PrintPendingReceiptEvent()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnPrintPendingReceiptEvent(parent, e);
        }

        public virtual void EditTenderEvent()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnEditTenderEvent(parent, e);
        }

        public virtual void CapabilitiesChangedEvent()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnCapabilitiesChangedEvent(parent, e);
        }

        public virtual void LogonDoneEvent()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnLogonDoneEvent(parent, e);
        }

        public virtual void UserInterfaceEvent()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnUserInterfaceEvent(parent, e);
        }

        public virtual void SettlementDoneEvent()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnSettlementDoneEvent(parent, e);
        }

        public virtual void EnterDataEvent()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnEnterDataEvent(parent, e);
        }

        /// <summary>
        /// Same forwarding as the methods above. The handlers for AuthorizeEvent run synchronously
        /// inside this COM call, before it returns to the control.
        /// </summary>
        public virtual void AuthorizeEvent()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnAuthorizeEvent(parent, e);
        }

        public virtual void CardReadEvent()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnCardReadEvent(parent, e);
        }

        public virtual void OnlineEvent()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnlineEvent(parent, e);
        }

        public virtual void OutputReceiptEvent()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOutputReceiptEvent(parent, e);
        }

        public virtual void StatusChangedEvent()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnStatusChangedEvent(parent, e);
        }

        public virtual void GetLastReceiptEvent()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnGetLastReceiptEvent(parent, e);
        }

        public virtual void GetLastTransactionEvent()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnGetLastTransactionEvent(parent, e);
        }

        public virtual void ConfigDoneEvent()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnConfigDoneEvent(parent, e);
        }

        public virtual void MaintDoneEvent()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnMaintDoneEvent(parent, e);
        }

        public virtual void SetIdlePromptDoneEvent()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnSetIdlePromptDoneEvent(parent, e);
        }

        /// <summary>
        /// Forwards to the void-last-transaction event on the control with empty arguments, the
        /// same way as every other callback.
        /// </summary>
        public virtual void VoidLastTransactionEvent()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnVoidLastTransactionEvent(parent, e);
        }

        public virtual void ReservedEvent2()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnReservedEvent2(parent, e);
        }

        public virtual void ReservedEvent3()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnReservedEvent3(parent, e);
        }

        public virtual void ReservedEvent4()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnReservedEvent4(parent, e);
        }

        /// <summary>
        /// The last interface method. It forwards like all the others, so its event fires with an
        /// empty EventArgs and the control as sender.
        /// </summary>
        public virtual void ReservedEvent5()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnReservedEvent5(parent, e);
        }
    }
}
