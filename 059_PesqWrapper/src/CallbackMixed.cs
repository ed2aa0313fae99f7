using System;
using System.Runtime.InteropServices;

/// <summary> Native-side holder of the managed CallbackDelegate that the DSP calls with each message it sends.
/// It lives in unmanaged memory, so the delegate is kept through a GCHandle.
/// </summary>
internal struct CallbackMixed
{
    private IntPtr m_callback;

    unsafe public static CallbackMixed* CreateCallbackMixed(CallbackMixed* callbackMixed, CallbackDelegate callback)
    {
        callbackMixed->m_callback = GCHandle.ToIntPtr(GCHandle.Alloc(callback));
        return callbackMixed;
    }

    unsafe public static void DeleteCallbackMixed(CallbackMixed* callbackMixed)
    {
        if (callbackMixed->m_callback != IntPtr.Zero)
        {
            GCHandle.FromIntPtr(callbackMixed->m_callback).Free();
            callbackMixed->m_callback = IntPtr.Zero;
        }
    }
}
