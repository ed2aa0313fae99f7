using System.Runtime.InteropServices;


// The native half of the mixed assembly that the managed code calls (ATL, std, COM variants, Win32): the stand-in
// NativeApi in stubs/NORRIRA.Integration.COM.Native.
internal partial class Module1 : NativeApi
{
    // The gcroot<NotificationAdapter> at a connection's offset 404 (written from SetNotificationBroker, its caller; the
    // other gcroot helpers of the assembly are in the left-out native files): the slot holds a GCHandle's value.
    internal unsafe static object GetSlotObject(ConnectionBlock* slot)
    {
        if (*(void**)slot == null) { return null; }
        return GCHandle.FromIntPtr(new System.IntPtr(*(void**)slot)).Target;
    }

    internal unsafe static NORRIRA.Integration.Common.NotificationAdapter ReadSlotTarget(ConnectionBlock* slot)
    {
        return (NORRIRA.Integration.Common.NotificationAdapter)GetSlotObject(slot);
    }

    internal unsafe static void AssignHandleTarget(ConnectionBlock* slot, NORRIRA.Integration.Common.NotificationAdapter target)
    {
        GCHandle handle = GCHandle.FromIntPtr(new System.IntPtr(*(void**)slot));
        handle.Target = target;
    }
}
