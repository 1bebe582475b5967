/*
 * Declares the delegate types and argument classes for two families of events: those named
 * IMsTscAxEvents and those named IRemoteDesktopClientEvents. Each delegate takes a sender object
 * and one argument class with the matching name. The argument classes are plain field holders with
 * no constructors or logic. Code that raises an event fills the fields of an argument instance and
 * passes it to the delegate, and the handler reads them. For three of the delegates, the handler
 * also returns a value to the raiser.
 */
namespace AxMSTSCLib
{
    using System.Drawing.Design;
    using System.Windows.Forms;

    /// <summary>
    /// Unlike most delegates here, this one returns an MSTSCLib.AutoReconnectContinueState, so the
    /// handler answers the event instead of only observing it. If several handlers are attached to
    /// one event, invoking it yields only the last handler's return value.
    /// </summary>
    public delegate MSTSCLib.AutoReconnectContinueState IMsTscAxEvents_OnAutoReconnectingEventHandler(object sender, IMsTscAxEvents_OnAutoReconnectingEvent e);
    
    public delegate void IMsTscAxEvents_OnChannelReceivedDataEventHandler(object sender, IMsTscAxEvents_OnChannelReceivedDataEvent e);
    
    /// <summary>
    /// Returns bool, so a handler can give a yes or no answer back to the raiser. Its argument
    /// class has no fields, so the answer can depend only on the sender or on state held elsewhere.
    /// </summary>
    public delegate bool IMsTscAxEvents_OnConfirmCloseEventHandler(object sender, IMsTscAxEvents_OnConfirmCloseEvent e);
    
    public delegate void IMsTscAxEvents_OnDisconnectedEventHandler(object sender, IMsTscAxEvents_OnDisconnectedEvent e);
    
    public delegate void IMsTscAxEvents_OnFatalErrorEventHandler(object sender, IMsTscAxEvents_OnFatalErrorEvent e);

    public delegate void IMsTscAxEvents_OnFocusReleasedEventHandler(object sender, IMsTscAxEvents_OnFocusReleasedEvent e);

    public delegate void IMsTscAxEvents_OnLogonErrorEventHandler(object sender, IMsTscAxEvents_OnLogonErrorEvent e);

    public delegate void IMsTscAxEvents_OnMouseInputModeChangedEventHandler(object sender, IMsTscAxEvents_OnMouseInputModeChangedEvent e);

    public delegate void IMsTscAxEvents_OnNetworkStatusChangedEventHandler(object sender, IMsTscAxEvents_OnNetworkStatusChangedEvent e);

    /// <summary>
    /// Also returns bool, with the key passed as a single string field, so the handler's answer
    /// about that key reaches the raiser. As with the other returning delegates, a multicast
    /// invocation keeps only the last handler's result.
    /// </summary>
    public delegate bool IMsTscAxEvents_OnReceivedTSPublicKeyEventHandler(object sender, IMsTscAxEvents_OnReceivedTSPublicKeyEvent e);

    public delegate void IMsTscAxEvents_OnRemoteDesktopSizeChangeEventHandler(object sender, IMsTscAxEvents_OnRemoteDesktopSizeChangeEvent e);

    public delegate void IMsTscAxEvents_OnRemoteProgramDisplayedEventHandler(object sender, IMsTscAxEvents_OnRemoteProgramDisplayedEvent e);

    public delegate void IMsTscAxEvents_OnRemoteProgramResultEventHandler(object sender, IMsTscAxEvents_OnRemoteProgramResultEvent e);

    public delegate void IMsTscAxEvents_OnRemoteWindowDisplayedEventHandler(object sender, IMsTscAxEvents_OnRemoteWindowDisplayedEvent e);
    
    public delegate void IMsTscAxEvents_OnServiceMessageReceivedEventHandler(object sender, IMsTscAxEvents_OnServiceMessageReceivedEvent e);

    public delegate void IMsTscAxEvents_OnUserNameAcquiredEventHandler(object sender, IMsTscAxEvents_OnUserNameAcquiredEvent e);
    
    public delegate void IMsTscAxEvents_OnWarningEventHandler(object sender, IMsTscAxEvents_OnWarningEvent e);
    
    public delegate void IRemoteDesktopClientEvents_OnAdminMessageReceivedEventHandler(object sender, IRemoteDesktopClientEvents_OnAdminMessageReceivedEvent e);
    
    /// <summary>
    /// This family's auto-reconnect delegate returns void, unlike the IMsTscAxEvents one, so its
    /// handlers cannot pass a decision back through a return value.
    /// </summary>
    public delegate void IRemoteDesktopClientEvents_OnAutoReconnectingEventHandler(object sender, IRemoteDesktopClientEvents_OnAutoReconnectingEvent e);
    
    public delegate void IRemoteDesktopClientEvents_OnDisconnectedEventHandler(object sender, IRemoteDesktopClientEvents_OnDisconnectedEvent e);
    
    public delegate void IRemoteDesktopClientEvents_OnKeyCombinationPressedEventHandler(object sender, IRemoteDesktopClientEvents_OnKeyCombinationPressedEvent e);
    
    public delegate void IRemoteDesktopClientEvents_OnNetworkStatusChangedEventHandler(object sender, IRemoteDesktopClientEvents_OnNetworkStatusChangedEvent e);
    
    public delegate void IRemoteDesktopClientEvents_OnRemoteDesktopSizeChangedEventHandler(object sender, IRemoteDesktopClientEvents_OnRemoteDesktopSizeChangedEvent e);
    
