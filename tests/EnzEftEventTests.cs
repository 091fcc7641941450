/*
 * Builds four ENZ EFT event payloads, hands each to a matching handler delegate called directly,
 * and checks the handler gets the very sender object and the constructor's values back through the
 * payload's fields. No control takes part, so only the delegate and payload types are tested.
 */
using AxRalbeVia;
using Xunit;

public class EnzEftEventTests
{
    [Fact]
    public void EachHandlerReceivesTheSenderAndThePayloadAsRaised()
    {
        var sender = new object();
        object seen = null;

        _DENZEFTEvents_InProgressEvent inProgress = null;
        _DENZEFTEvents_InProgressEventHandler onInProgress = (s, e) => { seen = s; inProgress = e; };
        // The InProgress payload takes a single bool, read back as inProgress.
        onInProgress(sender, new _DENZEFTEvents_InProgressEvent(true));
        Assert.Same(sender, seen);
        Assert.True(inProgress.inProgress);

        _DENZEFTEvents_RequestCommsEventEvent comms = null;
        _DENZEFTEvents_RequestCommsEventEventHandler onComms = (s, e) => { seen = s; comms = e; };
        // seen is reset before each call, so a sender left from the previous handler cannot pass
        // Assert.Same.
        seen = null;
        // Constructor arguments go in as port then requested; the asserts read them back in that
        // order.
        onComms(sender, new _DENZEFTEvents_RequestCommsEventEvent("COM3", true));
        Assert.Same(sender, seen);
        Assert.Equal("COM3", comms.port);
        Assert.True(comms.requested);

        _DENZEFTEvents_PrintReceiptEventEvent receipt = null;
        _DENZEFTEvents_PrintReceiptEventEventHandler onReceipt = (s, e) => { seen = s; receipt = e; };
        seen = null;
        onReceipt(sender, new _DENZEFTEvents_PrintReceiptEventEvent("Customer"));
        Assert.Same(sender, seen);
        Assert.Equal("Customer", receipt.receiptType);

        _DENZEFTEvents_KeyDownEventEvent key = null;
        _DENZEFTEvents_KeyDownEventEventHandler onKey = (s, e) => { seen = s; key = e; };
        seen = null;
        // The two values go in as keyCode and keyData and must come back unchanged.
        onKey(sender, new _DENZEFTEvents_KeyDownEventEvent(13, 65549));
        Assert.Same(sender, seen);
        Assert.Equal(13, key.keyCode);
        Assert.Equal(65549, key.keyData);
    }
}
