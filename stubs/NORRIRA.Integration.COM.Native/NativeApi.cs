// Stand-in for the native half of the mixed-mode NORRIRA.Integration.COM.Mixed assembly: the ATL COM server (module
// and object maps, critical sections, QueryInterface tables, the static module state), the COM variant helpers, the
// std containers behind its records and the Win32 interlocked calls. The part's managed code calls these through
// Module1. Memory comes from the process heap; a module map is a record whose first int is its entry count; critical
// sections are monitors keyed by their address; there are no COM clients, so no interface is found and a dispatch
// reaches no sink.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;
using ATL;
using Containers;
using Dispatch;
using StdLib;

public unsafe class NativeApi
{
    private const int E_NOINTERFACE = unchecked((int)0x80004002);

    private static readonly Dictionary<IntPtr, object> Sections = new Dictionary<IntPtr, object>();
    private static readonly Dictionary<IntPtr, int> AttachedProviders = new Dictionary<IntPtr, int>();
    private static readonly HashSet<IntPtr> CompletedReceivers = new HashSet<IntPtr>();
    private static ModuleState* staticModuleState;
    private static bool flagOne;
    private static bool flagTwo;

    protected NativeApi()
    {
    }

    // The dispatch target of the server's connection point (no client connects here).
    public static DispatchTarget* SharedDispatchTarget;

    public static void* @new(uint size)
    {
        IntPtr block = Marshal.AllocHGlobal((int)size);
        byte* p = (byte*)block;
        for (uint i = 0; i < size; i++)
        {
            p[i] = 0;
        }
        return (void*)block;
    }

    public static void delete(void* block)
    {
        if (block != null)
        {
            Marshal.FreeHGlobal((IntPtr)block);
        }
    }

    public static int InterlockedIncrement(int* value)
    {
        return Interlocked.Increment(ref *value);
    }

    public static int InterlockedDecrement(int* value)
    {
        return Interlocked.Decrement(ref *value);
    }

    public static int InitCriticalSectionSafe(ComBaseHeader* section)
    {
        lock (Sections)
        {
            Sections[(IntPtr)section] = new object();
        }
        return 0;
    }

    private static object Section(void* section)
    {
        lock (Sections)
        {
            object monitor;
            if (!Sections.TryGetValue((IntPtr)section, out monitor))
            {
                monitor = new object();
                Sections[(IntPtr)section] = monitor;
            }
            return monitor;
        }
    }

    public static void EnterCriticalSection(CriticalSection* section)
    {
        Monitor.Enter(Section(section));
    }

    public static void LeaveCriticalSection(CriticalSection* section)
    {
        Monitor.Exit(Section(section));
    }

    public static void DeleteCriticalSection(CriticalSection* section)
    {
        lock (Sections)
        {
            Sections.Remove((IntPtr)section);
        }
    }

    public static int GetSyncState(NestedState* state)
    {
        return *(int*)state;
    }

    public static void ReleaseSyncObject(NestedState* state)
    {
        *(int*)state = 0;
    }

    public static bool IsMapEmpty(ModuleMap* map)
    {
        return *(int*)map == 0;
    }

    public static void ReleaseMapHandle(ModuleMap* map)
    {
        *(int*)map = 0;
    }

    public static bool IsMapEmpty(MapHandle* map)
    {
        return IsMapEmpty((ModuleMap*)map);
    }

    public static void ReleaseMapHandle(MapHandle* map)
    {
        ReleaseMapHandle((ModuleMap*)map);
    }

    public static bool IsMapEmpty(ComMap* map)
    {
        return IsMapEmpty((ModuleMap*)map);
    }

    public static void ReleaseMapHandle(ComMap* map)
    {
        ReleaseMapHandle((ModuleMap*)map);
    }

    public static int QueryInterfaceCore(void* source, ByteSpan* iid, void** result)
    {
        *result = null;
        return E_NOINTERFACE;
    }

    // _com_ptr_t binding of a smart pointer cell: the source offers no interface here, so the cell stays empty.
    public static int BindFlagCell(ComFlagCell* cell, ComIntValue* source)
    {
        *(void**)cell = null;
        return E_NOINTERFACE;
    }

    public static int BindHandleCell(ComHandleCell* cell, ComSourceSpec* source)
    {
        *(void**)cell = null;
        return E_NOINTERFACE;
    }

