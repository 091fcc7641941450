/*
 * Defines the handler signature that takes a sender and the in-progress payload.
 */
namespace AxRalbeVia {
    public delegate void _DENZEFTEvents_InProgressEventHandler(object sender, _DENZEFTEvents_InProgressEvent e);
}
