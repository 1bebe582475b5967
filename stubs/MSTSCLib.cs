// Stand-in for the remote desktop client control's COM type library MSTSCLib, which can't be had here.
namespace MSTSCLib
{
    public enum AutoReconnectContinueState
    {
        autoReconnectContinueAutomatic = 0,
        autoReconnectContinueStop = 1,
        autoReconnectContinueManual = 2
    }
}
