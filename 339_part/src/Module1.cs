internal partial class Module1 {
    /// <summary>
    /// Every kernel32 import below passes handles as raw pointers and returns a Win32 BOOL as an
    /// int, where nonzero means success. SetLastError is set so that Marshal.GetLastWin32Error can
    /// read the failure code, as Write does after WriteFile.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("KERNEL32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal extern static void Sleep(uint p0);

    [global::System.Runtime.InteropServices.DllImport("KERNEL32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal extern static unsafe int SetEvent(void *p0);

    /// <summary>
    /// InitOverlapped makes its completion events through this import. Names and security
    /// attributes are raw sbyte and struct pointers, so null asks for an unnamed event with default
    /// security.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("KERNEL32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal extern static unsafe void *CreateEventA(_SECURITY_ATTRIBUTES *p0, int p1, int p2, sbyte *p3);

    [global::System.Runtime.InteropServices.DllImport("KERNEL32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal extern static unsafe int CloseHandle(void *p0);

    [global::System.Runtime.InteropServices.DllImport("KERNEL32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal extern static unsafe int SetCommTimeouts(void *p0, _COMMTIMEOUTS *p1);

    [global::System.Runtime.InteropServices.DllImport("KERNEL32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal extern static unsafe int SetCommState(void *p0, _DCB *p1);

    [global::System.Runtime.InteropServices.DllImport("KERNEL32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal extern static unsafe int GetCommState(void *p0, _DCB *p1);

    /// <summary>
    /// ReadFile and WriteFile take an _OVERLAPPED pointer. With overlapped I/O the byte count
    /// written through the uint pointer may not be final until GetOverlappedResult reports
    /// completion.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("KERNEL32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal extern static unsafe int ReadFile(void *p0, void *p1, uint p2, uint *p3, _OVERLAPPED *p4);

    [global::System.Runtime.InteropServices.DllImport("KERNEL32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal extern static unsafe int ClearCommError(void *p0, uint *p1, _COMSTAT *p2);

    [global::System.Runtime.InteropServices.DllImport("KERNEL32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal extern static unsafe int CancelIo(void *p0);

    [global::System.Runtime.InteropServices.DllImport("KERNEL32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal extern static unsafe uint WaitForMultipleObjects(uint p0, void **p1, int p2, uint p3);

    [global::System.Runtime.InteropServices.DllImport("KERNEL32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal extern static unsafe int WaitCommEvent(void *p0, uint *p1, _OVERLAPPED *p2);

    [global::System.Runtime.InteropServices.DllImport("KERNEL32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal extern static unsafe int GetCommModemStatus(void *p0, uint *p1);

    [global::System.Runtime.InteropServices.DllImport("KERNEL32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal extern static unsafe int GetCommMask(void *p0, uint *p1);

    [global::System.Runtime.InteropServices.DllImport("KERNEL32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal extern static unsafe int SetCommMask(void *p0, uint p1);

    [global::System.Runtime.InteropServices.DllImport("KERNEL32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal extern static unsafe int EscapeCommFunction(void *p0, uint p1);

    [global::System.Runtime.InteropServices.DllImport("KERNEL32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal extern static unsafe int GetOverlappedResult(void *p0, _OVERLAPPED *p1, uint *p2, int p3);

    [global::System.Runtime.InteropServices.DllImport("KERNEL32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal extern static unsafe uint WaitForSingleObject(void *p0, uint p1);

    [global::System.Runtime.InteropServices.DllImport("KERNEL32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal extern static unsafe int WriteFile(void *p0, void *p1, uint p2, uint *p3, _OVERLAPPED *p4);

    [global::System.Runtime.InteropServices.DllImport("KERNEL32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal extern static unsafe int PurgeComm(void *p0, uint p1);

    [global::System.Runtime.InteropServices.DllImport("KERNEL32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal extern static unsafe int SetupComm(void *p0, uint p1, uint p2);

    [global::System.Runtime.InteropServices.DllImport("KERNEL32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal extern static uint GetLastError();

    /// <summary>
    /// CreateFileA and CreateWaitableTimerA take ANSI names as sbyte pointers. The -1 that Close
    /// and ReleaseHandle store in each handle slot is the same value as the Win32 invalid-handle
    /// result.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("KERNEL32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal extern static unsafe void *CreateFileA(sbyte *p0, uint p1, uint p2, _SECURITY_ATTRIBUTES *p3, uint p4, uint p5, void *p6);

    [global::System.Runtime.InteropServices.DllImport("KERNEL32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal extern static unsafe void *CreateWaitableTimerA(_SECURITY_ATTRIBUTES *p0, int p1, sbyte *p2);

    [global::System.Runtime.InteropServices.DllImport("KERNEL32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError = true)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal extern static uint GetTickCount();

    /// <summary>
    /// The byte at offset 108 of the port structure serves as the open flag. Write, EscapeFunction,
    /// GetMask, GetModemStatus and Read test it the same way before they touch the handle, and
    /// Close clears it.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsOpen(UnmanagedSerialPort* s)
    {
        return 0 != *((byte*)s + 108);
    }

    /// <summary>
    /// Takes the port handle from the int at offset 96, the slot every comm call in this class
    /// uses, and skips the purge when that handle is zero. The mask 15 sets the four lowest flag
    /// bits of PurgeComm in one call.
    /// </summary>
    internal unsafe static void Purge(UnmanagedSerialPort* s)
    {
        uint handle = (uint)(*(int*)((byte*)s + 96));
        if (handle != 0u)
        {
            PurgeComm((void*)handle, 15u);
        }
    }

    /// <summary>
    /// Returns false without touching *pBytesWritten when the open flag is clear. Otherwise it
    /// starts WriteFile with the overlapped block stored inside the port structure at offset 68. An
    /// immediate success returns true with the count already stored by WriteFile.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool Write(UnmanagedSerialPort* s, void* pBuffer, uint nBytesToWrite, uint* pBytesWritten)
    {
        if (0 == *((byte*)s + 108))
        {
            return false;
        }
        *pBytesWritten = 0u;
        _OVERLAPPED* overlapped = (_OVERLAPPED*)((byte*)s + 68);
        if (WriteFile((void*)(*(int*)((byte*)s + 96)), pBuffer, nBytesToWrite, pBytesWritten, overlapped) != 0)
        {
            return true;
        }
        int error = global::System.Runtime.InteropServices.Marshal.GetLastWin32Error();
        // Error codes 0 and 997 (the pending-I/O code) are treated as a write still in progress.
        // The method waits with no timeout on the int at offset 84, which is offset 16 of the
        // overlapped block at 68 and so holds the event that InitOverlapped puts there.
        // GetOverlappedResult, with its wait flag set, then fills in the final count. Any other
        // error returns false.
        switch (error)
        {
            case 0:
            case 997:
                WaitForSingleObject((void*)(*(int*)((byte*)s + 84)), uint.MaxValue);
                return GetOverlappedResult((void*)(*(int*)((byte*)s + 96)), overlapped, pBytesWritten, 1) != 0;
        }
        return false;
    }

    /// <summary>
    /// Passes nOperation unchanged to EscapeCommFunction. The result is false when the open flag is
    /// clear or the call fails.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool EscapeFunction(UnmanagedSerialPort* s, uint nOperation)
    {
        if (0 == *((byte*)s + 108))
        {
            return false;
        }
        return EscapeCommFunction((void*)(*(int*)((byte*)s + 96)), nOperation) != 0;
    }

    /// <summary>
    /// Unlike GetMask, this method does not test the open flag. It goes straight to SetCommMask
    /// with the handle at offset 96.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool SetMask(UnmanagedSerialPort* s, uint nMask)
    {
        return 0 != SetCommMask((void*)(*(int*)((byte*)s + 96)), nMask);
    }

    /// <summary>
    /// *pMask is written only when the flag is set and GetCommMask succeeds. On the early false
    /// return it keeps whatever the caller put there.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool GetMask(UnmanagedSerialPort* s, uint* pMask)
    {
        if (0 == *((byte*)s + 108))
        {
            return false;
        }
        return GetCommMask((void*)(*(int*)((byte*)s + 96)), pMask) != 0;
    }

    /// <summary>
    /// Same guard as GetMask. *pModemStat receives the modem status bits only when the flag is set
    /// and the call succeeds.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool GetModemStatus(UnmanagedSerialPort* s, uint* pModemStat)
    {
        if (0 == *((byte*)s + 108))
        {
            return false;
        }
        return GetCommModemStatus((void*)(*(int*)((byte*)s + 96)), pModemStat) != 0;
    }

    /// <summary>
    /// Read passes its parameters through the structure instead of as arguments. The buffer address
    /// goes to offset 100 and the requested count to offset 116. The result slot at offset 104 is
    /// zeroed so that a call which stores nothing there reports 0.
    /// </summary>
    internal unsafe static int Read(UnmanagedSerialPort* s, byte* buffer, int bytesToRead)
    {
        if (0 == *((byte*)s + 108))
        {
            return 0;
        }
        *(int*)((byte*)s + 100) = (int)buffer;
        *(int*)((byte*)s + 116) = bytesToRead;
        *(int*)((byte*)s + 104) = 0;
        yf(s);
        // The count at offset 104 is returned only if the open flag is still set after yf returns.
        // For example, a structure left with 12 at offset 104 and 0 at offset 108 makes Read
        // return 0, not 12.
        if (0 != *((byte*)s + 108))
        {
            return *(int*)((byte*)s + 104);
        }
        return 0;
    }

    /// <summary>
    /// Releases six handle slots in the order 84, 44, 64, 88, 92, 96. It closes each slot that does
    /// not hold -1 and then stores -1 there, so a second call to Close closes nothing. The event at
    /// 84 that Write waits on is released before the comm handle at 96.
    /// </summary>
    internal unsafe static void Close(UnmanagedSerialPort* s)
    {
        uint handle = (uint)(*(int*)((byte*)s + 84));
        if (handle != uint.MaxValue)
        {
            CloseHandle((void*)handle);
            *(int*)((byte*)s + 84) = -1;
        }
        handle = (uint)(*(int*)((byte*)s + 44));
        if (handle != uint.MaxValue)
        {
            CloseHandle((void*)handle);
            *(int*)((byte*)s + 44) = -1;
        }
        handle = (uint)(*(int*)((byte*)s + 64));
        if (handle != uint.MaxValue)
        {
            CloseHandle((void*)handle);
            *(int*)((byte*)s + 64) = -1;
        }
        handle = (uint)(*(int*)((byte*)s + 88));
        if (handle != uint.MaxValue)
        {
            CloseHandle((void*)handle);
            *(int*)((byte*)s + 88) = -1;
        }
        handle = (uint)(*(int*)((byte*)s + 92));
        if (handle != uint.MaxValue)
        {
            CloseHandle((void*)handle);
            *(int*)((byte*)s + 92) = -1;
        }
        // The comm handle is the last slot released. Clearing the flag at 108 afterwards makes
        // IsOpen false and makes the guarded methods return false or 0 instead of using the stale
        // handles.
        handle = (uint)(*(int*)((byte*)s + 96));
        if (handle != uint.MaxValue)
        {
            CloseHandle((void*)handle);
            *(int*)((byte*)s + 96) = -1;
        }
        *((sbyte*)s + 108) = 0;
    }

    /// <summary>
    /// Zeroes the first four ints of a 20-byte _OVERLAPPED layout, which include the file offset
    /// fields. At offset 16 it stores a new unnamed event that is auto-reset (second argument 0)
    /// and starts non-signaled (third argument 0). Applied to the block at offset 68 of a port,
    /// this fills offset 84, the slot that Write waits on and Close releases. A failed CreateEventA
    /// stores its null result in that slot.
    /// </summary>
    internal unsafe static void InitOverlapped(UnmanagedSerialPort* s, _OVERLAPPED* overlapped)
    {
        *(int*)overlapped = 0;
        *(int*)((byte*)overlapped + 4) = 0;
        *(int*)((byte*)overlapped + 8) = 0;
        *(int*)((byte*)overlapped + 12) = 0;
        *(int*)((byte*)overlapped + 16) = (int)CreateEventA(null, 0, 0, null);
    }

    /// <summary>
    /// Applies the same close-and-mark step that Close uses, but to any handle slot the caller
    /// points to. A slot holding -1 is left alone. Anything else is closed and overwritten with -1,
    /// so calling it again on the same slot does nothing.
    /// </summary>
    internal unsafe static void ReleaseHandle(UnmanagedSerialPort* s, void** theHandle)
    {
        uint handle = (uint)(*(int*)theHandle);
        if (handle != uint.MaxValue)
        {
            CloseHandle((void*)handle);
            *(int*)theHandle = -1;
        }
    }
}
