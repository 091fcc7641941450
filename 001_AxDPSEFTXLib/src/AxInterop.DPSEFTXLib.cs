namespace AxDPSEFTXLib
{
    using System;
    using System.Drawing.Design;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Without a class interface, COM sees only the _DDpsEftXEvents members, so the component can
    /// call back only through that event interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxDpsEftXEventMulticaster : DPSEFTXLib._DDpsEftXEvents
    {
        
        /// <summary>
        /// Never reassigned after construction. Every callback dereferences it with no null check,
        /// so it must be non-null or each event throws NullReferenceException.
        /// </summary>
        private AxDpsEftX parent;
        
        /// <summary>
        /// Takes the wrapper that will raise each signal as a standard event.
        /// </summary>
        public AxDpsEftXEventMulticaster(AxDpsEftX parent)
        {
            this.parent = parent;
        }
        
        /// <summary>
        /// The methods are virtual, so a subclass can override a single signal without
        /// reimplementing the interface.
        /// </summary>
        public virtual void PinpadDisplayStartEvent()
        {
            // A new EventArgs with no data is built on each call. These signals carry nothing
            // beyond the fact that they fired.
            System.EventArgs e = new System.EventArgs();
            // The wrapper, not this object, is passed as sender, so handlers see the control they
            // subscribed to. The same holds for every method below.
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

        public virtual void VoidLastTransactionEvent()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnVoidLastTransactionEvent(parent, e);
        }

        /// <summary>
        /// The reserved members are forwarded like the others. Every interface member needs a body
        /// here, even ones with no known use.
        /// </summary>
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

        public virtual void ReservedEvent5()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnReservedEvent5(parent, e);
        }
    }
}
