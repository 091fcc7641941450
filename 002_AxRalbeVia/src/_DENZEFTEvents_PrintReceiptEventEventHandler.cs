/*
 * Defines the handler signature that takes a sender and the print-receipt payload.
 */
namespace AxRalbeVia {
    public delegate void _DENZEFTEvents_PrintReceiptEventEventHandler(object sender, _DENZEFTEvents_PrintReceiptEventEvent e);
}
