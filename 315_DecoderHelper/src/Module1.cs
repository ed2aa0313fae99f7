/*
 * Declares the native entry points and fixed-address static fields that this mixed managed and
 * native program calls or shares directly. Two Windows pointer-encoding functions are bound to
 * KERNEL32 by name. The other imports cover C runtime memory, allocation and shutdown routines,
 * the Visual C++ exception and cast runtime, COM VARIANT and error helpers, and members of native
 * std and tcl types that take the target object as their first argument. Apart from the two
 * KERNEL32 imports, each entry is marked as implemented in unmanaged code, so arguments cross as
 * raw pointers and integers; the only marshaling given is the one-byte bool on some parameters and
 * returns. The static fields are pinned in place for their whole lifetime, so native code can keep
 * their addresses.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// EncodePointer and DecodePointer are the Win32 pair that transforms a pointer with a
	/// per-process value and then restores it. Only a value encoded in the same process decodes
	/// back to the original pointer; decoding a raw pointer, or one from another process, gives an
	/// unrelated address. The ReliabilityContract promises that the call succeeds and corrupts no
	/// state, so it may be called inside a constrained execution region.
	/// SuppressUnmanagedCodeSecurity skips the runtime's stack walk for unmanaged-code permission
	/// on every call.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
	[SuppressUnmanagedCodeSecurity]
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	public static extern unsafe void* DecodePointer(void* Ptr);
	/// <summary>
	/// This is the encoding half of the pair above. Its result is meant only to be stored and later
	/// passed to DecodePointer. It must not be dereferenced directly, because the encoded value is
	/// not a usable address.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
	[SuppressUnmanagedCodeSecurity]
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	public static extern unsafe void* EncodePointer(void* Ptr);
	
	/// <summary>
	/// This and every other ThisCall import below pass p0 as the native object the member acts on,
	/// in the this register. The remaining parameters follow on the stack and the callee removes
	/// them. Changing the calling convention on any of these entries would desynchronize the stack
	/// and the receiver on a 32-bit process. SetLastError=true makes the runtime save the thread's
	/// last Win32 error right after each call. Marshal.GetLastWin32Error must then be read before
	/// the next such import overwrites it.
	/// </summary>
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.locale.id* buy(std.locale.id* p0, uint p1);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* @new(uint p0);
	/// <summary>
	/// LocalFree is the Win32 routine that frees a local-memory handle. It returns null when it
	/// succeeds, and it returns the same handle when it fails, so a non-null result signals an
	/// error. It uses StdCall, where the callee cleans the stack.
	/// </summary>
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* LocalFree(void* p0);
	/// <summary>
	/// These entries belong to the Visual C++ C++ exception runtime, which lets managed frames take
	/// part in native C++ throw, catch and rethrow. They work on the runtime's own exception
	/// records through untyped pointers, so their argument order and calling conventions must match
	/// that runtime exactly.
	/// </summary>
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern int __CxxQueryExceptionSize();
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int __CxxDetectRethrow(void* p0);
	/// <summary>
	/// _CxxThrowException raises a native C++ exception. It takes the thrown object and the
	/// _s__ThrowInfo that describes its type and destructor, and it does not return normally. It is
	/// StdCall, unlike its Cdecl neighbours.
	/// </summary>
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);
	/// <summary>
	/// buz and bxj/bxl each take one tcl.RCObject and return an int. bvb takes one and returns
	/// nothing. None of these entries is given any lifetime rule in this code, so a caller must
	/// follow the native contract of each entry as it stands.
	/// </summary>
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int buz(tcl.RCObject* p0);
	/// <summary>
	/// bva has two overloads: one takes only the receiver, and the other takes a second
	/// tcl.RCObject. Both return a tcl.RCObject pointer, and C# picks between them by argument
	/// count. Several other imports share a name across arities in the same way, among them bwb,
	/// bwv and bwx.
	/// </summary>
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe tcl.RCObject* bva(tcl.RCObject* p0, tcl.RCObject* p1);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe tcl.RCObject* bva(tcl.RCObject* p0);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bvb(tcl.RCObject* p0);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe tcl.RCObject* bvc(tcl.RCObject* p0, tcl.RCObject* p1);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bvd(tcl.Object* p0);
	/// <summary>
	/// aly passes an int through a pointer rather than by value, so the native side can read or
	/// write the caller's int. That int must stay alive and at the same address for the whole call.
	/// </summary>
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe tcl.ECrtDbg* aly(tcl.ECrtDbg* p0, int* p1);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bve(tcl.ECrtDbg* p0);
	/// <summary>
	/// _com_issue_error, _com_issue_errorex, _getFiberPtrId and __security_init_cookie carry no
	/// DllImport. They are declared purely as unmanaged methods. PreserveSig keeps their native
	/// signature exactly as written, with no HRESULT-to-exception rewriting. _com_issue_error is
	/// the comdef.h helper that raises a _com_error for the given HRESULT, so a call to it does not
	/// return normally.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern void _com_issue_error(int p0);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void delete(void* p0);
	/// <summary>
	/// _purecall is the C runtime handler reached when a pure virtual function is called through an
	/// incomplete object. Its default behaviour is to end the process.
	/// </summary>
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern int _purecall();
	/// <summary>
	/// __CxxExceptionFilter takes an exception record, a type descriptor, an int flag and a further
	/// pointer, and returns an int filter verdict. Within the C++ exception runtime, that verdict
	/// is what decides whether a given catch clause handles the native exception being dispatched.
	/// </summary>
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bvf(void* p0);
	/// <summary>
	/// VariantInit puts a VARIANT into the empty state without freeing anything it held before. It
	/// is meant for fresh storage; calling it on a VARIANT that already holds a BSTR or an
	/// interface leaks that content.
	/// </summary>
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void VariantInit(tagVARIANT* p0);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);
	/// <summary>
	/// __RTDynamicCast is the runtime behind C++ dynamic_cast. It takes the object pointer, an int
	/// offset to the vtable pointer, the source and target type descriptors, and a flag for
	/// reference casts. A failed pointer cast returns null; when the last argument is nonzero, a
	/// failed cast throws a bad_cast instead.
	/// </summary>
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* __RTDynamicCast(void* p0, int p1, void* p2, void* p3, int p4);
	/// <summary>
	/// VariantCopy clears the destination (p0) before copying the source (p1) into it, so p0 must
	/// already be initialized. It returns an HRESULT, where a negative value means failure.
	/// </summary>
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int VariantCopy(tagVARIANT* p0, tagVARIANT* p1);
	/// <summary>
	/// InterlockedIncrement atomically adds one to the int at p0 and returns the new value. For
	/// example, a counter at 4 becomes 5 and the call returns 5. The target must stay fixed in
	/// memory for the call, which is why it takes a raw int pointer.
	/// </summary>
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int InterlockedIncrement(int* p0);
	/// <summary>
	/// memmove copies p2 bytes from p1 to p0 and stays correct when the ranges overlap. It returns
	/// p0. The count is a 32-bit uint.
	/// </summary>
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* memmove(void* p0, void* p1, uint p2);
	/// <summary>
	/// __ExceptionPtrCopy copies one stored exception pointer into another, with the destination
	/// first, as the C runtime does for std::exception_ptr.
	/// </summary>
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void __ExceptionPtrCopy(void* p0, void* p1);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bvg(sbyte* p0);
	/// <summary>
	/// bvh takes a std._Lockit and an int and returns the same type, while bvi takes only the
	/// _Lockit. Both use the ThisCall convention described above, so the _Lockit passed as p0 is
	/// the object acted on.
	/// </summary>
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std._Lockit* bvh(std._Lockit* p0, int p1);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bvi(std._Lockit* p0);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bvj(sbyte* p0);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.exception* bvk(std.exception* p0, std.exception* p1);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bvl(std.exception* p0);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern void bvm();
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte* bvn(int p0);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte* bvo(int p0);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bvp(tcl.BaseObjectContainer* p0);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bvq(std._Container_base0* p0);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bvr(std._Container_base0* p0, std._Container_base0* p1);
	/// <summary>
	/// memcpy_s copies p3 bytes from p2 into p0, whose capacity is given as p1. It returns zero on
	/// success. When p3 exceeds p1, it returns a nonzero error code instead of writing past the
	/// buffer.
	/// </summary>
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int memcpy_s(void* p0, uint p1, void* p2, uint p3);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe tcl.Version* avx(tcl.Version* p0, std.bn* p1);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bvs(tcl.Version* p0);
	/// <summary>
	/// Every bool parameter or return here is marshaled as UnmanagedType.U1, a single byte, to
	/// match a native one-byte bool. Without it the runtime would marshal a four-byte Win32 BOOL,
	/// which shifts every later stack argument on these calls.
	/// </summary>
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.bn* bvt(tcl.Version* p0, std.bn* p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3);
	/// <summary>
	/// avl, avb, avg and avq each take a tcl XML or TimeStamp object as p0, plus strings as sbyte
	/// pointers and a one-byte bool. Each returns the same object type. The strings cross as raw
	/// pointers, so they must stay valid and unmoved until the call returns.
	/// </summary>
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe tcl.XMLElement* avl(tcl.XMLElement* p0, sbyte* p1, sbyte* p2, [MarshalAs(UnmanagedType.U1)] bool p3);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bvu(tcl.XMLElement* p0);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe tcl.XMLValue* avb(tcl.XMLValue* p0, sbyte* p1, [MarshalAs(UnmanagedType.U1)] bool p2);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bvv(tcl.XMLValue* p0);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe tcl.XMLAttribute* avg(tcl.XMLAttribute* p0, sbyte* p1, sbyte* p2, [MarshalAs(UnmanagedType.U1)] bool p3);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bvw(tcl.XMLAttribute* p0);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe tcl.TimeStamp* avq(tcl.TimeStamp* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bvx(tcl.TimeStamp* p0);
	/// <summary>
	/// memchr scans the first p2 bytes at p0 for the low byte of p1. It returns a pointer to the
	/// first match, or null when the byte does not occur in that range, including when p2 is zero.
	/// </summary>
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* memchr(void* p0, int p1, uint p2);
	/// <summary>
	/// _com_issue_errorex raises a _com_error for the HRESULT in p0. When the interface in p1
	/// reports error information for the interface ID in p2, that information is attached; the call
	/// does not return normally.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void _com_issue_errorex(int p0, IUnknown* p1, _GUID* p2);
	/// <summary>
	/// VariantClear releases whatever the VARIANT holds, such as a string or an interface
	/// reference, and leaves it empty. It returns an HRESULT, so a VARIANT filled by VariantCopy is
	/// normally emptied this way before its memory is reused.
	/// </summary>
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int VariantClear(tagVARIANT* p0);
	/// <summary>
	/// bvy's bool return is read as one byte for the same reason as the U1 parameters above.
	/// Without that attribute, the result would be taken from a four-byte value, and the upper
	/// bytes are not defined for a native bool.
	/// </summary>
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool bvy(std.ios_base* p0);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int bvz(std.ios_base* p0);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int bwa(std.ios_base* p0, int p1);
	/// <summary>
	/// Both bwb overloads act on a std.ios_base and return a 64-bit long. The second overload also
	/// passes a long. Because C# selects by arity, dropping the argument silently calls the other
	/// entry.
	/// </summary>
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe long bwb(std.ios_base* p0);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe long bwb(std.ios_base* p0, long p1);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bwc(std.ch* p0);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bwd(std.cp* p0);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bwe(std.cp* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.ch* bwf(std.cp* p0);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bwg(std.bx* p0);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.bx* bwh(std.bx* p0, int p1);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.bx* bwi(std.bx* p0);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bwj(std.bu* p0);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bwk(std.cv* p0);
	/// <summary>
	/// The std.ch entries from bwl to bww act on one native object. Some return sbyte pointers into
	/// native character data and others take such pointers as arguments. A returned pointer refers
	/// to native memory that the object owns, so it must not be freed from managed code.
	/// </summary>
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int bwl(std.ch* p0, sbyte p1);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte* bwm(std.ch* p0);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte* bwn(std.ch* p0);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte* bwo(std.ch* p0);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte* bwp(std.ch* p0);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte* bwq(std.ch* p0);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bwr(std.ch* p0, int p1);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bws(std.ch* p0, sbyte* p1, sbyte* p2, sbyte* p3);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte* bwt(std.ch* p0);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bwu(std.ch* p0, int p1);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bwv(std.ch* p0, sbyte* p1, sbyte* p2);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bwv(std.ch* p0, sbyte* p1, sbyte* p2, sbyte* p3);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte* bww(std.ch* p0);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte bwx(std.cp* p0);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.cp* bwy(std.cp* p0);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.cv* bwz(std.cv* p0, std.ch* p1, int p2);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.ch* bxa(std.ch* p0);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.bx* bxb(std.cp* p0);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bxc(std.bx* p0);
	/// <summary>
	/// bxd takes a std.ch, a character pointer and a 64-bit count, and returns a 64-bit result. The
	/// count is a long, not a uint, unlike the C runtime memory routines above.
	/// </summary>
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe long bxd(std.ch* p0, sbyte* p1, long p2);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte bwx(std.cp* p0, sbyte p1);
	/// <summary>
	/// bxe and bxg are Cdecl, not ThisCall, even though their first parameter is a native std
	/// pointer. The caller pops their arguments, so they must not be rewritten as ThisCall.
	/// </summary>
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.mc* bxe(std.mc* p0, int p1);
	/// <summary>
	/// bxf takes no arguments and returns a one-byte bool. It is declared with U1 for the same
	/// reason as bvy.
	/// </summary>
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool bxf();
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.mb* bxg(std.mb* p0, long p1);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bxh(tcl.BaseObjectContainer* p0);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe tcl.BaseObjectContainer* bxi();
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe tcl.BaseObjectContainer* asr(tcl.BaseObjectContainer* p0);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int bxj(tcl.RCObject* p0);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bxk(tcl.BaseObjectContainer* p0);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int bxl(tcl.RCObject* p0);
	/// <summary>
	/// bxm and bxn both act on a std.bn pointer. bxm returns a one-byte bool, and bxn returns
	/// another std.bn pointer.
	/// </summary>
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool bxm(std.bn* p0);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.bn* bxn(std.bn* p0);
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* bxp(uint p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* _getFiberPtrId();
	/// <summary>
	/// _amsg_exit reports a C runtime error for the given code and ends the process, so code after
	/// a call to it is not reached.
	/// </summary>
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern void _amsg_exit(int p0);
	/// <summary>
	/// __security_init_cookie seeds the stack-buffer check value used by /GS-protected native
	/// functions. It has to run before any such function returns, or the cookie each function
	/// compares against would differ from the one stored on entry.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern void __security_init_cookie();
	/// <summary>
	/// Sleep suspends the calling thread for p0 milliseconds. A value of zero gives up the rest of
	/// the time slice without waiting.
	/// </summary>
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern void Sleep(uint p0);
	/// <summary>
	/// _cexit runs the C runtime's exit-time cleanup, such as flushing streams and calling
	/// registered exit handlers, without ending the process. terminate, by contrast, ends it.
	/// </summary>
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern void _cexit();
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern void terminate();
	/// <summary>
	/// __FrameUnwindFilter takes the exception pointers of an exception that reaches a frame during
	/// unwinding. It returns the int filter result that decides whether that exception is handled
	/// there.
	/// </summary>
	[DllImport("", SetLastError=true, CallingConvention=CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);
	
	/// <summary>
	/// FixedAddressValueType keeps each of these static value-type fields at one fixed address for
	/// its lifetime. Native code can therefore hold a pointer to it without pinning, and the
	/// garbage collector never moves it. Removing the attribute would let such a pointer go stale
	/// after a collection.
	/// </summary>
	[FixedAddressValueType]
	internal static a.eb qi;
	[FixedAddressValueType]
	internal static a.eb qt;
	[FixedAddressValueType]
	internal static a.hf acr;
	[FixedAddressValueType]
	internal static a.hf adt;
	[FixedAddressValueType]
	internal static a.ed ajg;
	[FixedAddressValueType]
	internal static a.ed ajk;
	[FixedAddressValueType]
	internal static a.ed ajo;
	/// <summary>
	/// akc, akm and aln are plain int fields. They are pinned in the same way so that an address
	/// taken from them, for example by InterlockedIncrement, stays valid.
	/// </summary>
	[FixedAddressValueType]
	internal static int akc;
	/// <summary>
	/// akf, akk, akp and aks share the b.Progress.State type and are each pinned at a fixed
	/// address.
	/// </summary>
	[FixedAddressValueType]
	internal static b.Progress.State akf;
	/// <summary>
	/// akh is a pinned bool.
	/// </summary>
	[FixedAddressValueType]
	internal static bool akh;
	[FixedAddressValueType]
	internal static b.Progress.State akk;
	[FixedAddressValueType]
	internal static int akm;
	[FixedAddressValueType]
	internal static b.Progress.State akp;
	[FixedAddressValueType]
	internal static b.Progress.State aks;
	/// <summary>
	/// The two fields that follow are pointers to parameterless function pointers using the managed
	/// calling convention, and this field is a 32-bit unsigned count stored alongside them.
	/// Together the three are the per-domain state that this class keeps at fixed addresses.
	/// </summary>
	[FixedAddressValueType]
	internal static uint __exit_list_size_app_domain;
	/// <summary>
	/// The entries this field points at are delegate*&lt;void&gt; values, so each one can be
	/// invoked with no arguments and no return value. The field itself is only a raw address and
	/// carries no length.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitbegin_app_domain;
	/// <summary>
	/// This is the second pointer of the pair, of the same type as the one above.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitend_app_domain;
	/// <summary>
	/// alm is an untyped native pointer kept at a fixed address, so any type information for what
	/// it points to has to come from the code that sets it.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe void* alm;
	[FixedAddressValueType]
	internal static int aln;
}
