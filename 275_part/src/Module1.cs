/*
 * Supports a decoder made of managed and native code. It reads and writes log records and
 * mobile-id, UMTS, speech, GPS and Wi-Fi status blocks at fixed byte offsets, wraps COM strings
 * and variants, and runs the module's startup, unload, lock and exit-callback steps. Status values
 * share a flag-byte rule: bit 4 marks a value invalid, bit 2 marks it changed, and bit 8 marks it
 * for reset on the next change-flag pass. The Construct* methods build blocks in the invalid
 * state, the GetXxxListItem accessors mark lists changed as items are handed out, and
 * ClearChangeFlags later resets flagged entries and clears changed bits. The lifecycle code shares
 * the static fields below: Initialize counts the module in, DomainUnload or Cleanup count it out,
 * and exit handlers are appended to encoded-pointer arrays under a reference-counted monitor lock.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using b;
using b.ModuleUninitializer;
using norrira.decoder;
using NORRIRA.DecoderHelper;
using NORRIRA.Empsl.Runtime;

internal partial class Module1
{
    /// <summary>
    /// FixedAddressValueType keeps each of these statics at a fixed address, so native code can
    /// hold pointers to them. DomainUnload sets uninitialized to 1 through Interlocked.Exchange, so
    /// only the first unload call that passes the initialized check does the shutdown work.
    /// ResetUninitialized sets it back to 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int uninitialized;

    /// <summary>
    /// Progress state for vtable setup; ResetVtablesState puts it back to NotStarted, and the other
    /// Progress.State fields have matching Reset methods.
    /// </summary>
    [FixedAddressValueType]
    internal static Progress.State vtablesInitState;

    [FixedAddressValueType]
    internal static bool isDefaultDomain;

    [FixedAddressValueType]
    internal static Progress.State nativeInitState;

    /// <summary>
    /// DomainUnload does nothing while this is 0; ResetInitialized clears it.
    /// </summary>
    [FixedAddressValueType]
    internal static int initialized;

    [FixedAddressValueType]
    internal static Progress.State perProcessInitState;

    [FixedAddressValueType]
    internal static Progress.State perAppDomainInitState;

    /// <summary>
    /// Holds the lock object's GCHandle as a raw pointer. GetLockHandle turns it back into a
    /// GCHandle, and null means no handle is recorded.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe void* lockHandle;

    /// <summary>
    /// Counts outstanding lock references. AddLockReference restarts it at 0 whenever it has to
    /// create a new lock object, and ReleaseLockReference calls zy when it drops to 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int lockRefCount;

    /// <summary>
    /// Begin and end of the per-appdomain exit-handler array, both stored encoded with
    /// EncodePointer. _initatexit_app_domain sets them equal for an empty list, and _atexit_helper
    /// must decode them before use and encode them again after appending.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;

    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;

    /// <summary>
    /// Capacity of that array in entries, not bytes. It starts at 32 entries, which matches the
    /// 128-byte allocation at 4 bytes per pointer.
    /// </summary>
    [FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;

    /// <summary>
    /// Values stored in the exit lists go through EncodePointer and must come back through
    /// DecodePointer before they can be dereferenced or compared.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void* DecodePointer(void* Ptr);

    [DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
    [SuppressUnmanagedCodeSecurity]
    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    public unsafe static extern void* EncodePointer(void* Ptr);

    /// <summary>
    /// The ThisCall imports take the native object pointer as their first argument, p0, in the
    /// place of the C++ this pointer.
    /// </summary>
    [DllImport("", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void OrphanAll(std._Container_base0* p0);

    [DllImport("", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void SwapAll(std._Container_base0* p0, std._Container_base0* p1);

    [DllImport("", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern WritableLog* ConstructWritableLog(WritableLog* p0);

    [DllImport("", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATL.al* ConstructAtlString(ATL.al* p0, sbyte* p1);

    [DllImport("", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyAtlString(ATL.al* p0);

    [DllImport("", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* @new(uint p0);

    [DllImport("", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* LocalFree(void* p0);

    [DllImport("", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ReserveLogEntries(Log* p0, uint p1);

    [DllImport("", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyWritableLog(WritableLog* p0);

    [DllImport("", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __CxxQueryExceptionSize();

    [DllImport("", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __CxxDetectRethrow(void* p0);

    [DllImport("", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern tagVARIANT* DetachSafeArray(COleSafeArray* p0, tagVARIANT* p1);

    [DllImport("", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void CreateSafeArray(COleSafeArray* p0, ushort p1, uint p2, void* p3, int p4);

    [DllImport("", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

    [DllImport("", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    [DllImport("", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* TranslateNativePointer(void* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _com_issue_error(int p0);

    [DllImport("", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void __CxxUnregisterExceptionObject(void* p0, int p1);

    [DllImport("", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void delete(void* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CDecoderMsgIEManager* ConstructMsgIEManager(CDecoderMsgIEManager* p0, MobileSystemIEInfoTableStruct* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyMsgIEManager(CDecoderMsgIEManager* p0);

    /// <summary>
    /// The return value is marshalled as a one-byte bool (U1), matching a native bool rather than a
    /// 4-byte Win32 BOOL.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool IsIeAvailable(CDecoderMsgIEManager* p0, uint p1, int p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void GetIeValue(CDecoderMsgIEManager* p0, LogMsgStruct* p1, tcl.BaseObjectContainer* p2, HistoricalStateWrapper* p3, LorrevexDecodeIEItemStruct* p4, LorrevexDecodedIEValueStruct* p5);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern tcl.BaseObjectContainer* GetObjectContainer(CDecoderMsgIEManager* p0, LogMsgStruct* p1, HistoricalStateWrapper* p2);

    [DllImport("", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    [DllImport("", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DeleteArray(void* p0);

    [DllImport("", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void AfxSafeArrayInit(COleSafeArray* p0);

    [DllImport("", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void VariantInit(tagVARIANT* p0);

    [DllImport("", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void AfxThrowMemoryException();

    [DllImport("", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __CxxRegisterExceptionObject(void* p0, void* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void SetInvalidIeValue(LorrevexDecodedIEValueStruct* p0, int p1, uint p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void SetShortIeValue(LorrevexDecodedIEValueStruct* p0, short p1, int p2, uint p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void SetIntIeValue(LorrevexDecodedIEValueStruct* p0, int p1, int p2, uint p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void SetDoubleIeValue(LorrevexDecodedIEValueStruct* p0, double p1, int p2, uint p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void SetStringIeValue(LorrevexDecodedIEValueStruct* p0, ATL.al* p1, int p2, uint p3);

    /// <summary>
    /// Atomic counter for 32-bit counts inside native structures; AddRef uses it, and
    /// ReleaseBstrData uses the matching InterlockedDecrement.
    /// </summary>
    [DllImport("", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int InterlockedIncrement(int* p0);

    [DllImport("", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* memmove(void* p0, void* p1, uint p2);

    [DllImport("", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int VariantClear(tagVARIANT* p0);

    [DllImport("", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void WriteTrace(sbyte* p0);

    [DllImport("", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void WriteErrorTrace(sbyte* p0);

    [DllImport("", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ReportInvalidParameter();

    [DllImport("", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void SysFreeString(char* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern char* ConvertStringToBstr(sbyte* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void _com_issue_errorex(int p0, IUnknown* p1, _GUID* p2);

    [DllImport("", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int InterlockedDecrement(int* p0);

    [DllImport("", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern StaticMessageInfoManager* ConstructMessageInfoManager(StaticMessageInfoManager* p0);

    [DllImport("", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void InitializeMessageInfoManager(StaticMessageInfoManager* p0);

    [DllImport("", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern MessageType GetMessageType(StaticMessageInfoManager* p0, uint p1);

    [DllImport("", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyMessageInfoManager(StaticMessageInfoManager* p0);

    [DllImport("", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern tcl.BaseObjectContainer* GetLogContainer(Log* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern LorrevexEventSink* ConstructEventSink(LorrevexEventSink* p0, IEEEvents** p1, dk* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyEventSink(LorrevexEventSink* p0);

    [DllImport("", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int VariantChangeType(tagVARIANT* p0, tagVARIANT* p1, ushort p2, ushort p3);

    [DllImport("", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* __RTDynamicCast(void* p0, int p1, void* p2, void* p3, int p4);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void MarkMessage(LogMsgStruct* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CDecoder* ConstructDecoder(CDecoder* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyDecoder(CDecoder* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern _variant_t* DecodeVariantPair(CDecoder* p0, _variant_t* p1, _variant_t* p2, _variant_t* p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern _variant_t* DecodeVariant(CDecoder* p0, _variant_t* p1, _variant_t* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern dk* GetEventSinkReference(CDecoder* p0, dk* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern LogMsgStruct* GetLogMessage(CDecoder* p0, IUnknown* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void AddIntIe(CDecoderMsgIEManager* p0, uint p1, sbyte* p2, int p3, int p4, CDecoderMsgIEManager.IeSource p5);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void AddIntArrayIe(CDecoderMsgIEManager* p0, uint p1, sbyte* p2, int p3, int p4, uint p5, uint p6, uint p7, CDecoderMsgIEManager.IeSource p8);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void AddEnumIe(CDecoderMsgIEManager* p0, uint p1, sbyte* p2, int p3, int p4, CDecoderMsgIEManager.IeSource p5);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void AddDoubleIe(CDecoderMsgIEManager* p0, uint p1, sbyte* p2, double p3, double p4, CDecoderMsgIEManager.IeSource p5);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void AddDoubleArrayIe(CDecoderMsgIEManager* p0, uint p1, sbyte* p2, double p3, double p4, uint p5, uint p6, uint p7, CDecoderMsgIEManager.IeSource p8);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void AddTextIe(CDecoderMsgIEManager* p0, uint p1, sbyte* p2, CDecoderMsgIEManager.IeSource p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void AddUintArrayIe(CDecoderMsgIEManager* p0, uint p1, sbyte* p2, uint p3, uint p4, uint p5, CDecoderMsgIEManager.IeSource p6);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* _getFiberPtrId();

    [DllImport("", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void _amsg_exit(int p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void __security_init_cookie();

    [DllImport("", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void Sleep(uint p0);

    [DllImport("", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void _cexit();

    [DllImport("", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    [DllImport("", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void terminate();

    /// <summary>
    /// Takes a memory pointer and a placement pointer and releases nothing, as a placement delete
    /// does.
    /// </summary>
    internal unsafe static void delete(void* memory, void* place)
    {
    }

    internal unsafe static void RegisterExitHandler()
    {
        _atexit_m(&qb);
    }

    /// <summary>
    /// COleSafeArray derives from VARIANT, so the cast addresses the same data. The HRESULT from
    /// VariantClear is discarded.
    /// </summary>
    internal unsafe static void DestroySafeArray(COleSafeArray* d)
    {
        VariantClear((tagVARIANT*)d);
    }

    /// <summary>
    /// The record accessors use fixed 4-byte slots: data pointer at 12, data length at 16,
    /// operation mode at 20, direction at 24, message index at 28 and message count at 32, plus a
    /// 16-bit record length at 36. Pointers live in 4-byte slots, so this layout assumes a 32-bit
    /// process.
    /// </summary>
    internal unsafe static OperationMode GetOperationMode(PlatformToEmpslLog* d)
    {
        return (OperationMode)(*(int*)(nint)((byte*)d + 20));
    }

    internal unsafe static Direction GetDirection(PlatformToEmpslLog* d)
    {
        return (Direction)(*(int*)(nint)((byte*)d + 24));
    }

    internal unsafe static uint GetDataLength(PlatformToEmpslLog* d)
    {
        return (uint)(*(int*)(nint)((byte*)d + 16));
    }

    internal unsafe static byte* GetData(PlatformToEmpslLog* d)
    {
        // The data pointer is stored as a 32-bit integer and widened back to a pointer. Callers
        // that need rd to run on the record first use GetPreparedData instead.
        return (byte*)(*(int*)(nint)((byte*)d + 12));
    }

    internal unsafe static void SetMessageIndex(PlatformToEmpslLog* d, uint msgIx)
    {
        *(int*)(nint)((byte*)d + 28) = (int)msgIx;
    }

    internal unsafe static uint GetMessageIndex(PlatformToEmpslLog* d)
    {
        return (uint)(*(int*)(nint)((byte*)d + 28));
    }

    internal unsafe static uint GetMessageCount(PlatformToEmpslLog* d)
    {
        return (uint)(*(int*)(nint)((byte*)d + 32));
    }

    internal unsafe static void SetOperationMode(PlatformToEmpslLog* d, OperationMode o)
    {
        *(int*)(nint)((byte*)d + 20) = (int)o;
    }

    internal unsafe static void SetDirection(PlatformToEmpslLog* l, Direction d)
    {
        *(int*)(nint)((byte*)l + 24) = (int)d;
    }

    /// <summary>
    /// Only 16 bits are stored, and the ushort is reinterpreted as a short. For example, 65535 is
    /// written as -1 and GetRecordLength reads it back as 65535.
    /// </summary>
    internal unsafe static void SetRecordLength(PlatformToEmpslLog* d, ushort rl)
    {
        *(short*)(nint)((byte*)d + 36) = (short)rl;
    }

    internal unsafe static ushort GetRecordLength(PlatformToEmpslLog* d)
    {
        return (ushort)(*(short*)(nint)((byte*)d + 36));
    }

    /// <summary>
    /// Calls rd on the record before reading the data pointer, so this read sees whatever rd left
    /// in the record; GetData skips that step.
    /// </summary>
    internal unsafe static byte* GetPreparedData(PlatformToEmpslLog* d)
    {
        rd(d);
        return (byte*)(*(int*)(nint)((byte*)d + 12));
    }

    /// <summary>
    /// Builds the result in l: a 4-byte text pointer (0 by default) and a flag byte (4, invalid, by
    /// default). When the first id's flags at offset 40 lack bit 4 and its length at offset 36 is
    /// above 0, the pointer is set to the start of the status block and the id's own flags are
    /// copied. A zero length or an invalid flag leaves the defaults.
    /// </summary>
    internal unsafe static an* GetFirstalvoZoId(MobileIdStatus* d, an* l)
    {
        *(int*)l = 0;
        *(sbyte*)((byte*)l + 4) = 4;
        byte flags = *((byte*)d + 40);
        if ((flags & 4) == 0)
        {
            uint length = (uint)(*(int*)((byte*)d + 36));
            if (length > 0u)
            {
                sbyte* text;
                if (0u < length)
                {
                    text = (sbyte*)d;
                }
                else
                {
                    text = (sbyte*)d + 32;
                }
                *(int*)l = (int)text;
                *((byte*)l + 4) = flags;
            }
        }
        return l;
    }

    /// <summary>
    /// Applies the same contract to the second id, whose characters start at offset 44, with its
    /// length at 64 and flags at 68 (field offsets 20 and 24). If either check fails, l keeps a
    /// null pointer and flag 4.
    /// </summary>
    internal unsafe static an* GetSecondMobileId(MobileIdStatus* d, an* l)
    {
        *(int*)l = 0;
        *(sbyte*)((byte*)l + 4) = 4;
        byte flags = *((byte*)d + 68);
        if ((flags & 4) == 0 && (uint)(*(int*)((byte*)d + 64)) > 0u)
        {
            byte* field = (byte*)d + 44;
            sbyte* text;
            if (0u < (uint)(*(int*)(field + 20)) && (*(field + 24) & 4) == 0)
            {
                text = (sbyte*)field;
            }
            else
            {
                text = (sbyte*)(field + 18);
            }
            *(int*)l = (int)text;
            *((byte*)l + 4) = flags;
        }
        return l;
    }

    /// <summary>
    /// Third id: characters at offset 72, length at 328 and flags at 332 (field offsets 256 and
    /// 260). The fourth id then starts at 336.
    /// </summary>
    internal unsafe static an* GetThirdMobileId(MobileIdStatus* d, an* l)
    {
        *(int*)l = 0;
        *(sbyte*)((byte*)l + 4) = 4;
        byte flags = *((byte*)d + 332);
        if ((flags & 4) == 0 && (uint)(*(int*)((byte*)d + 328)) > 0u)
        {
            byte* field = (byte*)d + 72;
            sbyte* text;
            if (0u < (uint)(*(int*)(field + 256)) && (*(field + 260) & 4) == 0)
            {
                text = (sbyte*)field;
            }
            else
            {
                text = (sbyte*)(field + 254);
            }
            *(int*)l = (int)text;
            *((byte*)l + 4) = flags;
        }
        return l;
    }

    /// <summary>
    /// Fourth id: characters at 336, length at 352 and flags at 356 (field offsets 16 and 20).
    /// </summary>
    internal unsafe static an* GetFourthMobileId(MobileIdStatus* d, an* l)
    {
        *(int*)l = 0;
        *(sbyte*)((byte*)l + 4) = 4;
        byte flags = *((byte*)d + 356);
        if ((flags & 4) == 0 && (uint)(*(int*)((byte*)d + 352)) > 0u)
        {
            byte* field = (byte*)d + 336;
            sbyte* text;
            if (0u < (uint)(*(int*)(field + 16)) && (*(field + 20) & 4) == 0)
            {
                text = (sbyte*)field;
            }
            else
            {
                text = (sbyte*)(field + 15);
            }
            *(int*)l = (int)text;
            *((byte*)l + 4) = flags;
        }
        return l;
    }

    /// <summary>
    /// Returns whether newTime_ms comes less than validTimeDifference_ms after lastValidTime_ms, on
    /// a clock that wraps every 86,400,000 ms (one day). If either time equals uint.MaxValue, the
    /// gap counts as 0, so the result is true for any positive limit and false for a limit of 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsWithinTimeDifference(uint newTime_ms, uint lastValidTime_ms, uint validTimeDifference_ms)
    {
        uint num;
        if (lastValidTime_ms == uint.MaxValue)
        {
            num = 0u;
        }
        else if (newTime_ms == uint.MaxValue)
        {
            num = 0u;
        }
        else
        {
            uint num2;
            if (newTime_ms >= lastValidTime_ms)
            {
                num2 = newTime_ms - lastValidTime_ms;
            }
            else
            {
                // Here the new time is below the last one, so the clock has wrapped past the day
                // boundary. The unsigned subtraction underflows, and adding a day restores the
                // true gap. Example: new 1000 and last 86,399,000 give 1000 - 86,399,000 +
                // 86,400,000 = 2000 ms.
                num2 = newTime_ms - lastValidTime_ms + 86400000u;
            }
            num = num2;
        }
        // The comparison is strict, so a gap exactly equal to the limit is outside it. Example: a
        // gap of 2000 with a limit of 2000 returns false.
        return (byte)((num < validTimeDifference_ms) ? 1u : 0u) != 0;
    }

    /// <summary>
    /// Makes the same call as DestroyString, with the string object reinterpreted as std.am.
    /// </summary>
    internal unsafe static void DestroyOwnedString(ao* d)
    {
        sh((std.am*)d, true, 0u);
    }

    /// <summary>
    /// The four UMTS accessors forward to the shared UMTS block embedded at byte 472 of the common
    /// status. Each returns the caller's output buffer l so calls can be chained.
    /// </summary>
    internal unsafe static ar* GetUmtsValue(CommonDecoderStatus* d, ar* l)
    {
        aal((UmtsSharedStatus*)((byte*)d + 472), l);
        return l;
    }

    internal unsafe static an* GetUmtsText(CommonDecoderStatus* d, an* l)
    {
        aam((UmtsSharedStatus*)((byte*)d + 472), l);
        return l;
    }

    internal unsafe static ar* GetSecondUmtsValue(CommonDecoderStatus* d, ar* l)
    {
        aan((UmtsSharedStatus*)((byte*)d + 472), l);
        return l;
    }

    internal unsafe static an* GetSecondUmtsText(CommonDecoderStatus* d, an* l)
    {
        aao((UmtsSharedStatus*)((byte*)d + 472), l);
        return l;
    }

    /// <summary>
    /// Copies a double status value into the decoded IE result. Bit 4 of the flag byte after the
    /// 8-byte value marks the value invalid, and then SetInvalidIeValue gets a fixed code instead
    /// of the value. The flag byte is passed along in both cases.
    /// </summary>
    internal unsafe static void setIeValue(ap* ieData, LorrevexDecodedIEValueStruct* ieValue)
    {
        byte b = *((byte*)ieData + 8);
        if ((b & 4u) == 0)
        {
            SetDoubleIeValue(ieValue, (*(double*)ieData), 0, b);
        }
        else
        {
            SetInvalidIeValue(ieValue, 536936449, b);
        }
    }

    /// <summary>
    /// Byte overload: the value is the first byte, widened to short, and its flag byte sits right
    /// after it at offset 1.
    /// </summary>
    internal unsafe static void setIeValue(ar* ieData, LorrevexDecodedIEValueStruct* ieValue)
    {
        byte b = *((byte*)ieData + 1);
        if ((b & 4u) == 0)
        {
            SetShortIeValue(ieValue, *(byte*)ieData, 0, b);
        }
        else
        {
            SetInvalidIeValue(ieValue, 536936449, b);
        }
    }

    /// <summary>
    /// Int overload: a 4-byte value with its flag byte at offset 4.
    /// </summary>
    internal unsafe static void setIeValue(aq* ieData, LorrevexDecodedIEValueStruct* ieValue)
    {
        byte b = *((byte*)ieData + 4);
        if ((b & 4u) == 0)
        {
            SetIntIeValue(ieValue, (*(int*)ieData), 0, b);
        }
        else
        {
            SetInvalidIeValue(ieValue, 536936449, b);
        }
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal unsafe static WiFiMsgIEManager.Impl* GetImpl(WiFiMsgIEManager.Impl* d)
    {
        return d;
    }

    /// <summary>
    /// Zeroes the words at 16 and 20 first, then calls sh and sg in that order. The sg call gets
    /// _Right with start 0 and count uint.MaxValue, the largest possible count.
    /// </summary>
    [SpecialName()]
    internal unsafe static std.am* ConstructString(std.am* d, std.am* _Right)
    {
        *(int*)((byte*)d + 16) = 0;
        *(int*)((byte*)d + 20) = 0;
        sh(d, false, 0u);
        sg(d, _Right, 0u, uint.MaxValue);
        return d;
    }

    internal unsafe static std.am* ConstructString(std.am* d, sbyte* _Ptr)
    {
        *(int*)((byte*)d + 16) = 0;
        *(int*)((byte*)d + 20) = 0;
        sh(d, false, 0u);
        uint num;
        // Measures the C string by hand. An empty string gives 0; otherwise the loop stops at the
        // terminator. Example: for "abc", end stops three bytes past _Ptr, so num is 3 and the
        // terminator is not counted.
        if (*_Ptr == 0)
        {
            num = 0u;
        }
        else
        {
            sbyte* end = _Ptr;
            do
            {
                end++;
            }
            while (*end != 0);
            num = (uint)(end - _Ptr);
        }
        sg(d, _Ptr, num);
        return d;
    }

    /// <summary>
    /// Calls sh with true, where both ConstructString overloads pass false.
    /// </summary>
    internal unsafe static void DestroyString(std.am* d)
    {
        sh(d, true, 0u);
    }

    /// <summary>
    /// The first word of the holder is a native pointer, and it is released with delete.
    /// </summary>
    internal unsafe static void DeallocateBuffer(std.au* d)
    {
        delete((void*)*(int*)d);
    }

    /// <summary>
    /// Self-assignment is skipped: if d and _Right were the same, tidying d first would free the
    /// buffer that is about to be moved.
    /// </summary>
    internal unsafe static std.at* MoveAssignVector(std.at* d, std.at* _Right)
    {
        if ((nint)d != (nint)_Right)
        {
            TidyVector(d);
            MoveVector(d, _Right);
        }
        return d;
    }

    internal unsafe static void DestroyVector(std.at* d)
    {
        TidyVector(d);
    }

    /// <summary>
    /// After SwapAll, the three words at 0, 4 and 8 are copied from _Right and then zeroed in
    /// _Right. Only d then refers to the buffer, so destroying _Right later frees nothing.
    /// </summary>
    internal unsafe static void MoveVector(std.at* d, std.at* _Right)
    {
        SwapAll((std._Container_base0*)d, (std._Container_base0*)_Right);
        *(int*)d = *(int*)_Right;
        *(int*)((byte*)d + 4) = *(int*)((byte*)_Right + 4);
        *(int*)((byte*)d + 8) = *(int*)((byte*)_Right + 8);
        *(int*)_Right = 0;
        *(int*)((byte*)_Right + 4) = 0;
        *(int*)((byte*)_Right + 8) = 0;
    }

    /// <summary>
    /// A zero first word means there is no buffer, and nothing is done. Otherwise OrphanAll runs
    /// before the buffer is deleted, and all three words are zeroed, so a second call does nothing.
    /// </summary>
    internal unsafe static void TidyVector(std.at* d)
    {
        if (*(int*)d != 0)
        {
            OrphanAll((std._Container_base0*)d);
            delete((void*)*(int*)d);
            *(int*)d = 0;
            *(int*)((byte*)d + 4) = 0;
            *(int*)((byte*)d + 8) = 0;
        }
    }

    /// <summary>
    /// Assigning a string to itself returns d unchanged without calling sg.
    /// </summary>
    internal unsafe static std.am* AssignString(std.am* d, std.am* _Right)
    {
        if ((nint)d != (nint)_Right)
        {
            sg(d, _Right, 0u, uint.MaxValue);
        }
        return d;
    }

    /// <summary>
    /// Returns where the old first element now sits: _First + (_Last - _Mid). Example: _First 100,
    /// _Mid 103 and _Last 110 give 107. sw runs only when both parts are non-empty; otherwise
    /// nothing moves and the formula gives _Last or _First.
    /// </summary>
    internal unsafe static byte* RotateBytes(byte* _First, byte* _Mid, byte* _Last)
    {
        if ((nint)_First != (nint)_Mid && (nint)_Mid != (nint)_Last)
        {
            sw(_First, _Mid, _Last, null, null);
        }
        return (byte*)((nint)_First - (nint)_Mid + (nint)_Last);
    }

    /// <summary>
    /// The four copy helpers all do one memmove of _Last - _First bytes and return the end of the
    /// destination range; memmove allows the ranges to overlap. Example: copying 5 bytes to address
    /// 200 returns 205. The allocator and tag arguments are ignored.
    /// </summary>
    internal unsafe static byte* CopyBytes(byte* _First, byte* _Last, byte* _Dest, std.av* _Al)
    {
        uint num = (uint)(int)(_Last - _First);
        return (byte*)((nint)memmove(_Dest, _First, num) + (int)num);
    }

    internal unsafe static byte* CopyBytesWithTag(byte* _First, byte* _Last, byte* _Dest, std.av* __unnamed003, byte* __unnamed004, std._Scalar_ptr_iterator_tag __unnamed005)
    {
        uint num = (uint)(int)(_Last - _First);
        return (byte*)((nint)memmove(_Dest, _First, num) + (int)num);
    }

    internal unsafe static byte* MoveBytes(byte* _First, byte* _Last, byte* _Dest, std.av* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004)
    {
        uint num = (uint)(int)(_Last - _First);
        return (byte*)((nint)memmove(_Dest, _First, num) + (int)num);
    }

    internal unsafe static byte* CopyScalarBytes(byte* _First, byte* _Last, byte* _Dest, std.av* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004)
    {
        uint num = (uint)(int)(_Last - _First);
        return (byte*)((nint)memmove(_Dest, _First, num) + (int)num);
    }

    /// <summary>
    /// Exchanges two single bytes through a temporary.
    /// </summary>
    internal unsafe static void SwapBytes(byte* _Left, byte* _Right)
    {
        byte b = *_Left;
        *_Left = *_Right;
        *_Right = b;
    }

    /// <summary>
    /// Allocates a 12-byte native data block. Word 0 holds the converted string, word 4 a second
    /// buffer set to 0, and word 8 a reference count that starts at 1 and that ReleaseBstrData
    /// decrements. If anything throws before constructed is set, the finally block deletes the
    /// block so it is not leaked.
    /// </summary>
    internal unsafe static _bstr_t* ConstructBstr(_bstr_t* d, sbyte* s)
    {
        _bstr_t.Data_t* data = (_bstr_t.Data_t*)@new(12u);
        bool constructed = false;
        _bstr_t.Data_t* result;
        try
        {
            if (data != null)
            {
                *(int*)((byte*)data + 4) = 0;
                *(int*)((byte*)data + 8) = 1;
                *(int*)data = (int)ConvertStringToBstr(s);
                result = data;
            }
            else
            {
                result = null;
            }
            // Reached on both paths, including a null allocation. A null block is therefore never
            // passed to delete here; it is reported as an error below instead.
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)data);
            }
        }
        *(int*)d = (int)result;
        // A null allocation is reported as a COM error, raised after d has already been set to
        // null.
        if (result == null)
        {
            _com_issue_error(-2147024882);
        }
        return d;
    }

    /// <summary>
    /// Drops this holder's reference and clears the pointer, so a second call does nothing.
    /// </summary>
    internal unsafe static void DestroyBstr(_bstr_t* d)
    {
        uint data = (uint)(*(int*)d);
        if (data != 0u)
        {
            ReleaseBstrData((_bstr_t.Data_t*)data);
            *(int*)d = 0;
        }
    }

    /// <summary>
    /// Decrements the count at offset 8 and returns the new count, freeing the strings and the
    /// block only when the count reaches 0. Example: two holders share a block with count 2; the
    /// first release leaves 1 and frees nothing, and the second frees everything.
    /// </summary>
    internal unsafe static uint ReleaseBstrData(_bstr_t.Data_t* d)
    {
        uint num = (uint)InterlockedDecrement((int*)((byte*)d + 8));
        if (num == 0u && d != null)
        {
            FreeBstrData(d);
            delete((void*)d);
        }
        return num;
    }

    /// <summary>
    /// Frees each of the two buffers only if it is set and then zeroes its word, so running this
    /// again on the same block does nothing. Word 0 goes through SysFreeString and word 4 through
    /// DeleteArray.
    /// </summary>
    internal unsafe static void FreeBstrData(_bstr_t.Data_t* d)
    {
        uint text = (uint)(*(int*)d);
        if (text != 0u)
        {
            SysFreeString((char*)text);
            *(int*)d = 0;
        }
        uint buffer = (uint)(*(int*)((byte*)d + 4));
        if (buffer != 0u)
        {
            DeleteArray((void*)buffer);
            *(int*)((byte*)d + 4) = 0;
        }
    }

    /// <summary>
    /// Writes a 32-bit integer into the variant and keeps its current type where possible. The type
    /// tag is the first 16 bits: 3 is VT_I4 and 10 is VT_ERROR, and both store the value at offset
    /// 8 directly.
    /// </summary>
    internal unsafe static _variant_t* AssignVariantInt(_variant_t* d, int lSrc)
    {
        ushort num2 = *(ushort*)d;
        if (num2 == 3)
        {
            *(int*)((byte*)d + 8) = lSrc;
        }
        else if (num2 == 10)
        {
            *(int*)((byte*)d + 8) = lSrc;
        }
        else
        {
            // For VT_BOOL (11), only whether lSrc is nonzero is kept. Any nonzero value stores -1,
            // and 0 stores 0 because ~(-1) is 0. Example: lSrc 5 stores -1.
            if (num2 == 11)
            {
                int num4 = -1;
                if (lSrc == 0)
                {
                    num4 = ~num4;
                }
                short num3 = (short)num4;
                *(short*)(nint)((byte*)d + 8) = num3;
            }
            else
            {
                // Any other type is cleared first, which releases what it held. A negative HRESULT
                // is raised as a COM error before the type changes to VT_I4.
                int num = VariantClear((tagVARIANT*)d);
                if (num < 0)
                {
                    _com_issue_error(num);
                }
                *(short*)d = 3;
                *(int*)((byte*)d + 8) = lSrc;
            }
        }
        return d;
    }

    internal unsafe static void ClearVariant(_variant_t* d)
    {
        VariantClear((tagVARIANT*)d);
    }

    /// <summary>
    /// Applies the same day-wrapped rule as IsWithinTimeDifference: uint.MaxValue on either side
    /// counts as a gap of 0, and the comparison is strict.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsWithinValidTime(uint newTime_ms, uint lastValidTime_ms, uint validTimeDifference_ms)
    {
        uint num;
        if (lastValidTime_ms == uint.MaxValue)
        {
            num = 0u;
        }
        else if (newTime_ms == uint.MaxValue)
        {
            num = 0u;
        }
        else
        {
            uint num2;
            if (newTime_ms >= lastValidTime_ms)
            {
                num2 = newTime_ms - lastValidTime_ms;
            }
            else
            {
                num2 = newTime_ms - lastValidTime_ms + 86400000u;
            }
            num = num2;
        }
        return (byte)((num < validTimeDifference_ms) ? 1u : 0u) != 0;
    }

    /// <summary>
    /// Always returns false; the name is never examined.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsKnownName(std.am* _name)
    {
        return false;
    }

    /// <summary>
    /// Stores the flag as one byte at offset 100 of the implementation block: 1 for true, 0 for
    /// false.
    /// </summary>
    internal unsafe static void SetAlive(DecoderWiFi.Impl* d, [MarshalAs(UnmanagedType.U1)] bool isAlive)
    {
        *((byte*)d + 100) = (byte)((isAlive ? 1u : 0u));
    }

    /// <summary>
    /// Does nothing with either argument.
    /// </summary>
    internal unsafe static void updateMobileMode(LogMsgStruct* pMsg, ar* mode)
    {
    }

    /// <summary>
    /// Reads the implementation pointer from offset 20. The three name setters write to strings at
    /// implementation offsets 0, 24 and 48, each after measuring name up to its terminator the same
    /// way ConstructString does.
    /// </summary>
    internal unsafe static void SetFirstName(DecoderWiFi* d, sbyte* name)
    {
        uint num;
        DecoderWiFi.Impl* impl = *(DecoderWiFi.Impl**)((byte*)d + 20);
        if (*name == 0)
        {
            num = 0u;
        }
        else
        {
            sbyte* end = name;
            do
            {
                end++;
            }
            while (*end != 0);
            num = (uint)(end - name);
        }
        sg((std.am*)impl, name, num);
    }

    internal unsafe static void SetSecondName(DecoderWiFi* d, sbyte* name)
    {
        uint num;
        DecoderWiFi.Impl* impl = *(DecoderWiFi.Impl**)((byte*)d + 20);
        if (*name == 0)
        {
            num = 0u;
        }
        else
        {
            sbyte* end = name;
            do
            {
                end++;
            }
            while (*end != 0);
            num = (uint)(end - name);
        }
        sg((std.am*)((byte*)impl + 24), name, num);
    }

    internal unsafe static void SetThirdName(DecoderWiFi* d, sbyte* name)
    {
        uint num;
        DecoderWiFi.Impl* impl = *(DecoderWiFi.Impl**)((byte*)d + 20);
        if (*name == 0)
        {
            num = 0u;
        }
        else
        {
            sbyte* end = name;
            do
            {
                end++;
            }
            while (*end != 0);
            num = (uint)(end - name);
        }
        sg((std.am*)((byte*)impl + 48), name, num);
    }

    /// <summary>
    /// Reads the historical-state wrapper from offset 16 and the implementation from offset 20. It
    /// passes both, with the message manager embedded at implementation offset 76, to ry and
    /// returns ry's result.
    /// </summary>
    internal unsafe static int GetMessageIeValue(DecoderWiFi* d, LogMsgStruct* pMsg, LorrevexDecodeIEItemStruct* ie, LorrevexDecodedIEValueStruct* retValue)
    {
        HistoricalStateWrapper* historicalStateWrapperPointer = *(HistoricalStateWrapper**)((byte*)d + 16);
        byte* impl = (byte*)(*(int*)((byte*)d + 20));
        return ry((WiFiMsgIEManager*)(impl + 76), historicalStateWrapperPointer, pMsg, ie, retValue);
    }

    /// <summary>
    /// Treats the byte at implementation offset 72 as a bool and passes it, with the same embedded
    /// manager at offset 76, to sa.
    /// </summary>
    internal unsafe static int GetStatusIeValue(DecoderWiFi* d, IMobileStatus* pIMobileStatus, LorrevexDecodeIEItemStruct* ie, LorrevexDecodedIEValueStruct* retValue)
    {
        DecoderWiFi.Impl* impl = *(DecoderWiFi.Impl**)((byte*)d + 20);
        bool flag = *((byte*)impl + 72) != 0;
        return sa((WiFiMsgIEManager*)((byte*)impl + 76), flag, pIMobileStatus, ie, retValue);
    }

    /// <summary>
    /// The holder's first word is the implementation pointer; if it is null, nothing happens.
    /// Otherwise uf runs on it before the memory is released with delete. The holder itself is not
    /// cleared.
    /// </summary>
    internal unsafe static void DeleteImpl(std.dl* d)
    {
        DecoderWiFi.Impl* impl = *(DecoderWiFi.Impl**)d;
        if (impl == null)
        {
            return;
        }
        uf(impl);
        delete((void*)impl);
    }

    /// <summary>
    /// Compares all 16 bytes in order and returns 0 at the first difference, 1 if there is none.
    /// Both sides share one layout, so byte order does not matter.
    /// </summary>
    internal unsafe static int IsEqualGUID(_GUID* rguid1, _GUID* rguid2)
    {
        byte* left = (byte*)rguid1;
        byte* right = (byte*)rguid2;
        for (uint i = 0u; i < 16u; i++)
        {
            if (left[i] != right[i])
            {
                return 0;
            }
        }
        return 1;
    }

    /// <summary>
    /// A third copy of the day-wrapped time check; for the same arguments it returns the same
    /// result as IsWithinTimeDifference.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsWithinValidInterval(uint newTime_ms, uint lastValidTime_ms, uint validTimeDifference_ms)
    {
        uint num;
        if (lastValidTime_ms == uint.MaxValue)
        {
            num = 0u;
        }
        else if (newTime_ms == uint.MaxValue)
        {
            num = 0u;
        }
        else
        {
            uint num2;
            if (newTime_ms >= lastValidTime_ms)
            {
                num2 = newTime_ms - lastValidTime_ms;
            }
            else
            {
                num2 = newTime_ms - lastValidTime_ms + 86400000u;
            }
            num = num2;
        }
        return (byte)((num < validTimeDifference_ms) ? 1u : 0u) != 0;
    }

    /// <summary>
    /// Sets each field to value 0 and flag 4 (invalid): bytes at 0 and 12, a small value at 2, a
    /// float at 4, and two text fields at 16 and 44 with lengths at +20 and flags at +24.
    /// ResetSpeechStatus then runs over the same fields; since all are already invalid, it only
    /// zeroes the two lengths again.
    /// </summary>
    internal unsafe static SpeechStatus* ConstructSpeechStatus(SpeechStatus* d)
    {
        *(sbyte*)d = 0;
        *(sbyte*)((byte*)d + 1) = 4;
        *(sbyte*)((byte*)d + 2) = 0;
        *(sbyte*)((byte*)d + 2 + 1) = 4;
        *(float*)((byte*)d + 4) = 0f;
        *(sbyte*)((byte*)d + 4 + 4) = 4;
        *(sbyte*)((byte*)d + 12) = 0;
        *(sbyte*)((byte*)d + 12 + 1) = 4;
        *(int*)((byte*)d + 16 + 20) = 0;
        *(sbyte*)((byte*)d + 16 + 24) = 4;
        *(int*)((byte*)d + 44 + 20) = 0;
        *(sbyte*)((byte*)d + 44 + 24) = 4;
        ResetSpeechStatus(d);
        return d;
    }

    /// <summary>
    /// Invalidates every field. Fields that were valid get flags 6, with the invalid bit and the
    /// changed bit 2 set; fields already invalid keep their flag byte. Both text fields are emptied
    /// by zeroing their lengths either way.
    /// </summary>
    internal unsafe static void ResetSpeechStatus(SpeechStatus* d)
    {
        InvalidateByte((ar*)d);
        InvalidateSmallValue((aw*)((byte*)d + 2));
        InvalidateFloat((ax*)((byte*)d + 4));
        InvalidateByte((ar*)((byte*)d + 12));
        byte b0 = *((byte*)d + 16 + 24);
        if ((b0 & 4u) == 0)
        {
            *(sbyte*)((byte*)d + 16 + 24) = (sbyte)(b0 | 6);
        }
        *(int*)((byte*)d + 16 + 20) = 0;
        byte b4 = *((byte*)d + 44 + 24);
        if ((b4 & 4u) == 0)
        {
            *(sbyte*)((byte*)d + 44 + 24) = (sbyte)(b4 | 6);
        }
        *(int*)((byte*)d + 44 + 20) = 0;
    }

    /// <summary>
    /// Sets the eight 16-bit words of the 16-byte address to 0.
    /// </summary>
    internal unsafe static UmtsStatus_PdpContext_IPv6Address* ConstructIPv6Address(UmtsStatus_PdpContext_IPv6Address* d)
    {
        *(short*)d = 0;
        *(short*)((byte*)d + 2) = 0;
        *(short*)((byte*)d + 4) = 0;
        *(short*)((byte*)d + 6) = 0;
        *(short*)((byte*)d + 8) = 0;
        *(short*)((byte*)d + 10) = 0;
        *(short*)((byte*)d + 12) = 0;
        *(short*)((byte*)d + 14) = 0;
        return d;
    }

    /// <summary>
    /// Zeroes bytes 0–4 with flag 4 at 17, a 4-byte group at 18–21 with flag 4 at 22, and the
    /// 16-byte address at 24 with flag 4 at 40. It then sets three byte values at 42, 44 and 46,
    /// each with flag 4 right after it, and calls aak on the whole context.
    /// </summary>
    internal unsafe static UmtsStatus_PdpContext* ConstructPdpContext(UmtsStatus_PdpContext* d)
    {
        *(sbyte*)d = 0;
        *(sbyte*)((byte*)d + 1) = 0;
        *(sbyte*)((byte*)d + 2) = 0;
        *(sbyte*)((byte*)d + 3) = 0;
        *(sbyte*)((byte*)d + 4) = 0;
        *(sbyte*)((byte*)d + 17) = 4;
        *(sbyte*)((byte*)d + 18) = 0;
        *(sbyte*)((byte*)d + 18 + 1) = 0;
        *(sbyte*)((byte*)d + 18 + 2) = 0;
        *(sbyte*)((byte*)d + 18 + 3) = 0;
        *(sbyte*)((byte*)d + 18 + 4) = 4;
        UmtsStatus_PdpContext* address = (UmtsStatus_PdpContext*)((byte*)d + 24);
        ConstructIPv6Address((UmtsStatus_PdpContext_IPv6Address*)address);
        *(sbyte*)((byte*)address + 16) = (sbyte)4;
        *(sbyte*)((byte*)d + 42) = 0;
        *(sbyte*)((byte*)d + 42 + 1) = 4;
        *(sbyte*)((byte*)d + 44) = 0;
        *(sbyte*)((byte*)d + 44 + 1) = 4;
        *(sbyte*)((byte*)d + 46) = 0;
        *(sbyte*)((byte*)d + 46 + 1) = 4;
        aak(d);
        return d;
    }

    /// <summary>
    /// Orders double status values with valid ones first. When both are valid, the result is value1
    /// &gt; value2, a descending order; otherwise it is true only when value1 is valid. Example:
    /// value1 3.0 valid and value2 invalid gives true, and an invalid value1 gives false whatever
    /// value2 holds. d is not used.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool CompareValues(CompareByValuesFromStatusArray* d, ap* value1, ap* value2)
    {
        byte b0 = (byte)(*((byte*)value1 + 8) & 4u);
        if (b0 == 0 && (*((byte*)value2 + 8) & 4) == 0)
        {
            int num = (*(double*)value1) > (*(double*)value2) ? 1 : 0;
            return (byte)num != 0;
        }
        return b0 == 0;
    }

    /// <summary>
    /// Increments the reference count at offset 12 atomically and returns the new count.
    /// </summary>
    internal unsafe static uint AddRef(WiFiStatus* d)
    {
        int num = InterlockedIncrement((int*)((byte*)d + 12));
        return (uint)num;
    }

    /// <summary>
    /// Resets the status data embedded at offset 24 and returns 0.
    /// </summary>
    internal unsafe static int ResetStatus(WiFiStatus* d)
    {
        ResetStatusData((WiFiStatus.Status*)((byte*)d + 24));
        return 0;
    }

    /// <summary>
    /// Copies the size word at offset 8 into *pStatusSize and always returns 0.
    /// </summary>
    internal unsafe static int GetStatusSize(WiFiStatus* d, uint* pStatusSize)
    {
        *(int*)pStatusSize = *(int*)((byte*)d + 8);
        return 0;
    }

    /// <summary>
    /// Stores the address of byte 16 of the object into *ppStatus as a 32-bit value, so the caller
    /// reads the live status through it rather than a copy.
    /// </summary>
    internal unsafe static int GetStatus(WiFiStatus* d, byte** ppStatus)
    {
        *(int*)ppStatus = (int)((byte*)d + 16);
        return 0;
    }

    /// <summary>
    /// Each of the four ids starts with length 0 and flags 4, at the offsets that GetFirstalvoZoId
    /// to GetFourthMobileId read.
    /// </summary>
    internal unsafe static MobileIdStatus* ConstructalvoZoIdStatus(MobileIdStatus* d)
    {
        *(int*)((byte*)d + 36) = 0;
        *(sbyte*)((byte*)d + 40) = 4;
        *(int*)((byte*)d + 44 + 20) = 0;
        *(sbyte*)((byte*)d + 44 + 24) = 4;
        *(int*)((byte*)d + 72 + 256) = 0;
        *(sbyte*)((byte*)d + 72 + 260) = 4;
        *(int*)((byte*)d + 336 + 16) = 0;
        *(sbyte*)((byte*)d + 336 + 20) = 4;
        return d;
    }

    /// <summary>
    /// Builds the GPS fields at offset 0, then two int values at 88 and 96, each with flag 4 at +4.
    /// </summary>
    internal unsafe static TimePosStatus* ConstructTimePosStatus(TimePosStatus* d)
    {
        ConstructGpsData((GpsData*)d);
        *(int*)((byte*)d + 88) = 0;
        *(sbyte*)((byte*)d + 88 + 4) = 4;
        *(int*)((byte*)d + 96) = 0;
        *(sbyte*)((byte*)d + 96 + 4) = 4;
        return d;
    }

    /// <summary>
    /// Sets every scalar field to 0 with flag 4 right after it, placed by the value's size: byte
    /// values at even offsets 0 to 26, doubles at 32 and 48, a float at 64, and so on. For the
    /// groups at 100 and 132, only the word at +8 or +24 and the following flag are set. The nested
    /// lists follow at fixed offsets, ending with the speech status at 4816 and one byte field at
    /// 4888.
    /// </summary>
    internal unsafe static UmtsSharedStatus* ConstructUmtsSharedStatus(UmtsSharedStatus* d)
    {
        *(sbyte*)d = 0;
        *(sbyte*)((byte*)d + 1) = 4;
        *(sbyte*)((byte*)d + 2) = 0;
        *(sbyte*)((byte*)d + 2 + 1) = 4;
        *(sbyte*)((byte*)d + 4) = 0;
        *(sbyte*)((byte*)d + 4 + 1) = 4;
        *(sbyte*)((byte*)d + 6) = 0;
        *(sbyte*)((byte*)d + 6 + 1) = 4;
        *(sbyte*)((byte*)d + 8) = 0;
        *(sbyte*)((byte*)d + 8 + 1) = 4;
        *(sbyte*)((byte*)d + 10) = 0;
        *(sbyte*)((byte*)d + 10 + 1) = 4;
        *(sbyte*)((byte*)d + 12) = 0;
        *(sbyte*)((byte*)d + 12 + 1) = 4;
        *(sbyte*)((byte*)d + 14) = 0;
        *(sbyte*)((byte*)d + 14 + 1) = 4;
        *(sbyte*)((byte*)d + 16) = 0;
        *(sbyte*)((byte*)d + 16 + 1) = 4;
        *(sbyte*)((byte*)d + 18) = 0;
        *(sbyte*)((byte*)d + 18 + 1) = 4;
        *(sbyte*)((byte*)d + 20) = 0;
        *(sbyte*)((byte*)d + 20 + 1) = 4;
        *(sbyte*)((byte*)d + 22) = 0;
        *(sbyte*)((byte*)d + 22 + 1) = 4;
        *(sbyte*)((byte*)d + 24) = 0;
        *(sbyte*)((byte*)d + 24 + 1) = 4;
        *(sbyte*)((byte*)d + 26) = 0;
        *(sbyte*)((byte*)d + 26 + 1) = 4;
        *(double*)((byte*)d + 32) = 0.0;
        *(sbyte*)((byte*)d + 32 + 8) = 4;
        *(double*)((byte*)d + 48) = 0.0;
        *(sbyte*)((byte*)d + 48 + 8) = 4;
        *(float*)((byte*)d + 64) = 0f;
        *(sbyte*)((byte*)d + 64 + 4) = 4;
        *(sbyte*)((byte*)d + 72) = 0;
        *(sbyte*)((byte*)d + 72 + 1) = 4;
        *(sbyte*)((byte*)d + 74) = 0;
        *(sbyte*)((byte*)d + 74 + 1) = 4;
        *(int*)((byte*)d + 76) = 0;
        *(sbyte*)((byte*)d + 76 + 4) = 4;
        *(int*)((byte*)d + 84) = 0;
        *(sbyte*)((byte*)d + 84 + 4) = 4;
        *(float*)((byte*)d + 92) = 0f;
        *(sbyte*)((byte*)d + 92 + 4) = 4;
        *(int*)((byte*)d + 100 + 8) = 0;
        *(sbyte*)((byte*)d + 100 + 12) = 4;
        *(short*)((byte*)d + 116) = 0;
        *(sbyte*)((byte*)d + 116 + 2) = 4;
        *(short*)((byte*)d + 120) = 0;
        *(sbyte*)((byte*)d + 120 + 2) = 4;
        *(int*)((byte*)d + 124) = 0;
        *(sbyte*)((byte*)d + 124 + 4) = 4;
        *(int*)((byte*)d + 132 + 24) = 0;
        *(sbyte*)((byte*)d + 132 + 28) = 4;
        ConstructShortPairList((dt*)((byte*)d + 164));
        ConstructLongShortPairList((du*)((byte*)d + 252));
        ConstructShortArray((dv*)((byte*)d + 500));
        *(int*)((byte*)d + 532 + 72) = 0;
        *(sbyte*)((byte*)d + 532 + 76) = 4;
        ConstructEntryArray((dw*)((byte*)d + 612));
        ConstructPdpContextList((dx*)((byte*)d + 3180));
        ConstructSpeechStatus((SpeechStatus*)((byte*)d + 4816));
        *(sbyte*)((byte*)d + 4888) = 0;
        *(sbyte*)((byte*)d + 4888 + 1) = 4;
        return d;
    }

    /// <summary>
    /// Sets five doubles at 16-byte steps (0, 16, 32, 48, 64), each with flag 4 at +8, and a 16-bit
    /// value at 80 with its flag at 82.
    /// </summary>
    internal unsafe static GpsData* ConstructGpsData(GpsData* d)
    {
        *(double*)d = 0.0;
        *(sbyte*)((byte*)d + 8) = 4;
        *(double*)((byte*)d + 16) = 0.0;
        *(sbyte*)((byte*)d + 16 + 8) = 4;
        *(double*)((byte*)d + 32) = 0.0;
        *(sbyte*)((byte*)d + 32 + 8) = 4;
        *(double*)((byte*)d + 48) = 0.0;
        *(sbyte*)((byte*)d + 48 + 8) = 4;
        *(double*)((byte*)d + 64) = 0.0;
        *(sbyte*)((byte*)d + 64 + 8) = 4;
        *(short*)((byte*)d + 80) = 0;
        *(sbyte*)((byte*)d + 80 + 2) = 4;
        return d;
    }

    /// <summary>
    /// Does nothing.
    /// </summary>
    internal unsafe static void DestroyStatusData(WiFiStatus.Status* d)
    {
    }

    /// <summary>
    /// Invalidates and empties the six lists and the double at 5432, then refills the 64-byte table
    /// at 5368 with 0 to 63, so entry i holds i again. The return values of the Clear* calls are
    /// ignored.
    /// </summary>
    internal unsafe static void ResetStatusData(WiFiStatus.Status* d)
    {
        ClearRssiSpectrumList(d);
        ClearFirstEntryList(d);
        ClearSecondEntryList(d);
        ClearThirdEntryList(d);
        ClearAdjacentChRssiSpectrumList(d);
        ClearIntList(d);
        InvalidateDouble((ap*)((byte*)d + 5432));
        int num = 0;
        sbyte* indexTable = (sbyte*)d + 5368;
        do
        {
            *(indexTable + num) = (sbyte)num;
            num++;
        }
        while (num < 64);
    }

    /// <summary>
    /// Ends a change cycle over all lists. For each list, ResetXxxList either carries out a pending
    /// reset (bit 8) on the list or clears its changed bit. Then every item up to the current count
    /// gets the same treatment through ClearDoubleFlags or ClearIntFlags. Items are 16 bytes in the
    /// double lists and 8 in the int list, and the counts sit at +1024 and +512.
    /// </summary>
    internal unsafe static void ClearChangeFlags(WiFiStatus.Status* d)
    {
        byte* rssiSpectrumListPointer = (byte*)d + 9816;
        ResetDoubleList((ds*)rssiSpectrumListPointer);
        uint index = 0u;
        // The count is read from the list on every pass. A list that ResetDoubleList has just
        // emptied has a count of 0 and skips this loop.
        if (0u < (uint)(*(int*)(rssiSpectrumListPointer + 1024)))
        {
            byte* item = rssiSpectrumListPointer;
            do
            {
                ClearDoubleFlags((ap*)item);
                index++;
                item += 16;
            }
            while (index < (uint)(*(int*)(rssiSpectrumListPointer + 1024)));
        }
        // For the three entry lists at 10848, 14696 and 5968, only the list-level flags are
        // handled; their entries are not visited here.
        ResetEntryList((dz*)((byte*)d + 10848));
        ResetEntryList((dz*)((byte*)d + 14696));
        ResetEntryList((dz*)((byte*)d + 5968));
        byte* adjacentChRssiSpectrumListPointer = (byte*)d + 18544;
        ResetDoubleList((ds*)adjacentChRssiSpectrumListPointer);
        index = 0u;
        if (0u < (uint)(*(int*)(adjacentChRssiSpectrumListPointer + 1024)))
        {
            byte* item = adjacentChRssiSpectrumListPointer;
            do
            {
                ClearDoubleFlags((ap*)item);
                index++;
                item += 16;
            }
            while (index < (uint)(*(int*)(adjacentChRssiSpectrumListPointer + 1024)));
        }
        byte* intListPointer = (byte*)d + 5448;
        ResetIntList((dy*)intListPointer);
        index = 0u;
        if (0u < (uint)(*(int*)(intListPointer + 512)))
        {
            byte* item = intListPointer;
            do
            {
                ClearIntFlags((aq*)item);
                index++;
                item += 8;
            }
            while (index < (uint)(*(int*)(intListPointer + 512)));
        }
        // The standalone double at 5432 gets the same per-item treatment last.
        ClearDoubleFlags((ap*)((byte*)d + 5432));
    }

    /// <summary>
    /// Returns whether the list was valid before the call. The flag byte at 9816 + 1028 = 10844 is
    /// read first, and true means bit 4 was clear. Example: flags 2 give (~(2 &gt;&gt; 2)) &amp; 1
    /// = 1, so true, and the byte then becomes 6. An already invalid list keeps its flags and
    /// returns false; the count is zeroed either way.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ClearRssiSpectrumList(WiFiStatus.Status* d)
    {
        bool flag1 = (~(*((byte*)d + 10844) >> 2) & 1) != 0;
        byte* flags = (byte*)d + 9816 + 1028;
        byte b = *flags;
        if ((b & 4u) == 0)
        {
            *(sbyte*)flags = (sbyte)(b | 6);
        }
        *(int*)((byte*)d + 9816 + 1024) = 0;
        return flag1;
    }

    /// <summary>
    /// Same pattern for the entry list at 10848, whose flag byte is at 10848 + 3844 = 14692 and
    /// count at +3840.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ClearFirstEntryList(WiFiStatus.Status* d)
    {
        bool flag1 = (~(*((byte*)d + 14692) >> 2) & 1) != 0;
        byte* flags = (byte*)d + 10848 + 3844;
        byte b = *flags;
        if ((b & 4u) == 0)
        {
            *(sbyte*)flags = (sbyte)(b | 6);
        }
        *(int*)((byte*)d + 10848 + 3840) = 0;
        return flag1;
    }

    /// <summary>
    /// Entry list at 14696, with its flag byte at 14696 + 3844 = 18540.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ClearSecondEntryList(WiFiStatus.Status* d)
    {
        bool flag1 = (~(*((byte*)d + 18540) >> 2) & 1) != 0;
        byte* flags = (byte*)d + 14696 + 3844;
        byte b = *flags;
        if ((b & 4u) == 0)
        {
            *(sbyte*)flags = (sbyte)(b | 6);
        }
        *(int*)((byte*)d + 14696 + 3840) = 0;
        return flag1;
    }

    /// <summary>
    /// Entry list at 5968, with its flag byte at 5968 + 3844 = 9812.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ClearThirdEntryList(WiFiStatus.Status* d)
    {
        bool flag1 = (~(*((byte*)d + 9812) >> 2) & 1) != 0;
        byte* flags = (byte*)d + 5968 + 3844;
        byte b = *flags;
        if ((b & 4u) == 0)
        {
            *(sbyte*)flags = (sbyte)(b | 6);
        }
        *(int*)((byte*)d + 5968 + 3840) = 0;
        return flag1;
    }

    /// <summary>
    /// Double list at 18544, with its flag byte at 18544 + 1028 = 19572.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ClearAdjacentChRssiSpectrumList(WiFiStatus.Status* d)
    {
        bool flag1 = (~(*((byte*)d + 19572) >> 2) & 1) != 0;
        byte* flags = (byte*)d + 18544 + 1028;
        byte b = *flags;
        if ((b & 4u) == 0)
        {
            *(sbyte*)flags = (sbyte)(b | 6);
        }
        *(int*)((byte*)d + 18544 + 1024) = 0;
        return flag1;
    }

    /// <summary>
    /// Int list at 5448, with its flag byte at 5448 + 516 = 5964.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ClearIntList(WiFiStatus.Status* d)
    {
        bool flag1 = (~(*((byte*)d + 5964) >> 2) & 1) != 0;
        byte* flags = (byte*)d + 5448 + 516;
        byte b = *flags;
        if ((b & 4u) == 0)
        {
            *(sbyte*)flags = (sbyte)(b | 6);
        }
        *(int*)((byte*)d + 5448 + 512) = 0;
        return flag1;
    }

    /// <summary>
    /// The double at 5432 has its flag byte at 5440. Returns whether it was valid before the call;
    /// InvalidateDouble then makes the same check again.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ClearDoubleValue(WiFiStatus.Status* d)
    {
        bool flag1 = (~(*((byte*)d + 5440) >> 2) & 1) != 0;
        InvalidateDouble((ap*)((byte*)d + 5432));
        return flag1;
    }

    /// <summary>
    /// Bit 8 marks a pending reset: if it is set, the value is invalidated and bit 8 is cleared
    /// (247 = ~8). The changed bit 2 is then cleared unconditionally (253 = ~2), so an invalidated
    /// value ends with flags 4. Example: flags 10 (8|2) become 14 after invalidation, 6 after
    /// clearing bit 8, then 4.
    /// </summary>
    internal unsafe static void ClearDoubleFlags(ap* d)
    {
        if ((*((byte*)d + 8) & 8) != 0)
        {
            InvalidateDouble(d);
            *(sbyte*)((byte*)d + 8) = (sbyte)(*((byte*)d + 8) & 247);
        }
        *(sbyte*)((byte*)d + 8) = (sbyte)(*((byte*)d + 8) & 253);
    }

    /// <summary>
    /// Returns true only when this call turns the value from valid to invalid. It sets bits 4 and 2
    /// together (| 6) so the next change-flag pass sees the change. An already invalid value is
    /// left untouched and false is returned, and the double itself is never cleared.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool InvalidateDouble(ap* d)
    {
        byte b0 = *((byte*)d + 8);
        bool flag;
        if ((b0 & 4u) != 0)
        {
            flag = false;
        }
        else
        {
            flag = true;
            *(sbyte*)((byte*)d + 8) = (sbyte)(b0 | 6);
        }
        return flag;
    }

    /// <summary>
    /// Does what ClearDoubleFlags does, for an int whose flag byte follows its 4-byte value.
    /// </summary>
    internal unsafe static void ClearIntFlags(aq* d)
    {
        if ((*((byte*)d + 4) & 8) != 0)
        {
            InvalidateInt(d);
            *(sbyte*)((byte*)d + 4) = (sbyte)(*((byte*)d + 4) & 247);
        }
        *(sbyte*)((byte*)d + 4) = (sbyte)(*((byte*)d + 4) & 253);
    }

    /// <summary>
    /// The InvalidateXxx methods share the rule of InvalidateDouble and differ only in where the
    /// flag byte sits: offset 4 here and for floats and uint values, 1 for bytes and small values,
    /// 17 for InvalidateAddress and 16 for InvalidateLongAddress.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool InvalidateInt(aq* d)
    {
        byte b0 = *((byte*)d + 4);
        bool flag;
        if ((b0 & 4u) != 0)
        {
            flag = false;
        }
        else
        {
            flag = true;
            *(sbyte*)((byte*)d + 4) = (sbyte)(b0 | 6);
        }
        return flag;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool InvalidateByte(ar* d)
    {
        byte b0 = *((byte*)d + 1);
        bool flag;
        if ((b0 & 4u) != 0)
        {
            flag = false;
        }
        else
        {
            flag = true;
            *(sbyte*)((byte*)d + 1) = (sbyte)(b0 | 6);
        }
        return flag;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool InvalidateSmallValue(aw* d)
    {
        byte b0 = *((byte*)d + 1);
        bool flag;
        if ((b0 & 4u) != 0)
        {
            flag = false;
        }
        else
        {
            flag = true;
            *(sbyte*)((byte*)d + 1) = (sbyte)(b0 | 6);
        }
        return flag;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool InvalidateFloat(ax* d)
    {
        byte b0 = *((byte*)d + 4);
        bool flag;
        if ((b0 & 4u) != 0)
        {
            flag = false;
        }
        else
        {
            flag = true;
            *(sbyte*)((byte*)d + 4) = (sbyte)(b0 | 6);
        }
        return flag;
    }

    /// <summary>
    /// The countdown from 19 to 0 inclusive runs 20 times and zeroes 20 pairs of 16-bit values (80
    /// bytes). The count at 80 is then set to 0 and the list flag at 84 to 4.
    /// </summary>
    internal unsafe static dt* ConstructShortPairList(dt* d)
    {
        int num = 19;
        void* voidPointer = (void*)d;
        do
        {
            *(short*)voidPointer = 0;
            *(short*)((byte*)voidPointer + 2) = 0;
            voidPointer = (void*)((byte*)voidPointer + 2 * 2);
            --num;
        }
        while (num >= 0);
        *(int*)((byte*)d + 80) = 0;
        *(sbyte*)((byte*)d + 84) = 4;
        return d;
    }

    /// <summary>
    /// Zeroes 60 pairs (59 down to 0) filling 240 bytes, with the count at 240 and the flag at 244.
    /// </summary>
    internal unsafe static du* ConstructLongShortPairList(du* d)
    {
        int num = 59;
        void* voidPointer = (void*)d;
        do
        {
            *(short*)voidPointer = 0;
            *(short*)((byte*)voidPointer + 2) = 0;
            voidPointer = (void*)((byte*)voidPointer + 2 * 2);
            --num;
        }
        while (num >= 0);
        *(int*)((byte*)d + 240) = 0;
        *(sbyte*)((byte*)d + 244) = 4;
        return d;
    }

    /// <summary>
    /// Zeroes twelve 16-bit slots (24 bytes), with the count at 24 and the flag at 28.
    /// </summary>
    internal unsafe static dv* ConstructShortArray(dv* d)
    {
        *(short*)d = 0;
        *(short*)((byte*)d + 2) = 0;
        *(short*)((byte*)d + 4) = 0;
        *(short*)((byte*)d + 6) = 0;
        *(short*)((byte*)d + 8) = 0;
        *(short*)((byte*)d + 10) = 0;
        *(short*)((byte*)d + 12) = 0;
        *(short*)((byte*)d + 14) = 0;
        *(short*)((byte*)d + 16) = 0;
        *(short*)((byte*)d + 18) = 0;
        *(short*)((byte*)d + 20) = 0;
        *(short*)((byte*)d + 22) = 0;
        *(int*)((byte*)d + 24) = 0;
        *(sbyte*)((byte*)d + 28) = 4;
        return d;
    }

    /// <summary>
    /// Builds 32 entries of 80 bytes (31 down to 0). entryFlags starts at byte 76 of the first
    /// entry, so each entry has its word at 72 zeroed and flag 4 set at 76. The array's own count
    /// sits at 32 × 80 = 2560.
    /// </summary>
    internal unsafe static dw* ConstructEntryArray(dw* d)
    {
        int num = 31;
        byte* entryFlags = (byte*)d + 76;
        do
        {
            *(int*)(entryFlags - 4) = 0;
            *(sbyte*)entryFlags = 4;
            entryFlags += 80;
            --num;
        }
        while (num >= 0);
        *(int*)((byte*)d + 2560) = 0;
        *(sbyte*)((byte*)d + 2564) = 4;
        return d;
    }

    /// <summary>
    /// Builds 11 contexts (10 down to 0) of 148 bytes each, 1628 bytes in all, then sets the count
    /// at 1628 and the flag at 1632.
    /// </summary>
    internal unsafe static dx* ConstructPdpContextList(dx* d)
    {
        void* voidPointer = (void*)d;
        int num = 10;
        do
        {
            ConstructPdpContext((UmtsStatus_PdpContext*)voidPointer);
            voidPointer = (void*)((byte*)voidPointer + 148);
            --num;
        }
        while (num >= 0);
        *(int*)((byte*)d + 1628) = 0;
        *(sbyte*)((byte*)d + 1632) = (sbyte)(4u);
        return d;
    }

    /// <summary>
    /// Builds 64 items of 8 bytes, each with value 0 and flag 4 at +4; the count is at 512 and the
    /// flag at 516.
    /// </summary>
    internal unsafe static dy* ConstructIntList(dy* d)
    {
        int num = 63;
        void* voidPointer = (void*)d;
        do
        {
            *(int*)voidPointer = 0;
            *(sbyte*)((byte*)voidPointer + 4) = 4;
            voidPointer = (void*)((byte*)voidPointer + 8);
            --num;
        }
        while (num >= 0);
        *(int*)((byte*)d + 512) = 0;
        *(sbyte*)((byte*)d + 516) = 4;
        return d;
    }

    /// <summary>
    /// For an in-range index on a valid list, marks the list changed and valid (b2 &amp; 249 clears
    /// bits 2 and 4, then | 2 sets bit 2) and returns that item. Any other call, including one on
    /// an invalid list, returns the last slot at 63 × 8 = 504 without touching the flags. Example:
    /// count 3 and index 5 return offset 504.
    /// </summary>
    internal unsafe static aq* GetIntListItem(dy* d, uint index)
    {
        if ((index < (uint)(*(int*)((byte*)d + 512))))
        {
            byte b2 = *((byte*)d + 516);
            if ((b2 & 4u) == 0)
            {
                *(sbyte*)((byte*)d + 516) = (sbyte)(b2 & 249 | 2);
                return (aq*)((byte*)d + index * 8u);
            }
        }
        return (aq*)((byte*)d + 504);
    }

    /// <summary>
    /// If bit 8 is set, the list is invalidated (if it was valid), emptied, and bit 8 is cleared;
    /// otherwise only the changed bit 2 is cleared. The items are not touched here.
    /// </summary>
    internal unsafe static void ResetIntList(dy* d)
    {
        byte b2 = *((byte*)d + 516);
        if ((b2 & 8u) != 0u)
        {
            if ((b2 & 4u) == 0)
            {
                *(sbyte*)((byte*)d + 516) = (sbyte)(b2 | 6);
            }
            *(int*)((byte*)d + 512) = 0;
            *(sbyte*)((byte*)d + 516) = (sbyte)(*((byte*)d + 516) & 247);
        }
        else
        {
            *(sbyte*)((byte*)d + 516) = (sbyte)(b2 & 253);
        }
    }

    /// <summary>
    /// Builds 64 entries of 60 bytes. entryFlags starts at 56, so each entry's word at 52 gets 0
    /// and its flag at 56 gets 4. The list count is at 3840 and its flag at 3844.
    /// </summary>
    internal unsafe static dz* ConstructEntryList(dz* d)
    {
        int num = 63;
        byte* entryFlags = (byte*)d + 56;
        do
        {
            *(int*)(entryFlags - 4) = 0;
            *(sbyte*)entryFlags = 4;
            entryFlags += 60;
            --num;
        }
        while (num >= 0);
        *(int*)((byte*)d + 3840) = 0;
        *(sbyte*)((byte*)d + 3844) = 4;
        return d;
    }

    /// <summary>
    /// Same rule as GetIntListItem, with 60-byte entries; the fallback is the last entry at 63 × 60
    /// = 3780.
    /// </summary>
    internal unsafe static ea* GetEntryListItem(dz* d, uint index)
    {
        if ((index < (uint)(*(int*)((byte*)d + 3840))))
        {
            byte b2 = *((byte*)d + 3844);
            if ((b2 & 4u) == 0)
            {
                *(sbyte*)((byte*)d + 3844) = (sbyte)(b2 & 249 | 2);
                return (ea*)((byte*)d + index * 60u);
            }
        }
        return (ea*)((byte*)d + 3780);
    }

    /// <summary>
    /// Same bit-8 rule as ResetIntList, applied to the flag byte at 3844.
    /// </summary>
    internal unsafe static void ResetEntryList(dz* d)
    {
        byte b2 = *((byte*)d + 3844);
        if ((b2 & 8u) != 0u)
        {
            if ((b2 & 4u) == 0)
            {
                *(sbyte*)((byte*)d + 3844) = (sbyte)(b2 | 6);
            }
            *(int*)((byte*)d + 3840) = 0;
            *(sbyte*)((byte*)d + 3844) = (sbyte)(*((byte*)d + 3844) & 247);
        }
        else
        {
            *(sbyte*)((byte*)d + 3844) = (sbyte)(b2 & 253);
        }
    }

    /// <summary>
    /// Builds 64 items of 16 bytes, each a double 0 with flag 4 at +8; the count is at 1024 and the
    /// flag at 1028.
    /// </summary>
    internal unsafe static ds* ConstructDoubleList(ds* d)
    {
        int num = 63;
        void* voidPointer = (void*)d;
        do
        {
            *(double*)voidPointer = 0.0;
            *(sbyte*)((byte*)voidPointer + 8) = 4;
            voidPointer = (void*)((byte*)voidPointer + 16);
            --num;
        }
        while (num >= 0);
        *(int*)((byte*)d + 1024) = 0;
        *(sbyte*)((byte*)d + 1028) = 4;
        return d;
    }

    /// <summary>
    /// Same rule with 16-byte items; the fallback is the last item at 63 × 16 = 1008.
    /// </summary>
    internal unsafe static ap* GetDoubleListItem(ds* d, uint index)
    {
        if ((index < (uint)(*(int*)((byte*)d + 1024))))
        {
            byte b2 = *((byte*)d + 1028);
            if ((b2 & 4u) == 0)
            {
                *(sbyte*)((byte*)d + 1028) = (sbyte)(b2 & 249 | 2);
                return (ap*)((byte*)d + index * 16u);
            }
        }
        return (ap*)((byte*)d + 1008);
    }

    internal unsafe static void ResetDoubleList(ds* d)
    {
        byte b2 = *((byte*)d + 1028);
        if ((b2 & 8u) != 0u)
        {
            if ((b2 & 4u) == 0)
            {
                *(sbyte*)((byte*)d + 1028) = (sbyte)(b2 | 6);
            }
            *(int*)((byte*)d + 1024) = 0;
            *(sbyte*)((byte*)d + 1028) = (sbyte)(*((byte*)d + 1028) & 247);
        }
        else
        {
            *(sbyte*)((byte*)d + 1028) = (sbyte)(b2 & 253);
        }
    }

    /// <summary>
    /// Starts invalid (value 0, flag 4), then asks the information element for the key in the given
    /// unit. A value found is stored with flag 2, valid and changed. A null result leaves the value
    /// invalid; the flag is already 4, so InvalidateDouble changes nothing.
    /// </summary>
    internal unsafe static ap* ConstructDoubleFromIe(ap* d, NORRIRA.Domain.Refinement.InformationElement ie, int key, NORRIRA.DataModel.Unit unit)
    {
        *(double*)d = 0.0;
        *(sbyte*)((byte*)d + 8) = 4;
        double? num = ie.ToDouble(key, unit);
        if (num.HasValue)
        {
            *(double*)d = num.Value;
            *(sbyte*)((byte*)d + 8) = 2;
        }
        else
        {
            InvalidateDouble(d);
        }
        return d;
    }

    /// <summary>
    /// Does the same through ToInt32, with the same flags.
    /// </summary>
    internal unsafe static aq* ConstructIntFromIe(aq* d, NORRIRA.Domain.Refinement.InformationElement ie, int key, NORRIRA.DataModel.Unit unit)
    {
        *(int*)d = 0;
        *(sbyte*)((byte*)d + 4) = 4;
        int? num = ie.ToInt32(key, unit);
        if (num.HasValue)
        {
            *(int*)d = num.Value;
            *(sbyte*)((byte*)d + 4) = 2;
        }
        else
        {
            InvalidateInt(d);
        }
        return d;
    }

    /// <summary>
    /// Applies the bit-8 rule of ResetIntList to one text entry, whose length is at 52 and flag
    /// byte at 56.
    /// </summary>
    internal unsafe static void ResetText(ea* d)
    {
        byte b2 = *((byte*)d + 56);
        if ((b2 & 8u) != 0u)
        {
            if ((b2 & 4u) == 0)
            {
                *(sbyte*)((byte*)d + 56) = (sbyte)(b2 | 6);
            }
            *(int*)((byte*)d + 52) = 0;
            *(sbyte*)((byte*)d + 56) = (sbyte)(*((byte*)d + 56) & 247);
        }
        else
        {
            *(sbyte*)((byte*)d + 56) = (sbyte)(b2 & 253);
        }
    }

    /// <summary>
    /// Two texts are equal only if their lengths and whole flag bytes match. Valid texts are then
    /// compared character by character up to the length, while two invalid texts with equal flags
    /// count as equal whatever they contain. Example: "ab" and "ab" with flags 2 and 2 are equal,
    /// but the same texts with flags 2 and 0 are not.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool TextEquals(ea* l, ea* r)
    {
        uint leftLength = (uint)(*(int*)((byte*)l + 52));
        uint rightLength = (uint)(*(int*)((byte*)r + 52));
        if (leftLength == rightLength)
        {
            byte leftFlags = *((byte*)l + 56);
            byte rightFlags = *((byte*)r + 56);
            if (leftFlags == rightFlags)
            {
                if ((leftFlags & 4) == 0)
                {
                    for (uint index = 0u; index < leftLength; index++)
                    {
                        sbyte* leftChar;
                        if (index < leftLength)
                        {
                            leftChar = (sbyte*)l + index;
                        }
                        else
                        {
                            leftChar = (sbyte*)l + 49;
                        }
                        sbyte* rightChar;
                        if (index < rightLength && (rightFlags & 4) == 0)
                        {
                            rightChar = (sbyte*)r + index;
                        }
                        else
                        {
                            rightChar = (sbyte*)r + 49;
                        }
                        if (*leftChar != *rightChar)
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Copies the two 4-byte words of the pair; the third argument is ignored.
    /// </summary>
    internal unsafe static std.eb* CopyPair(std.eb* d, std.eb* _Right, void** __unnamed001)
    {
        *(int*)d = *(int*)_Right;
        *(int*)((byte*)d + 4) = *(int*)((byte*)_Right + 4);
        return d;
    }

    /// <summary>
    /// Inserts one element into a text of at most 50 characters and reports whether it did. Index
    /// -1 appends at the current length through xu, and fails when 50 characters are already
    /// stored.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool InsertText(ea* d, sbyte* elem, int index)
    {
        if ((index == -1))
        {
            uint num6 = (uint)(*(int*)((byte*)d + 52));
            if ((num6 >= 50u))
            {
                return false;
            }
            xu(d, elem, num6);
            return true;
        }
        // An explicit index must be below 50. If it lies past the current length, xk is called
        // with it first. The length then grows by one, capped at 50. Characters from the last
        // position that can hold one (at most 49) down to the index shift one place right, and
        // then xu writes at the index.
        if ((index < 50))
        {
            if ((uint)index > (uint)(*(int*)((byte*)d + 52)))
            {
                xk(d, (uint)index);
            }
            uint num4 = (uint)(*(int*)((byte*)d + 52));
            if ((num4 < 50u))
            {
                *(int*)((byte*)d + 52) = (int)((num4 + 1u));
            }
            uint num5 = (uint)(*(int*)((byte*)d + 52));
            uint num3;
            if ((num5 >= 49u))
            {
                num3 = 49u;
            }
            else
            {
                num3 = num5;
            }
            // Example: with length 3 holding "abc", inserting at 1 raises the length to 4 and num
            // starts at 4. The loop copies positions 3, 2 and 1 into 4, 3 and 2 and stops at num
            // 1, which leaves position 1 free for xu.
            uint num = num3;
            if (num3 > (uint)index)
            {
                do
                {
                    *((sbyte*)d + num) = *((sbyte*)d + num - 1);
                    num--;
                }
                while (num > ((uint)index));
            }
            xu(d, elem, (uint)index);
            return true;
        }
        return false;
    }

    /// <summary>
    /// Calls xw on triples of positions around _Mid. Spans of more than 40 elements use three
    /// spread-out triples with step (span + 1) / 8 and then their three middles; smaller spans use
    /// _First, _Mid and _Last directly. Example: a span of 80 gives step 10, triples starting at
    /// _First, _Mid - 10 and _Last - 20, then _First + 10, _Mid and _Last - 10.
    /// </summary>
    internal unsafe static void Median(byte* _First, byte* _Mid, byte* _Last, CompareByValuesFromStatusArray _Pred)
    {
        int num4 = (int)((_Last - _First));
        if (40 < num4)
        {
            uint num2 = (uint)((num4 + 1) / 8);
            xw(_First, _First + num2, _First + num2 * 2u, _Pred);
            xw(_Mid - num2, _Mid, _Mid + num2, _Pred);
            byte* upper = _Last - num2;
            xw(_Last - num2 * 2u, upper, _Last, _Pred);
            xw(_First + num2, _Mid, upper, _Pred);
        }
        else
        {
            xw(_First, _Mid, _Last, _Pred);
        }
    }

    /// <summary>
    /// Returns false while the recorded reason is 0 or 1, the loader's process-detach and
    /// process-attach notifications. uint.MaxValue and every other value give true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsSafeDllMainReason()
    {
        bool flag;
        if (__native_dllmain_reason == uint.MaxValue)
        {
            flag = true;
        }
        else
        {
            flag = __native_dllmain_reason != 1u && __native_dllmain_reason != 0u;
        }
        return flag;
    }

    /// <summary>
    /// Wraps both the failure that stopped loading and the one that followed during cleanup, so
    /// neither is lost.
    /// </summary>
    internal static void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException)
    {
        throw new ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    internal static void ThrowModuleLoadException(string errorMessage)
    {
        throw new ModuleLoadException(errorMessage);
    }

    internal static void ThrowModuleLoadException(string errorMessage, Exception innerException)
    {
        throw new ModuleLoadException(errorMessage, innerException);
    }

    /// <summary>
    /// Passes the handler to _ModuleUninitializer; InitializeUninitializer uses this to attach
    /// DomainUnload.
    /// </summary>
    internal static void RegisterUnloadHandler(EventHandler handler)
    {
        _ModuleUninitializer.AddHandler(handler);
    }

    /// <summary>
    /// Rebuilds a managed Guid from the native layout: a 32-bit field at 0, two 16-bit fields at 4
    /// and 6, and eight single bytes at 8 to 15, read in the byte order of the process.
    /// </summary>
    [SecuritySafeCritical()]
    internal unsafe static Guid ToGuid(_GUID* guid)
    {
        Guid guid2 = new Guid((uint)(*(int*)(nint)guid), (ushort)(*(short*)(nint)((byte*)guid + 4)), (ushort)(*(short*)(nint)((byte*)guid + 6)), (byte)(*(sbyte*)(nint)((byte*)guid + 8)), (byte)(*(sbyte*)(nint)((byte*)guid + 9)), (byte)(*(sbyte*)(nint)((byte*)guid + 10)), (byte)(*(sbyte*)(nint)((byte*)guid + 11)), (byte)(*(sbyte*)(nint)((byte*)guid + 12)), (byte)(*(sbyte*)(nint)((byte*)guid + 13)), (byte)(*(sbyte*)(nint)((byte*)guid + 14)), (byte)(*(sbyte*)(nint)((byte*)guid + 15)));
        return guid2;
    }

    /// <summary>
    /// Returns 0 whatever cookie holds.
    /// </summary>
    [SecuritySafeCritical()]
    internal unsafe static int KeepAliveCookie(void* cookie)
    {
        GC.KeepAlive(2147483647);
        return 0;
    }

    /// <summary>
    /// True when either of two conditions holds: yo() with oo clear, or yp() with oq clear while
    /// the native startup state is still 0.
    /// </summary>
    [SecuritySafeCritical()]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ShouldInitialize()
    {
        return (yo() && !oo) || (yp() && !oq && (int)__native_startup_state == 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool GetStartupFlag()
    {
        return op;
    }

    /// <summary>
    /// Each Reset method puts one lifecycle field from the top of the class back to its starting
    /// value: 0, false or NotStarted.
    /// </summary>
    internal static void ResetInitialized()
    {
        initialized = 0;
    }

    internal static void ResetUninitialized()
    {
        uninitialized = 0;
    }

    internal static void ResetIsDefaultDomain()
    {
        isDefaultDomain = false;
    }

    internal static void ResetPerProcessState()
    {
        perProcessInitState = Progress.State.NotStarted;
    }

    internal static void ResetNativeState()
    {
        nativeInitState = Progress.State.NotStarted;
    }

    internal static void ResetPerAppDomainState()
    {
        perAppDomainInitState = Progress.State.NotStarted;
    }

    internal static void ResetVtablesState()
    {
        vtablesInitState = Progress.State.NotStarted;
    }

    [SecurityCritical()]
    internal unsafe static void InitializeDefaultDomain(LanguageSupport* d)
    {
        // Updates the handle's message before ys runs, so a failure reported through
        // GetHandleTarget carries the default-domain text.
        SetHandleTarget((ec*)(nint)d, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        ys();
    }

    [SecurityCritical()]
    [DebuggerStepThrough()]
    internal unsafe static void InitializeUninitializer(LanguageSupport* d)
    {
        // Sets the failure message for this step, then attaches DomainUnload as an unload handler.
        SetHandleTarget((ec*)d, "The C++ module failed to load during registration for the unload events.\n");
        RegisterUnloadHandler(DomainUnload);
    }

    [SecurityCritical()]
    internal static void RunAppExitCallback()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// Runs the exit callback and clears oo. If ov was set, it also runs _cexit, marks native
    /// startup as uninitialized and clears ov. It clears oq last, returns 0 and ignores cookie.
    /// </summary>
    [SecurityCritical()]
    internal unsafe static int ExitCallback(void* cookie)
    {
        _exit_callback();
        oo = false;
        if (ov)
        {
            _cexit();
            __native_startup_state = __enative_startup_state.__uninitialized;
            ov = false;
        }
        oq = false;
        return 0;
    }

    /// <summary>
    /// Does its work at most once. Nothing happens unless initialized is nonzero, and the exchange
    /// on uninitialized lets only the first caller through. os is decremented before the appdomain
    /// exit callback runs, and zj runs only when that decrement reached 0.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [PrePrepareMethod()]
    [SecurityCritical()]
    internal static void DomainUnload(object source, EventArgs arguments)
    {
        if ((initialized == 0 || Interlocked.Exchange(ref uninitialized, 1) != 0))
        {
            return;
        }
        byte b1 = (byte)((Interlocked.Decrement(ref os) == 0) ? 1u : 0u);
        RunAppExitCallback();
        if (!(b1 != 0))
        {
            return;
        }
        zj();
    }

    /// <summary>
    /// Undoes a failed Initialize with the same counting-down steps as DomainUnload. Any exception
    /// raised here is rethrown as a nested module-load exception, with innerException as the
    /// original failure.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical()]
    [DebuggerStepThrough()]
    internal unsafe static void Cleanup(LanguageSupport* d, Exception innerException)
    {
        try
        {
            byte b1 = (byte)((Interlocked.Decrement(ref os) == 0) ? 1u : 0u);
            RunAppExitCallback();
            if (!(b1 != 0))
            {
                return;
            }
            zj();
        }
        catch (Exception exception)
        {
            ThrowNestedModuleLoadException(innerException, exception);
        }
    }

    /// <summary>
    /// Allocates a GCHandle in the first word of d; the later steps keep their failure message in
    /// it.
    /// </summary>
    [SecurityCritical()]
    internal unsafe static LanguageSupport* ConstructLanguageSupport(LanguageSupport* d)
    {
        AllocateHandle((ec*)(nint)d);
        return d;
    }

    [SecurityCritical()]
    internal unsafe static void DestroyLanguageSupport(LanguageSupport* d)
    {
        FreeHandle((ec*)(nint)d);
    }

    /// <summary>
    /// Sets a generic failure message, counts the module in, then calls zg. The increment and
    /// registered = true sit in a finally block inside a constrained region, so a thread abort
    /// cannot separate them. registered is therefore true exactly when os was incremented, and
    /// Cleanup decrements only after a matching increment.
    /// </summary>
    [SecurityCritical()]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [DebuggerStepThrough()]
    internal unsafe static void Initialize(LanguageSupport* d)
    {
        bool registered = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            SetHandleTarget((ec*)(nint)d, "The C++ module failed to load.\n");
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref os);
                registered = true;
            }
            zg(d);
        }
        catch (Exception exception)
        {
            if (registered)
            {
                Cleanup(d, exception);
            }
            // The message comes from the handle, so it is the text from whichever step last called
            // SetHandleTarget, not necessarily the generic one set above.
            ThrowModuleLoadException(GetHandleTarget((ec*)(nint)d), exception);
        }
    }

    [SecuritySafeCritical()]
    [DebuggerStepThrough()]
    internal unsafe static ec* AllocateHandle(ec* d)
    {
        // Allocates a handle with no target and stores it as a 32-bit value in the first word.
        // SetHandleTarget and GetHandleTarget rebuild the GCHandle from that word, and FreeHandle
        // releases it and zeroes the word.
        IntPtr value = (IntPtr)GCHandle.Alloc(null);
        *(int*)d = (int)value.ToPointer();
        return d;
    }

    [SecurityCritical()]
    [DebuggerStepThrough()]
    internal unsafe static void FreeHandle(ec* d)
    {
        IntPtr value = new IntPtr(*(int*)d);
        GCHandle gCHandle = (GCHandle)value;
        gCHandle.Free();
        *(int*)d = 0;
    }

    [SecurityCritical()]
    [DebuggerStepThrough()]
    internal unsafe static ec* SetHandleTarget(ec* d, string t)
    {
        IntPtr value = new IntPtr(*(int*)d);
        GCHandle gCHandle = (GCHandle)value;
        gCHandle.Target = t;
        return d;
    }

    /// <summary>
    /// The cast throws InvalidCastException if the target is not a string; a null target gives
    /// null.
    /// </summary>
    [SecuritySafeCritical()]
    internal unsafe static string GetHandleTarget(ec* d)
    {
        IntPtr value = new IntPtr(*(int*)d);
        GCHandle gCHandle = (GCHandle)value;
        return (string)gCHandle.Target;
    }

    /// <summary>
    /// Returns the GCHandle boxed as a ValueType, or null when no handle pointer is stored.
    /// </summary>
    [SecurityCritical()]
    [DebuggerStepThrough()]
    internal unsafe static ValueType GetLockHandle()
    {
        if (lockHandle != null)
        {
            IntPtr value = new IntPtr(lockHandle);
            return (ValueType)GCHandle.FromIntPtr(value);
        }
        return null;
    }

    [SecurityCritical()]
    [DebuggerStepThrough()]
    internal unsafe static void SetLockObject(object value)
    {
        // Clears the stored pointer before calling zw with value.
        lockHandle = null;
        zw(value);
    }

    [SecuritySafeCritical()]
    [DebuggerStepThrough()]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsLockInitialized()
    {
        return zx() != null;
    }

    /// <summary>
    /// Creates a new lock object only when none exists and restarts the count at 0, then counts one
    /// more reference. Example: the first call gives count 1 and a second gives 2; two
    /// ReleaseLockReference calls bring it back to 0.
    /// </summary>
    [DebuggerStepThrough()]
    [SecurityCritical()]
    internal static void AddLockReference()
    {
        if (!IsLockInitialized())
        {
            SetLockObject(new object());
            lockRefCount = 0;
        }
        lockRefCount++;
    }

    [SecurityCritical()]
    [DebuggerStepThrough()]
    internal static void ReleaseLockReference()
    {
        lockRefCount--;
        if (lockRefCount == 0)
        {
            // Called only when the count has just dropped to 0.
            zy();
        }
    }

    /// <summary>
    /// Blocks until this thread owns the monitor on the object from zx(). Each EnterLock must be
    /// matched by an ExitLock on the same thread.
    /// </summary>
    [DebuggerStepThrough()]
    [SecurityCritical()]
    internal static void EnterLock()
    {
        Monitor.Enter(zx());
    }

    [DebuggerStepThrough()]
    [SecurityCritical()]
    internal static void ExitLock()
    {
        Monitor.Exit(zx());
    }

    /// <summary>
    /// Enters only when a lock exists and reports whether it did, so callers exit only when this
    /// returned true.
    /// </summary>
    [SecurityCritical()]
    [DebuggerStepThrough()]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryEnterLock()
    {
        bool flag = false;
        if (IsLockInitialized())
        {
            EnterLock();
            flag = true;
        }
        return flag;
    }

    [SecurityCritical()]
    [DebuggerStepThrough()]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryExitLock()
    {
        bool flag = false;
        if (IsLockInitialized())
        {
            ExitLock();
            flag = true;
        }
        return flag;
    }

    /// <summary>
    /// Adds a reference and reports whether a lock object now exists. ReleaseLock drops one
    /// reference.
    /// </summary>
    [SecurityCritical()]
    [DebuggerStepThrough()]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool InitializeLock()
    {
        AddLockReference();
        return IsLockInitialized();
    }

    [DebuggerStepThrough()]
    [SecurityCritical()]
    internal static void ReleaseLock()
    {
        ReleaseLockReference();
    }

    /// <summary>
    /// Appends func to an exit-handler array under the module lock. The array is described by
    /// encoded begin and end pointers and a capacity in entries. Returns 0 after a successful
    /// append, and -1 for a null func, when no lock exists, or when memory runs out.
    /// </summary>
    [SecurityCritical()]
    internal unsafe static int _atexit_helper(delegate*<void> func, uint* __pexit_list_size, delegate*<void>** __ponexitend_e, delegate*<void>** __ponexitbegin_e)
    {
        delegate*<void> registered = null;
        if (func == null)
        {
            return -1;
        }
        if (TryEnterLock())
        {
            try
            {
                try
                {
                    delegate*<void>* ponexitbegin_e = (delegate*<void>*)DecodePointer(*__ponexitbegin_e);
                    delegate*<void>* ponexitend_e = (delegate*<void>*)DecodePointer(*__ponexitend_e);
                    // Entries are 4-byte pointers, so num4 >> 2 is the number of entries in use.
                    // The array grows when that count reaches the capacity. Example: capacity 32
                    // with 32 entries used gives 31 < 32, so it grows.
                    int num4 = (int)((byte*)ponexitend_e - (byte*)ponexitbegin_e);
                    if ((*__pexit_list_size - 1u) < (uint)(num4 >> 2))
                    {
                        try
                        {
                            // Growth adds min(capacity, 512) entries: num3 is the current size in
                            // bytes and num2 the same size capped at 2048 bytes. Example: capacity
                            // 32 reallocates to 256 bytes and becomes 64; capacity 1000
                            // reallocates to 4000 + 2048 = 6048 bytes and becomes 1512.
                            uint num3 = *__pexit_list_size * 4u;
                            uint num2;
                            if (num3 < 2048u)
                            {
                                num2 = num3;
                            }
                            else
                            {
                                num2 = 2048u;
                            }
                            IntPtr ptr = Marshal.ReAllocHGlobal(new IntPtr(ponexitbegin_e), new IntPtr((int)(num3 + num2)));
                            // Rebuilds the end pointer from the same byte offset num4, because
                            // ReAllocHGlobal may move the block.
                            ponexitend_e = (delegate*<void>*)((byte*)ptr.ToPointer() + num4);
                            ponexitbegin_e = (delegate*<void>*)ptr.ToPointer();
                            uint size = *__pexit_list_size;
                            uint growth;
                            if (512u < size)
                            {
                                growth = 512u;
                            }
                            else
                            {
                                growth = size;
                            }
                            *__pexit_list_size = size + growth;
                        }
                        catch (OutOfMemoryException)
                        {
                            // If the larger reallocation throws OutOfMemoryException, a smaller
                            // one is tried and the capacity is raised by 4. If that also throws,
                            // the outer handler swallows it and the function returns -1.
                            IntPtr ptr = Marshal.ReAllocHGlobal(new IntPtr(ponexitbegin_e), new IntPtr((int)(*__pexit_list_size * 4u + 8u)));
                            ponexitend_e = (delegate*<void>*)((byte*)ptr.ToPointer() + ((byte*)ponexitend_e - (byte*)ponexitbegin_e));
                            ponexitbegin_e = (delegate*<void>*)ptr.ToPointer();
                            *__pexit_list_size = *__pexit_list_size + 4u;
                        }
                    }
                    *ponexitend_e = func;
                    // The handler now sits at the old end. The end advances by one 4-byte entry,
                    // and both pointers are encoded and stored again.
                    ponexitend_e = (delegate*<void>*)((byte*)ponexitend_e + 4);
                    registered = func;
                    *__ponexitbegin_e = (delegate*<void>*)EncodePointer(ponexitbegin_e);
                    *__ponexitend_e = (delegate*<void>*)EncodePointer(ponexitend_e);
                }
                catch (OutOfMemoryException)
                {
                }
            }
            finally
            {
                // The lock is released even if something inside throws.
                TryExitLock();
            }
            if (registered != null)
            {
                return 0;
            }
        }
        return -1;
    }

    [DebuggerStepThrough()]
    [SecurityCritical()]
    internal unsafe static int _initatexit_m()
    {
        // Sets up the module exit list: a 128-byte block holds 32 entries, the begin and end
        // pointers start equal and encoded in pa and pb, and oz records the capacity. Returns 1
        // only when the lock exists; otherwise nothing is allocated and 0 is returned.
        int result = 0;
        if (InitializeLock())
        {
            IntPtr ptrPointer = Marshal.AllocHGlobal(128);
            pa = (delegate*<void>*)EncodePointer(ptrPointer.ToPointer());
            pb = pa;
            oz = 32u;
            result = 1;
        }
        return result;
    }

    [DebuggerStepThrough()]
    [SecurityCritical()]
    internal unsafe static int _initatexit_app_domain()
    {
        // Performs the same setup for the appdomain fields at the top, but returns 1 even when no
        // lock exists and nothing was allocated.
        if (InitializeLock())
        {
            IntPtr ptrPointer = Marshal.AllocHGlobal(128);
            __onexitbegin_app_domain = (delegate*<void>*)EncodePointer(ptrPointer.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32u;
        }
        return 1;
    }

    [DebuggerStepThrough()]
    internal static ModuleHandle GetThisModuleHandle()
    {
        return typeof(ThisModule).Module.ModuleHandle;
    }

    [DebuggerStepThrough()]
    [SecurityCritical()]
    internal unsafe static delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
    {
        // Treats the value of methodToken as a metadata token, resolves it in this module and
        // returns the function pointer of the method it names. ResolveMethodHandle throws if the
        // value is not a valid method token for this module.
        ModuleHandle moduleHandle = GetThisModuleHandle();
        RuntimeMethodHandle runtimeMethodHandle = moduleHandle.ResolveMethodHandle((int)methodToken);
        IntPtr functionPointer = runtimeMethodHandle.GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool InvalidateAddress(ay* d)
    {
        // Same rule as InvalidateDouble, with the flag byte at offset 17.
        byte b0 = *((byte*)d + 17);
        bool result;
        if (((uint)b0 & 4u) != 0)
        {
            result = false;
        }
        else
        {
            result = true;
            *(sbyte*)((byte*)d + 17) = (sbyte)(b0 | 6);
        }
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool InvalidateUintValue(az* d)
    {
        byte b0 = *((byte*)d + 4);
        bool result;
        if (((uint)b0 & 4u) != 0)
        {
            result = false;
        }
        else
        {
            result = true;
            *(sbyte*)((byte*)d + 4) = (sbyte)(b0 | 6);
        }
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool InvalidateLongAddress(ba* d)
    {
        byte b0 = *((byte*)d + 16);
        bool result;
        if (((uint)b0 & 4u) != 0)
        {
            result = false;
        }
        else
        {
            result = true;
            *(sbyte*)((byte*)d + 16) = (sbyte)(b0 | 6);
        }
        return result;
    }
}
