/*
 * Collects fixed text keys as public constants, so callers can name each field through this class
 * instead of repeating literal strings.
 */
using System;

namespace WelraRix.Eftpos.Smartpay
{
    /// <summary>
    /// Being abstract, the class cannot be instantiated, and its constants are read through the
    /// class name.
    /// </summary>
    public abstract class SmartlinkFunctionKeys
    {
        /// <summary>
        /// C# inlines const values into every assembly that uses them, so changing a value here
        /// needs those assemblies rebuilt.
        /// </summary>
        public const string AdditionalResultText = "AdditionalResultText";
        public const string Function = "Function";
        public const string AcquirerRef = "AcquirerRef";
        public const string POSReferenceID = "POSReferenceID";
        public const string Result = "Result";
        public const string TransactionResult = "TransactionResult";

        /// <summary>
        /// The amount keys share the "Amount." prefix in their values, while the constant names put
        /// Amount last.
        /// </summary>
        public const string CashAmount = "Amount.Cash";
        public const string TotalAmount = "Amount.Total";
        public const string InitialAmount = "Amount.Initial";
        public const string TopupAmount = "Amount.Topup";
        public const string FinalAmount = "Amount.Final";
        public const string TipAmount = "Amount.Tip";

        public const string DeliveryID = "DeliveryID";
        public const string CompletionID = "CompletionID";
        /// <summary>
        /// The value "HospAccountID" differs from the constant name, and the value is what callers
        /// receive.
        /// </summary>
        public const string HospitalityAccountId = "HospAccountID";
        public const string TxId = "TxId";

        public const string ProcessingMode = "ProcessingMode";
        /// <summary>
        /// These values use upper case with hyphens, unlike the other keys.
        /// </summary>
        public const string ConsoleMode = "CONSOLE-MODE";
        public const string ETSLPosVersion = "ETSL-POS-VERSION";

        public const string TipAdditionHint = "TipAdditionHint";

        public const string Provider = "Provider";
        public const string ServiceID = "ServiceID";

        public const string CustomerCardType = "CustomerCard.Type";
        public const string ReceiptData = "ReceiptData";

        public const string AccountType = "AccountType";
        public const string Timestamp = "Timestamp";
        public const string OpenTxList = "OpenTxList";
        public const string OpenTxType = "OpenTxType";

        public const string AmountTransferred = "Amount.Transferred";
    }
}
