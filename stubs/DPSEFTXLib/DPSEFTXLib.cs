// Stand-in for the DPS EFTX control's type-library interop (assembly Interop.DPSEFTXLib), which no
// registry serves: only the event interface that the AxDPSEFTXLib wrapper uses, and the CLSID it
// hands to AxHost.
namespace DPSEFTXLib
{
    /// <summary>
    /// The control's event interface: one void member per signal.
    /// </summary>
    public interface _DDpsEftXEvents
    {
        void PinpadDisplayStartEvent();
        void PinpadDisplayDoneEvent();
        void PrintPendingReceiptEvent();
        void EditTenderEvent();
        void CapabilitiesChangedEvent();
        void LogonDoneEvent();
        void UserInterfaceEvent();
        void SettlementDoneEvent();
        void EnterDataEvent();
        void AuthorizeEvent();
        void CardReadEvent();
        void OnlineEvent();
        void OutputReceiptEvent();
        void StatusChangedEvent();
        void GetLastReceiptEvent();
        void GetLastTransactionEvent();
        void ConfigDoneEvent();
        void MaintDoneEvent();
        void SetIdlePromptDoneEvent();
        void VoidLastTransactionEvent();
        void ReservedEvent2();
        void ReservedEvent3();
        void ReservedEvent4();
        void ReservedEvent5();
    }

    public static class DpsEftXClass
    {
        /// <summary>
        /// A stand-in value, not the control's real CLSID, which these files do not hold.
        /// </summary>
        public const string Clsid = "00000000-0000-0000-0000-000000000000";
    }
}