    public static int BindTakeCell(ComTakeCell* cell, ComIntValue* source)
    {
        *(void**)cell = null;
        return E_NOINTERFACE;
    }

    // A std::string's text is read here as the null-terminated text at its start; zero means equal.
    public static int CompareStrings(NativeString* value, sbyte* text)
    {
        return string.CompareOrdinal(new string((sbyte*)value), new string(text));
    }

    // The BSTR of an ANSI text (SysAllocString of its conversion).
    public static char* GetBlockText(sbyte* text)
    {
        return text == null ? null : (char*)Marshal.StringToBSTR(new string(text));
    }

    // memcpy_s
    public static int CopyBufferSafe(void* destination, uint destinationSize, void* source, uint count)
    {
        Buffer.MemoryCopy(source, destination, destinationSize, count);
        return 0;
    }

    // memcmp of two interface ids: zero when they are equal.
    public static int CompareBytesGreater(ByteSpan* first, ByteSpan* second)
    {
        for (int i = 0; i < 16; i++)
        {
            int difference = ((byte*)first)[i] - ((byte*)second)[i];
            if (difference != 0)
            {
                return difference;
            }
        }
        return 0;
    }

    public static void AssignFirstHandle(ComBufferCore* target, ComBufferCore* source)
    {
        *(void**)target = *(void**)source;
    }

    public static void DestroyContextHolder(NORRIRA.Integration.Common.ContextHolder* holder) { }
    public static void ConfigureHandleSlot(ComObjectBase* slot, bool owned) { }
    public static void ReleaseHandleSlot(ComObjectBase* slot) { }
    public static void ConfigureSequenceFlag(ComSyncBase* sequence, bool flag) { }
    public static void ReleaseSequenceHandle(ComBufferBase* sequence) { }

    public static ModuleState* AfxGetStaticModuleState()
    {
        if (staticModuleState == null)
        {
            staticModuleState = (ModuleState*)@new(64);
        }
        return staticModuleState;
    }

    public static bool GetFlagState()
    {
        return flagOne && flagTwo;
    }

    public static void SetFlagOne(bool value)
    {
        flagOne = value;
    }

    public static void SetFlagTwo(bool value)
    {
        flagTwo = value;
    }

    public static int AtlInternalQueryInterface(void* instance, InterfaceIdentifier* entries, ByteSpan* iid, void** result)
    {
        *result = null;
        return E_NOINTERFACE;
    }

    public static int QueryModuleInterfaceStatic(int instance, ByteSpan* iid, void** result)
    {
        *result = null;
        return E_NOINTERFACE;
    }

    public static int QueryModuleInterfaceInstance(void* instance, ByteSpan* iid, void** result)
    {
        *result = null;
        return E_NOINTERFACE;
    }

    public static int QueryInterfaceStatic(int instance, ByteSpan* iid, void** result)
    {
        *result = null;
        return E_NOINTERFACE;
    }

    public static int QueryInterfaceInstance(void* instance, ByteSpan* iid, void** result)
    {
        *result = null;
        return E_NOINTERFACE;
    }

    public static int InvokeDispatchCore(DispatchTarget* target, ushort dispatchId, int argument, DispatchResult* result)
    {
        // No client has connected a sink, so the event reaches no one.
        return 0;
    }

    public static void VariantInit(NativeVariant* variant)
    {
        for (int i = 0; i < 16; i++)
        {
            ((byte*)variant)[i] = 0;
        }
    }

    public static int VariantClear(NativeVariant* variant)
    {
        VariantInit(variant);
        return 0;
    }

    public static int VariantCopy(NativeVariant* target, NativeVariant* source)
    {
        for (int i = 0; i < 16; i++)
        {
            ((byte*)target)[i] = ((byte*)source)[i];
        }
        return 0;
    }

    // The class id that ATL's error reports name.
    public static void* ErrorSource;

    // AtlReportError: no COM client takes the error info here; the HRESULT is handed back.
    public static int ReportError(void* source, int resourceId, int hr, int flags)
    {
        return hr;
    }

    public static void* AllocateUnmanagedMemory(uint size)
    {
        return @new(size);
    }

    public static void ClearNativeState()
    {
    }

    public static char* CharNextW(char* text)
    {
        return *text == '\0' ? text : text + 1;
    }

