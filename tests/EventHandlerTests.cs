/*
 * Checks that the event delegate types carry their event data to handlers, and how return values
 * come back to the caller. Each test invokes a delegate directly with the test instance as sender.
 * Two tests chain a second handler with += to show that a multicast delegate with a return value
 * yields only the last subscriber's result.
 */
namespace AxMSTSCLib.Tests
{
    using MSTSCLib;
    using Xunit;

    public class EventHandlerTests
    {
        [Fact]
        public void NotificationHandlerReadsEventData()
        {
            int reason = 0;
            var handler = new IMsTscAxEvents_OnDisconnectedEventHandler((s, e) => reason = e.discReason);
            handler(this, new IMsTscAxEvents_OnDisconnectedEvent { discReason = 264 });
            Assert.Equal(264, reason);
        }

        [Fact]
        public void AutoReconnectingReturnsLastHandlersState()
        {
            IMsTscAxEvents_OnAutoReconnectingEventHandler handler = (s, e) => AutoReconnectContinueState.autoReconnectContinueAutomatic;
            // Both handlers run in subscription order, and the call's value comes from this later
            // one, so Stop wins over Automatic.
            handler += (s, e) => AutoReconnectContinueState.autoReconnectContinueStop;
            Assert.Equal(AutoReconnectContinueState.autoReconnectContinueStop, handler(this, new IMsTscAxEvents_OnAutoReconnectingEvent()));
        }

        [Fact]
        public void ConfirmCloseReturnsLastSubscribersReply()
        {
            IMsTscAxEvents_OnConfirmCloseEventHandler handler = (s, e) => true;
            // The same rule holds for a bool reply: the first handler's true is discarded and
            // false is returned.
            handler += (s, e) => false;
            Assert.False(handler(this, new IMsTscAxEvents_OnConfirmCloseEvent()));
        }

        [Fact]
        public void ReceivedTSPublicKeyAnswerDependsOnKey()
        {
            IMsTscAxEvents_OnReceivedTSPublicKeyEventHandler handler = (s, e) => e.publicKey != "";
            Assert.True(handler(this, new IMsTscAxEvents_OnReceivedTSPublicKeyEvent { publicKey = "3082010a" }));
            Assert.False(handler(this, new IMsTscAxEvents_OnReceivedTSPublicKeyEvent { publicKey = "" }));
        }

        [Fact]
        public void RemoteDesktopClientHandlerReadsEventData()
        {
            string seen = null;
            // The two numbers and the message are joined with commas, so the values passed below
            // yield "3,5,lost".
            var handler = new IRemoteDesktopClientEvents_OnDisconnectedEventHandler((s, e) => seen = e.disconnectReason + "," + e.extendedDisconnectReason + "," + e.disconnectErrorMessage);
            handler(this, new IRemoteDesktopClientEvents_OnDisconnectedEvent { disconnectReason = 3, extendedDisconnectReason = 5, disconnectErrorMessage = "lost" });
            Assert.Equal("3,5,lost", seen);
        }
    }
}
