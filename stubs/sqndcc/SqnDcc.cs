// Stand-in for the native Melvovo device control client (sqndcc, linked into the mixed-mode
// NORRIRAEquipmentMelvovoApiWrapper assembly), which is not on this machine. There is no Melvovo daemon to talk to:
// starting answers "not connected", no device is handed out, and every device call answers "not connected".

public static unsafe class SqnDcc
{
    public const int Ok = 0;
    public const int NotConnected = -1;

    /// <summary>Connects to the daemon at host:port.</summary>
    public static int Start(string host, int port)
    {
        return NotConnected;
    }

    public static string Describe(int status)
    {
        return status == Ok ? "OK" : "Melvovo daemon not connected";
    }

    public static void Stop()
    {
    }

    /// <summary>The handle of the daemon's device, or null when there is none.</summary>
    public static void* GetDevice()
    {
        return null;
    }

    public static void ReleaseDevice(void* device)
    {
    }

    public static int SetRadioState(void* device, bool enabled)
    {
        return NotConnected;
    }

    public static int GetRadioState(void* device, bool* enabled)
    {
        *enabled = false;
        return NotConnected;
    }

    public static int EnableEvent(void* device, int eventId)
    {
        return NotConnected;
    }

    public static int DisableAllEvents(void* device)
    {
        return NotConnected;
    }

    /// <summary>Runs a command on the device; on success its response record is at *data, *length bytes long.</summary>
    public static int Execute(void* device, int command, void** data, int* length)
    {
        *data = null;
        *length = 0;
        return NotConnected;
    }
}
