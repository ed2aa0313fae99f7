// Stand-in for the native half of the mixed-mode NORRIRA.Integration.COM.Mixed assembly (the ATL COM server, its
// std containers and COM variants), which cannot be compiled as C#. Its records are opaque here: the managed code
// only takes their addresses and offsets. The namespaces are the ones the part's files name.
#pragma warning disable IDE1006
namespace ATL
{
    public struct ComAggregateBase { }
    public struct ComCountedValue { }
    public struct RefCountedBase2 { }
    public struct RefCountedObject { }
    public struct ClassContext { }
    public struct ContextCore { }
    public struct CounterBlock { }
    public struct CounterOwner { }
    public struct DispatchTarget { }
    public struct ModuleEntry { }
    public struct SyncModule { }
    public struct ComBaseHeader { }
    public struct CriticalSection { }
    public struct InterfaceIdentifier { }
    public struct LockRecord { }
    public struct LockedSection { }
    public struct ModuleMap { }
}

namespace Dispatch
{
    public struct ComMap { }
    public struct ComHandle { }
    public struct ComHandleValue { }
    public struct DispatchResult { }
    public struct MapHandle { }
    public struct NestedState { }
}

namespace StdLib
{
    public struct NativeString { }
    public struct AllocatorBase { }
    public struct AllocatorBase2 { }
    public struct AllocatorTag { }
    public struct ComparableValue { }
    public struct SegmentIterator { }
    public struct SegmentRange { }
    public struct StdStringHandle { }
    public struct StdIteratorHandle { }
    public struct StdStringBuffer { }
}

namespace Containers
{
    public struct ComBufferCore { }
    public struct ComBufferBase { }
    public struct ComObjectBase { }
    public struct ComSyncBase { }
    public struct ContainerHandle { }
    public struct ContainerBlock { }
    public struct ContainerSlot { }
    public struct ContainerPair { }
    public struct ContainerTriple { }
    public struct ContainerQuad { }
    public struct ContainerReader { }
}

namespace NORRIRA.Integration.Common
{
    public struct ContextHolder { }
    public struct AutomationHost { }
    // The COM classes of the server (ATL objects): the reference count sits at offset 40, the module map at 0.
    public struct ModuleHost { }
    public struct SessionHost { }
    public struct ConnectionHost { }
    public struct ContextComponent { }
    public struct IntegrationObject { }
    public struct CommonResource { }
    public struct NativeReceiver { }
}

public struct ByteSpan { }
public struct AddressCell { }
public struct AddressValue { }
public struct ComBoolCell { }
public struct ComCheckCell { }
public struct ComCounterCell { }
public struct ComFlagCell { }
public struct ComHandleCell { }
public struct ComPointer { }
public struct ComRawPointer { }
public struct ComResultCell { }
public struct ComSourceSpec { }
public struct ComStatusCell { }
public struct ComTakeCell { }
public struct ComUintValue { }
public struct GcHandleCell { }
public struct ComVariant { }
public struct NativeVariant { }
public struct ModuleState { }
public struct AutomationManagerHandle { }
public struct BStringWrapper
{
    // The reference-counted data block a _bstr_t points at.
    public struct Data_t { }
}
public struct CommandData { }
public struct CommandHandlerBase { }
public struct CompletionNotifierHandle { }
public struct DispatcherHandle { }
public struct FlagRecord { }
public struct ObjectState { }
public struct StateBlock { }
public struct StateSource { }
public struct ComIntValue { }
public struct CounterBlock2 { }
public struct CounterBlockThree { }
public struct CounterBlockTwo { }
public struct CounterRecord { }
public struct FirstPointerBlock { }
public struct GcHandleSlot { }
public struct InstanceBlock { }
public struct ManagedObjectRef { }
public struct NativeHandleHolder { }
public struct NativeHandleTarget { }
public struct RefCountedBlock { }
public struct StatusBlock { }
public struct StatusBlockTwo { }

// The OSTATSYS38API position record that the native side hands to its clients; NativePositionWriter fills it in place.
public struct position
{
    public int bitfield;
    public int quality;
    public double latitude;
    public double longitude;
    public double altitude;
    public double heading;
    public double speed;
    public int satellites;
}

// The native slot at offset 404 of a connection that holds the gcroot of its notification adapter.
public struct ConnectionBlock { }

namespace lorrevex
{
    public struct ComResultValue { }
    public struct ComStatusValue { }
}
