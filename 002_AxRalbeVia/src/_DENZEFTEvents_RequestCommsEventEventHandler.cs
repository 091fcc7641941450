/*
 * Defines the handler signature that takes a sender and the request-comms payload.
 */
namespace AxRalbeVia {
    public delegate void _DENZEFTEvents_RequestCommsEventEventHandler(object sender, _DENZEFTEvents_RequestCommsEventEvent e);
}
