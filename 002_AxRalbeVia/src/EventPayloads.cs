/*
 * Four plain payload classes carry event arguments. Each constructor copies its parameters into
 * public fields, which stay mutable, so handlers read them directly and could also change them.
 */
namespace AxRalbeVia {
    public class _DENZEFTEvents_InProgressEvent
    {
        public bool inProgress;

        public _DENZEFTEvents_InProgressEvent(bool inProgress)
        {
            this.inProgress = inProgress;
        }
    }

    public class _DENZEFTEvents_RequestCommsEventEvent
    {

        /// <summary>
        /// The constructor stores the port string as given, without checks, so it may be null or
        /// empty.
        /// </summary>
        public string port;

        public bool requested;

        public _DENZEFTEvents_RequestCommsEventEvent(string port, bool requested)
        {
            this.port = port;
            this.requested = requested;
        }
    }

    public class _DENZEFTEvents_PrintReceiptEventEvent
    {

        public string receiptType;

        public _DENZEFTEvents_PrintReceiptEventEvent(string receiptType)
        {
            this.receiptType = receiptType;
        }
    }

    public class _DENZEFTEvents_KeyDownEventEvent
    {

        public int keyCode;

        /// <summary>
        /// keyData is kept apart from keyCode, and neither value is validated or range-checked.
        /// </summary>
        public int keyData;

        public _DENZEFTEvents_KeyDownEventEvent(int keyCode, int keyData)
        {
            this.keyCode = keyCode;
            this.keyData = keyData;
        }
    }
}