    public static void* memmove(void* destination, void* source, uint count)
    {
        Buffer.MemoryCopy(source, destination, count, count);
        return destination;
    }

    // The class object's registration and creation calls: nothing is registered with COM here.
    public static int InvokeContextCore(ContextCore* context, int offset, ByteSpan* span)
    {
        return 0;
    }

    public static int ForwardContextCore(ContextCore* context, int offset, ByteSpan* span)
    {
        return 0;
    }

    public static int InvokeWithHandle(void* handle, ByteSpan* iid, void** result)
    {
        *result = null;
        return E_NOINTERFACE;
    }

    public static int InvokeWithoutHandle(void* handle, ByteSpan* iid, void** result)
    {
        *result = null;
        return E_NOINTERFACE;
    }

    // The window's base command handler (ATL's): nothing more is done with a command here.
    public static void InitializeLocaleEntry(CommandHandlerBase* handler, int commandSource, int commandId, CommandData* data)
    {
    }

    public static void ReleaseAutomationHost(NORRIRA.Integration.Common.AutomationHost* host)
    {
        ReleaseMapHandle((ModuleMap*)host);
        delete(host);
    }

    // Releases a shared string's data block (BSTR wrapper); the data is not shared here.
    public static void ReleaseSharedData(uint data)
    {
    }

    public static void _com_issue_error(int hr)
    {
        throw new COMException(null, hr);
    }

    public static void DestroyModule(NORRIRA.Integration.Common.ModuleHost* host)
    {
        ReleaseMapHandle((ModuleMap*)host);
        delete(host);
    }

    public static void DestroySession(NORRIRA.Integration.Common.SessionHost* host)
    {
        ReleaseMapHandle((ModuleMap*)host);
        delete(host);
    }

    public static bool InitializeContext(NORRIRA.Integration.Common.ContextComponent* component)
    {
        return true;
    }

    public static void DisposeContext(NORRIRA.Integration.Common.ContextComponent* component)
    {
    }

    public static void ReportError(NORRIRA.Integration.Common.ContextComponent* component, int code, int category, string text)
    {
    }

    // The std buffers, streams and strings behind the server's records: opaque here, nothing is held.
    public static void ReleaseSegmentHandle(ContainerHandle* handle) { }
    public static void ConfigureBufferRecord(ContainerBlock* block, int first, int last, bool owned) { }
    public static void ReleaseBufferRecord(ContainerBlock* block) { }
    public static void CopyStringBuffer(StdStringBuffer* target, StdStringBuffer* source) { }
    public static void ConfigureEntryStream(ContainerPair* pair, void* stream, bool owned) { }
    public static void ReleaseEntryHandle(ContainerPair* pair) { }
    public static void OpenHeaderStream(ContainerTriple* triple, void* first, void* second, bool owned) { }
    public static void ReleaseHeaderHandle(ContainerTriple* triple) { }
    public static void OpenWriterStream(ContainerQuad* quad, void* first, void* second, bool owned) { }
    public static void ReleaseWriterHandle(ContainerQuad* quad) { }
    public static void ConfigureReaderFlag(ContainerReader* reader, bool flag) { }
    public static void ReleaseReaderHandle(ContainerReader* reader) { }

    // The common resource hands an attached or detached position provider on to its COM clients; it counts them.
    public static void AttachProvider(NORRIRA.Integration.Common.CommonResource* manager, object sender, EventArgs e)
    {
        lock (AttachedProviders)
        {
            int count;
            AttachedProviders.TryGetValue((IntPtr)manager, out count);
            AttachedProviders[(IntPtr)manager] = count + 1;
        }
    }

    public static void DetachProvider(NORRIRA.Integration.Common.CommonResource* manager, object sender, EventArgs e)
    {
        lock (AttachedProviders)
        {
            int count;
            if (AttachedProviders.TryGetValue((IntPtr)manager, out count) && count > 0)
            {
                AttachedProviders[(IntPtr)manager] = count - 1;
            }
        }
    }

    // The native receiver of a finished test automation command.
    public static void OnCompleted(NORRIRA.Integration.Common.NativeReceiver* receiver)
    {
        lock (CompletedReceivers)
        {
            CompletedReceivers.Add((IntPtr)receiver);
        }
    }
}
