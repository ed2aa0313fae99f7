/*
 * Static helpers treat typed native pointers as raw memory: they read and write int or long words
 * at fixed byte offsets and mostly return the same pointer so calls can chain. Several
 * initializers store the address of a pointer argument, cast to int, into the first word. Others
 * zero the int fields at offsets 16 and 20 before further setup. Memory is released through the
 * external delete entry.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using NORRIRA.Node;

using Interop;

internal partial class Module1 {
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity()]
    internal extern static unsafe void delete(void* p0);   
    internal unsafe static IntValue* AssignValue(IntValue* d, MemoryBlock* value, LockHandle* handle) {
        *(int*)d = (int)value;
        return d;
    }
    internal unsafe static IntValue* AddTwenty(IntValue* d) {
        *(int*)d = *(int*)d + 20;
        return d;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ValuesEqual(IntValue* d, IntValue* other) {
        return *(int*)d == *(int*)other;
    }
    internal unsafe static RecordSlot* SetRecordValue(RecordSlot* d, MemoryBlock* value, LockHandle* handle) {
        *(int*)d = (int)value;
        return d;
    }
    internal unsafe static ComparableBuffer* InitComparable(ComparableBuffer* d, BufferRef* buffer, FieldHeader* header) {
        *(int*)d = (int)buffer;
        return d;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool BuffersEqual(ComparableBuffer* d, ComparableBuffer* other) {
        return *(int*)d == *(int*)other;
    }
    internal unsafe static BufferRef* ReadValue(ValueCell* d) {
        // Reverses the address stores above by turning the first int word back into a pointer.
        return (BufferRef*)*(int*)d;
    }
    internal unsafe static LongRecord* ResetRecord(LongRecord* d, long value) {
        *(long*)d = value;
        *(long*)((byte*)d + 8) = 0L;
        *(int*)((byte*)d + 16) = 0;
        return d;
    }
    internal unsafe static long SumLongFields(LongRecord* d) {
        // After ResetRecord(d, 5) this returns 5 + 0 = 5.
        return *(long*)((byte*)d + 8) + *(long*)d;
    }
    internal unsafe static ByteBuffer* InitFromBuffer(ByteBuffer* d, sbyte* _Ptr, uint _Count) {
        *(int*)((byte*)d + 16) = 0;
        *(int*)((byte*)d + 20) = 0;
        // Offsets 16 and 20 are zeroed first, then Tidy runs, then AssignChars takes _Count chars
        // from _Ptr.
        Tidy(d, false, 0u);
        AssignChars(d, _Ptr, _Count);
        return d;
    }
    internal unsafe static CharAllocator* ReturnHandle(CharAllocator* d) {
        return d;
    }
    internal unsafe static void ReleaseBuffer(CharAllocator* d, sbyte* buffer, uint count) {
        delete((void*)buffer);
    }
    internal unsafe static RecordHeader* ResetHeader(RecordHeader* d) {
        *(int*)((byte*)d + 16) = 0;
        *(int*)((byte*)d + 20) = 0;
        return d;
    }
    internal unsafe static NodeHandle2* CopyValue(SourceRecord* d, NodeHandle2* target) {
        *(int*)target = *(int*)d;
        return target;
    }
    internal unsafe static ByteBuffer* CastToByteBuffer(SourceRecord* d, BufferHandle3* handle) {
        return (ByteBuffer*)handle;
    }
    internal unsafe static NodeContainer* InitContainer(NodeContainer* d, ReferenceBlock* reference, SourceHandle* source) {
        *(int*)d = 0;
        *(int*)((byte*)d + 4) = 0;
        *(int*)d = AllocateHead((NodeList*)d);
        return d;
    }
    internal unsafe static void FreeNode(NodeList* d, BufferRef* node) {
        delete((void*)node);
        return;
    }
}
