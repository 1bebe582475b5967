/*
 * Builds handlers for several remote desktop client event delegate types and calls each one
 * directly, with a null sender and a hand-filled event argument object. No control is involved.
 * Each handler prints what it reads, and handlers that return a value show how their answer is
 * chosen from the event data.
 */
namespace AxMSTSCLib.Example
{
    using System;
    using MSTSCLib;

    public static class Program
    {
        public static void Main()
        {
            var onDisconnected = new IMsTscAxEvents_OnDisconnectedEventHandler((s, e) => Console.WriteLine("OnDisconnected: reason " + e.discReason));
            onDisconnected(null, new IMsTscAxEvents_OnDisconnectedEvent { discReason = 264 });

            var onReconnecting = new IMsTscAxEvents_OnAutoReconnectingEventHandler((s, e) =>
            {
                Console.Write("OnAutoReconnecting: attempt " + e.attemptCount);
                // Attempts 1 and 2 ask to keep reconnecting automatically, and attempt 3 gets the
                // stop state.
                return e.attemptCount < 3 ? AutoReconnectContinueState.autoReconnectContinueAutomatic : AutoReconnectContinueState.autoReconnectContinueStop;
            });
            for (int attempt = 1; attempt <= 3; attempt++)
            {
                // String concatenation prints the enum member's name, not its number.
                Console.WriteLine(" -> " + onReconnecting(null, new IMsTscAxEvents_OnAutoReconnectingEvent { attemptCount = attempt }));
            }

            var onPublicKey = new IMsTscAxEvents_OnReceivedTSPublicKeyEventHandler((s, e) =>
            {
                Console.Write("OnReceivedTSPublicKey: key \"" + e.publicKey + "\"");
                // Only an empty key is refused; a null key compares unequal to the empty string
                // and would be accepted.
                return e.publicKey != "";
            });
            foreach (var key in new[] { "", "3082010a" })
            {
                Console.WriteLine(" -> " + (onPublicKey(null, new IMsTscAxEvents_OnReceivedTSPublicKeyEvent { publicKey = key }) ? "accepted" : "refused"));
            }

            var onStatus = new IRemoteDesktopClientEvents_OnStatusChangedEventHandler((s, e) => Console.WriteLine("OnStatusChanged: " + e.statusCode + " " + e.statusMessage));
            onStatus(null, new IRemoteDesktopClientEvents_OnStatusChangedEvent { statusCode = 2, statusMessage = "Connected" });
        }
    }
}
