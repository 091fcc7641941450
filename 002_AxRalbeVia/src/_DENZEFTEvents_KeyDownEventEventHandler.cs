/*
 * Defines the handler signature that takes a sender and the key-down payload.
 */
namespace AxRalbeVia {
    public delegate void _DENZEFTEvents_KeyDownEventEventHandler(object sender, _DENZEFTEvents_KeyDownEventEvent e);
}
