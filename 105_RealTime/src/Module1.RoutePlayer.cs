/*
 * Bridges native structures to a managed RoutePlayer, and provides helpers for wide strings, BSTR
 * variants and ref-counted pointers. A RoutePlayerRoot keeps a GCHandle as a raw pointer.
 * CreateRoot allocates that handle, CreatePlayer and SetRootTarget put a RoutePlayer in it, and
 * the Start, Stop, Cancel, Pause and Resume wrappers look it up and forward to it. ReleasePlayer
 * disposes the player and clears the target but keeps the handle, so FreeRoot is still needed to
 * free it.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using NORRIRA.Domain.Route.RealTime;
using NORRIRA.Integration.RealTime;

internal partial class Module1
{
    private const short VT_BSTR = 8;
    private const int E_OUTOFMEMORY = -2147024882;

    /// <summary>
    /// The variant is tagged as a BSTR before the copy is made. E_OUTOFMEMORY is raised only when
    /// SysAllocString returns null for a non-null source, so a null source leaves a null bstrVal
    /// and raises no error.
    /// </summary>
    internal static unsafe Variant* InitializeVariant(Variant* variant, char* source)
    {
        variant->vt = VT_BSTR;
        char* text = SysAllocString(source);
        variant->bstrVal = text;
        if (text == null && source != null)
        {
            _com_issue_error(E_OUTOFMEMORY);
        }
        return variant;
    }

    /// <summary>
    /// Counts characters up to the terminating zero. For "ab\0", end stops at offset 2 and the
    /// method returns 2. An empty string returns 0 at the first check, and the pointer itself must
    /// not be null.
    /// </summary>
    internal static unsafe uint StringLength(char* text)
    {
        if (*text == 0)
        {
            return 0u;
        }
        char* end = text;
        do
        {
            end++;
        }
        while (*end != 0);
        return (uint)(end - text);
    }

    /// <summary>
    /// The count is in characters and is shifted left by one to get bytes for memmove, so 5 chars
    /// become 10 bytes. A zero count returns destination without calling memmove.
    /// </summary>
    internal static unsafe char* CopyChars(char* destination, char* source, uint count)
    {
        if (count == 0u)
        {
            return destination;
        }
        return (char*)memmove(destination, source, count << 1);
    }

    internal static unsafe void AssignChar(char* destination, char* source)
    {
        *destination = *source;
    }

    /// <summary>
    /// All three casts reinterpret the same pointer as RoutePlayerInterface with no offset.
    /// </summary>
    internal static unsafe RoutePlayerInterface* CastToPlayerInterface1(NativeRoutePlayer* player)
    {
        return (RoutePlayerInterface*)player;
    }

    internal static unsafe RoutePlayerInterface* CastToPlayerInterface2(NativeRoutePlayer* player)
    {
        return (RoutePlayerInterface*)player;
    }

    internal static unsafe RoutePlayerInterface* CastToPlayerInterface3(NativeRoutePlayer* player)
    {
        return (RoutePlayerInterface*)player;
    }

    internal static unsafe NativeContext* InitializeContext(NativeContext* context)
    {
        return context;
    }

    internal static unsafe NativeSession* InitializeSession(NativeSession* session)
    {
        return session;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsReady(NativeRoutePlayer* player)
    {
        return true;
    }

    /// <summary>
    /// Clears the handle's target but leaves the GCHandle allocated. A second call returns at the
    /// first check because the target is already null.
    /// </summary>
    internal static unsafe void ReleasePlayer(NativeRoutePlayer* player)
    {
        RoutePlayerRoot* root = &player->Player;
        if (GetRootTarget(root) == null)
        {
            return;
        }
        IDisposable disposable = GetRootTarget(root);
        if (disposable != null)
        {
            disposable.Dispose();
        }
        SetRootTarget(root, null);
    }

    /// <summary>
    /// root-&gt;Handle must already hold a handle from CreateRoot, because SetRootTarget rebuilds
    /// the GCHandle from that stored pointer.
    /// </summary>
    internal static unsafe void CreatePlayer(NativeRoutePlayer* player, IRouteWriter writer)
    {
        SetRootTarget(&player->Player, new RoutePlayer(writer));
    }

    /// <summary>
    /// Each control wrapper returns 0 after forwarding, and exceptions from RoutePlayer pass
    /// through to the caller.
    /// </summary>
    internal static unsafe int StartPlayer(NativeRoutePlayer* player, int position)
    {
        DereferenceRoot(&player->Player).Start(position);
        return 0;
    }

    internal static unsafe int StopPlayer(NativeRoutePlayer* player)
    {
        DereferenceRoot(&player->Player).Stop();
        return 0;
    }

    internal static unsafe int CancelPlayer(NativeRoutePlayer* player)
    {
        DereferenceRoot(&player->Player).Cancel();
        return 0;
    }

    internal static unsafe int PausePlayer(NativeRoutePlayer* player)
    {
        DereferenceRoot(&player->Player).Pause();
        return 0;
    }

    internal static unsafe int ResumePlayer(NativeRoutePlayer* player)
    {
        DereferenceRoot(&player->Player).Resume();
        return 0;
    }

    internal static unsafe void HandleData(NativeRoutePlayer* player, tcl.RefCountedObject* data)
    {
    }

    internal static unsafe std.WString* InitializeWString(std.WString* text, char* source)
    {
        // Size and Reserved are zeroed before Tidy runs so it starts from an empty state. The
        // source is then measured with StringLength, and exactly that many characters are
        // assigned.
        text->Size = 0;
        text->Reserved = 0;
        Tidy(text, false, 0u);
        uint length = StringLength(source);
        Assign(text, source, length);
        return text;
    }

    internal static unsafe void DestroyWString(std.WString* text)
    {
        Tidy(text, true, 0u);
    }

    internal static unsafe RoutePlayerRoot* CreateRoot(RoutePlayerRoot* root, RoutePlayer value)
    {
        // GCHandle.Alloc with the default Normal type keeps value reachable until FreeRoot frees
        // it. The handle is stored as a raw pointer so the native struct can hold it.
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(value));
        root->Handle = handle.ToPointer();
        return root;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeRoot(RoutePlayerRoot* root)
    {
        IntPtr pointer = new IntPtr(root->Handle);
        GCHandle handle = GCHandle.FromIntPtr(pointer);
        handle.Free();
        // The stored pointer is nulled so the freed handle is not rebuilt later.
        root->Handle = null;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe RoutePlayerRoot* SetRootTarget(RoutePlayerRoot* root, RoutePlayer value)
    {
        IntPtr pointer = new IntPtr(root->Handle);
        GCHandle handle = GCHandle.FromIntPtr(pointer);
        handle.Target = value;
        return root;
    }

    [SecuritySafeCritical]
    internal static unsafe RoutePlayer GetRootTarget(RoutePlayerRoot* root)
    {
        IntPtr pointer = new IntPtr(root->Handle);
        GCHandle handle = GCHandle.FromIntPtr(pointer);
        return (RoutePlayer)handle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe RoutePlayer DereferenceRoot(RoutePlayerRoot* root)
    {
        IntPtr pointer = new IntPtr(root->Handle);
        GCHandle handle = GCHandle.FromIntPtr(pointer);
        return (RoutePlayer)handle.Target;
    }

    internal static unsafe tcl.RefCountedPtr* InitializeRefPtr(tcl.RefCountedPtr* reference, tcl.RefCountedObject* target, [MarshalAs(UnmanagedType.U1)] bool addRef)
    {
        reference->Pointer = target;
        // lh runs only when addRef is true and target is non-null. With addRef false, the pointer
        // is stored as given.
        if (addRef && target != null)
        {
            lh(target);
        }
        return reference;
    }

    internal static unsafe tcl.RefCountedPtr* InitializeRefPtr(tcl.RefCountedPtr* reference, tcl.RefCountedPtr* other)
    {
        tcl.RefCountedObject* target = other->Pointer;
        reference->Pointer = target;
        // Unlike the other overload, lh runs whenever the copied target is non-null.
        if (target != null)
        {
            lh(target);
        }
        return reference;
    }

    internal static unsafe tcl.RefCountedObject* DetachRefPtr(tcl.RefCountedPtr* reference)
    {
        tcl.RefCountedObject* target = reference->Pointer;
        // The field is nulled without calling lh, so ownership of the returned pointer passes to
        // the caller.
        reference->Pointer = null;
        return target;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasTarget(tcl.RefCountedPtr* reference)
    {
        return reference->Pointer != null;
    }

    internal static unsafe tcl.RefCountedObject* GetTarget(tcl.RefCountedPtr* reference)
    {
        return reference->Pointer;
    }
}
