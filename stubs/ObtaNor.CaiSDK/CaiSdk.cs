// Stand-in for the native Obtanor CAI SDK (tamper detection, VM detection and egress of the application's reports),
// linked into the mixed-mode ObtaNor assembly, which is not on this machine. It keeps what the application tells it
// (its name, its start and end times, the gateway endpoints and the endpoint set in use) and answers those calls
// with 0; with no SDK there is no detection and no egress, so every check and egress call answers NotAvailable.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

// The gateway protocol the SDK's addCustomGatewayEndpoint takes (its values are passed through as the caller gives
// them).
public enum ProtocolKind
{
}

public unsafe class CaiSdk
{
    public const int NotAvailable = -1;

    private static readonly object Sync = new object();
    private static readonly List<string> GatewayEndpoints = new List<string>();
    private static string customAppName;
    private static DateTime? startTime;
    private static DateTime? endTime;
    private static int endpointSet;
    private static bool httpEgressDisabled;
    private static IntPtr version;

    protected CaiSdk()
    {
    }

    private static string Text(char* text)
    {
        return text == null ? null : new string(text);
    }

    public static int Obtanor_CaiSDK_appDetectedTamper(char* message) { return NotAvailable; }

    public static int Obtanor_CaiSDK_setCustomAppName(char* name)
    {
        lock (Sync) { customAppName = Text(name); }
        return 0;
    }

    public static int Obtanor_CaiSDK_checkForTamper() { return NotAvailable; }

    public static int Obtanor_CaiSDK_performEgress() { return NotAvailable; }

    public static int Obtanor_CaiSDK_getEgressStatus() { return NotAvailable; }

    public static int Obtanor_CaiSDK_getDetectionStatus() { return NotAvailable; }

    public static int Obtanor_CaiSDK_getRuntimeStatus() { return NotAvailable; }

    public static int Obtanor_CaiSDK_captureWindowData(char* window) { return NotAvailable; }

    public static int Obtanor_CaiSDK_disableHttpEgress()
    {
        lock (Sync) { httpEgressDisabled = true; }
        return 0;
    }

    public static int Obtanor_CaiSDK_checkForVMM() { return NotAvailable; }

    public static int Obtanor_CaiSDK_useAlternateEndpoints()
    {
        lock (Sync) { endpointSet = 1; }
        return 0;
    }

    public static int Obtanor_CaiSDK_useEgressorEndpoints()
    {
        lock (Sync) { endpointSet = 2; }
        return 0;
    }

    public static int Obtanor_CaiSDK_getCurrentEndpointSet()
    {
        lock (Sync) { return endpointSet; }
    }

    public static int Obtanor_CaiSDK_addCustomGatewayEndpoint(char* destination, int port, ProtocolKind protocol)
    {
        lock (Sync) { GatewayEndpoints.Add(Text(destination) + ":" + port + "/" + (int)protocol); }
        return 0;
    }

    public static int Obtanor_CaiSDK_clearCustomGatewayEndpoints()
    {
        lock (Sync) { GatewayEndpoints.Clear(); }
        return 0;
    }

    public static int Obtanor_CaiSDK_setApplicationStartTime()
    {
        lock (Sync) { startTime = DateTime.UtcNow; }
        return 0;
    }

    public static int Obtanor_CaiSDK_setApplicationEndTime()
    {
        lock (Sync) { endTime = DateTime.UtcNow; }
        return 0;
    }

    // No SDK is present, so it has no version: a null pointer.
    public static char* Obtanor_CaiSDK_getVersion()
    {
        return (char*)version;
    }
}