    public delegate void IRemoteDesktopClientEvents_OnStatusChangedEventHandler(object sender, IRemoteDesktopClientEvents_OnStatusChangedEvent e);
    
    public delegate void IRemoteDesktopClientEvents_OnTouchPointerCursorMovedEventHandler(object sender, IRemoteDesktopClientEvents_OnTouchPointerCursorMovedEvent e);

    /// <summary>
    /// The fields are public and have no initializers, so a handler sees 0 for any count the raiser
    /// did not assign before invoking it.
    /// </summary>
    public class IMsTscAxEvents_OnAutoReconnectingEvent
    {
        public int disconnectReason;
        public int attemptCount;
    }

    public class IMsTscAxEvents_OnChannelReceivedDataEvent
    {
        public string chanName;
        public string data;
    }

    /// <summary>
    /// Has no fields. An instance carries no data beyond the call itself and only keeps the same
    /// sender-plus-argument shape as the other delegates.
    /// </summary>
    public class IMsTscAxEvents_OnConfirmCloseEvent
    {
    }

    public class IMsTscAxEvents_OnDisconnectedEvent
    {
        public int discReason;
    }

    public class IMsTscAxEvents_OnFatalErrorEvent
    {
        public int errorCode;
    }

    public class IMsTscAxEvents_OnFocusReleasedEvent
    {
        public int iDirection;
    }

    public class IMsTscAxEvents_OnLogonErrorEvent
    {
        public int lError;
    }

    public class IMsTscAxEvents_OnMouseInputModeChangedEvent
    {
        public bool fMouseModeRelative;
    }

    /// <summary>
    /// qualityLevel is unsigned while bandwidth and rtt are signed, so code that compares or
    /// combines them needs an explicit cast. The IRemoteDesktopClientEvents class of the same name
    /// holds identical fields.
    /// </summary>
    public class IMsTscAxEvents_OnNetworkStatusChangedEvent
    {
        public uint qualityLevel;
        public int bandwidth;
        public int rtt;
    }

    public class IMsTscAxEvents_OnReceivedTSPublicKeyEvent
    {
        public string publicKey;
    }

    public class IMsTscAxEvents_OnRemoteDesktopSizeChangeEvent
    {
        public int width;
        public int height;
    }

    public class IMsTscAxEvents_OnRemoteProgramDisplayedEvent
    {
        public bool vbDisplayed;
        public uint uDisplayInformation;
    }

    public class IMsTscAxEvents_OnRemoteProgramResultEvent
    {
        public string bstrRemoteProgram;
        public int lError;
        public bool vbIsExecutable;
    }

    /// <summary>
    /// hwnd is an IntPtr, so its size follows the process: 4 bytes in a 32-bit process and 8 in a
    /// 64-bit one. Storing it in an int would truncate it on 64-bit.
    /// </summary>
    public class IMsTscAxEvents_OnRemoteWindowDisplayedEvent
    {
        public bool vbDisplayed;
        public System.IntPtr hwnd;
        public int windowAttribute;
    }

    public class IMsTscAxEvents_OnServiceMessageReceivedEvent
    {
        public string serviceMessage;
    }

    public class IMsTscAxEvents_OnUserNameAcquiredEvent
    {
        public string bstrUserName;
    }

    public class IMsTscAxEvents_OnWarningEvent
    {
        public int warningCode;
    }

    public class IRemoteDesktopClientEvents_OnAdminMessageReceivedEvent
    {
        public string adminMessage;
    }

    /// <summary>
    /// Extends the IMsTscAxEvents reconnect data with an extended reason, a message string, a
    /// network flag and a maximum attempt count. attemptCount and maxAttemptCount are separate
    /// plain ints, and nothing here ties one to the other.
    /// </summary>
    public class IRemoteDesktopClientEvents_OnAutoReconnectingEvent
    {
        public int disconnectReason;
        public int extendedDisconnectReason;
        public string disconnectErrorMessage;
        public bool networkAvailable;
        public int attemptCount;
        public int maxAttemptCount;
    }

    /// <summary>
    /// The string field starts as null in a new instance, so handlers reading
    /// disconnectErrorMessage should allow for null when the raiser leaves it unset.
    /// </summary>
    public class IRemoteDesktopClientEvents_OnDisconnectedEvent
    {
        public int disconnectReason;
        public int extendedDisconnectReason;
        public string disconnectErrorMessage;
    }

    public class IRemoteDesktopClientEvents_OnKeyCombinationPressedEvent
    {
        public int keyCombination;
    }

    public class IRemoteDesktopClientEvents_OnNetworkStatusChangedEvent
    {
        public uint qualityLevel;
        public int bandwidth;
        public int rtt;
    }

    public class IRemoteDesktopClientEvents_OnRemoteDesktopSizeChangedEvent
    {
        public int width;
        public int height;
    }

    /// <summary>
    /// statusCode and statusMessage are independent fields, and nothing in this class keeps the
    /// message consistent with the code.
    /// </summary>
    public class IRemoteDesktopClientEvents_OnStatusChangedEvent
    {
        public int statusCode;
        public string statusMessage;
    }

    /// <summary>
    /// x and y are plain signed ints, so negative values can be stored and this class enforces no
    /// range on either.
    /// </summary>
    public class IRemoteDesktopClientEvents_OnTouchPointerCursorMovedEvent
    {
        public int x;
        public int y;
    }
}
