/*
 * Provides the low-level helpers behind a COM-exposed route reader manager: offset-based field
 * accessors, interlocked counters, GUID tests, wide-string length, copy and allocation routines,
 * stream-buffer put-back and read-ahead logic, and copy and destroy helpers for small boxed number
 * types. The managed route reader manager and its notification sink live in GCHandle slots stored
 * as 32-bit integers inside native objects. eku points these slots at the resolver's objects when
 * the component starts, and ekv disposes the sink and clears the slots when it stops. Load, Stop
 * and Close are forwarded to the managed manager read back from a slot. Many helpers read and
 * write addresses as int, so they assume 32-bit pointers.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
/// <summary>
/// Ignores its argument and returns a fixed value. eeb and eed return the same value, and eea, eec
/// and eee share the other one.
/// </summary>
internal static unsafe uint edz(std.ng* e)
{
return 82595524U;
}
internal static unsafe uint eea(std.nl* e)
{
return 59652323U;
}
internal static unsafe uint eeb(std.nu* _Al)
{
return 82595524U;
}
internal static unsafe uint eec(std.nv* _Al)
{
return 59652323U;
}
internal static unsafe uint eed(std.nu* e)
{
return 82595524U;
}
internal static unsafe uint eee(std.nv* e)
{
return 59652323U;
}
/// <summary>
/// Returns the node it was given and reads neither the container nor the value.
/// </summary>
internal static unsafe std.ne* eeg(std.mn* e, std.ne* _Node, std.mw* value)
{
return _Node;
}
internal static unsafe std.mo* eeh(std.mo* _Arg)
{
return _Arg;
}
/// <summary>
/// Constructs an element in place through eeo. If eeo throws, constructed stays false and the
/// finally block frees the storage before the exception moves on. A null _Ptr skips construction
/// and counts as success.
/// </summary>
internal static unsafe void eei(std.nv* _Al, std.mx* _Ptr, std.ml* _V0)
{
std.mx* pointer = _Ptr;
bool constructed = false;
try
{
if (_Ptr != null)
{
eeo(_Ptr, _V0, 0);
}
constructed = true;
}
finally
{
if (!constructed)
{
delete(pointer, _Ptr);
}
}
}
internal static unsafe std.nj* eej(std.mq* e, std.nj* _Node, std.mx* value)
{
return _Node;
}
internal static unsafe std.mr* eek(std.mr* _Arg)
{
return _Arg;
}
/// <summary>
/// Same construct-or-free pattern as eei. The first argument is not read.
/// </summary>
internal static unsafe void eem(std.nv* e, std.mx* _Ptr, std.ml* _V0)
{
std.mx* pointer = _Ptr;
bool constructed = false;
try
{
if (_Ptr != null)
{
eeo(_Ptr, _V0, 0);
}
constructed = true;
}
finally
{
if (!constructed)
{
delete(pointer, _Ptr);
}
}
}
/// <summary>
/// Reports success without doing any work.
/// </summary>
internal static unsafe int egn(ATL.CComFakeCriticalSection* e)
{
return 0;
}
/// <summary>
/// ego and egp return the count after the atomic change, reinterpreted as unsigned, so a count that
/// drops to -1 comes back as 4294967295.
/// </summary>
internal static unsafe uint ego(int* p)
{
return (uint)InterlockedDecrement(p);
}
internal static unsafe uint egp(int* p)
{
return (uint)InterlockedIncrement(p);
}
/// <summary>
/// Reads the GUID as four 32-bit words and returns 1 only when all four match the fixed values. It
/// stops at the first word that differs.
/// </summary>
internal static unsafe int egv(_GUID* rguid1)
{
if (*(int*)(void*)rguid1 == 0)
{
if (*(int*)(void*)((byte*)(void*)rguid1 + 4) == 0)
{
if (*(int*)(void*)((byte*)(void*)rguid1 + 8) == 192)
{
if (*(int*)(void*)((byte*)(void*)rguid1 + 12) == 1174405120)
{
return 1;
}
}
}
}
return 0;
}
internal static unsafe void eha(ATL.CComObjectRootBase* e)
{
}
internal static unsafe void ehb(ATL.CComObjectRootBase* e)
{
}
/// <summary>
/// Stores pv's address as a 32-bit integer at offset 36 of the factory.
/// </summary>
internal static unsafe void ehc(ATL.CComClassFactory* e, void* pv)
{
*(int*)((byte*)(void*)e + 36) = (int)pv;
}
/// <summary>
/// Returns bit 0 of the mode word at offset 24. ehg returns the inverse of the same bit, so for any
/// archive exactly one of the two returns 1.
/// </summary>
internal static unsafe int ehd(CArchive* e)
{
return ((*(int*)(void*)((byte*)(void*)e + 24)) & 1);
}
/// <summary>
/// Reinterprets the signed value as unsigned and forwards to the unsigned overload. The bit pattern
/// is kept, so -1 arrives as 65535.
/// </summary>
internal static unsafe CArchive* ehe(CArchive* e, short* w)
{
return ehe(e, (ushort*)w);
}
internal static unsafe CArchive* ehf(CArchive* e, short w)
{
return ehf(e, (ushort)w);
}
internal static unsafe int ehg(CArchive* e)
{
return ((~(*(int*)(void*)((byte*)(void*)e + 24))) & 1);
}
/// <summary>
/// Compares all 16 bytes in order and returns 0 at the first difference, or 1 when none differ.
/// </summary>
internal static unsafe int IsEqualGUID(_GUID* rguid1, _GUID* rguid2)
{
byte* left = (byte*)(void*)rguid1;
byte* right = (byte*)(void*)rguid2;
for (int index = 0; index < 16; index++)
{
if (left[index] != right[index])
{
return 0;
}
}
return 1;
}
/// <summary>
/// Turns IsEqualGUID's 0 or 1 into a bool.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool ehh(_GUID* guidOne, _GUID* guidOther)
{
int num;
if (Module1.IsEqualGUID(guidOne, guidOther) == 0)
{
num = 0;
}
else
{
num = 1;
}
return (byte)num != 0;
}
internal static unsafe ATL._ATL_CATMAP_ENTRY* ehi()
{
return null;
}
/// <summary>
/// ehj and ehk clear the stored pointer and return the same object, leaving an empty wrapper.
/// </summary>
internal static unsafe ATL.lo* ehj(ATL.lo* e)
{
*(int*)(void*)e = 0;
return e;
}
internal static unsafe ATL.lq* ehk(ATL.lq* e)
{
*(int*)(void*)e = 0;
return e;
}
/// <summary>
/// Returns the address of the stored pointer so a callee can write a new interface into it. eho and
/// ehp instead return the stored pointer value.
/// </summary>
internal static unsafe IRegistrar** ehn(ATL.lo* e)
{
return (IRegistrar**)(void*)e;
}
internal static unsafe ATL.lr* eho(ATL.lo* e)
{
return (ATL.lr*)(void*)(*(int*)(void*)e);
}
internal static unsafe IRegistrar* ehp(ATL.lo* e)
{
return (IRegistrar*)(void*)(*(int*)(void*)e);
}
/// <summary>
/// Reads the instance handle stored at offset 4 of the module object.
/// </summary>
internal static unsafe HINSTANCE__* ehq(ATL.CAtlBaseModule* e)
{
return (HINSTANCE__*)(void*)(*(int*)(void*)((byte*)(void*)e + 4));
}
/// <summary>
/// Narrows nResID to 16 bits before forwarding, so an ID above 65535 loses its high bits; 65640
/// becomes 104.
/// </summary>
internal static unsafe int renbebex(ATL.CAtlModule* e, uint nResID, int bRegister, ATL._ATL_REGMAP_ENTRY* pMapEntries)
{
return ehr(e, (ushort)nResID, bRegister, pMapEntries);
}
/// <summary>
/// Counts wide characters up to the terminator. Adding 2L / 2 moves one element, so "ab" gives 2,
/// and an empty string returns 0 without entering the loop.
/// </summary>
internal static unsafe uint eib(char* _First)
{
uint num;
if (*(short*)(void*)_First == 0)
{
num = 0U;
}
else
{
char* ptrLocal = _First;
do
{
ptrLocal += 2L / 2;
}
while (*(short*)(void*)ptrLocal != 0);
num = (uint)(ptrLocal - _First);
}
return num;
}
/// <summary>
/// Copies _Count characters with memmove, which handles overlapping ranges. The byte count is
/// _Count &lt;&lt; 1. A zero count returns the destination without calling memmove.
/// </summary>
internal static unsafe char* eid(char* _First1, char* _First2, uint _Count)
{
char* result;
if (_Count == 0U)
{
result = _First1;
}
else
{
result = (char*)memmove((void*)_First1, (void*)_First2, _Count << 1);
}
return result;
}
internal static unsafe void eie(char* _Left, char* _Right)
{
*(short*)(void*)_Left = *(short*)(void*)_Right;
}
/// <summary>
/// eif keeps only the low byte as a signed character. eig widens a character as unsigned, so byte
/// 0xFF becomes 255 rather than -1 and stays distinct from the end marker.
/// </summary>
internal static unsafe sbyte eif(int* _Meta)
{
return (sbyte)(*_Meta);
}
internal static unsafe int eig(sbyte* _Ch)
{
return *(byte*)(void*)_Ch;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool eih(int* _Left, int* _Right)
{
return (*_Left == *_Right ? 1 : 0) != 0;
}
/// <summary>
/// Maps the end marker -1 to 0, so the caller always gets a value that is not the marker. Other
/// values pass through unchanged. eij returns the marker itself.
/// </summary>
internal static unsafe int eii(int* _Meta)
{
int num = *_Meta;
int result;
if (num == -1)
{
result = 0;
}
else
{
result = num;
}
return result;
}
internal static int eij()
{
return -1;
}
/// <summary>
/// Registers or unregisters using resource 104 on the module object afo, with no replacement map.
/// </summary>
internal static unsafe int eik(int bRegister)
{
return ehr(afo, (ushort)104, bRegister, null);
}
/// <summary>
/// eil, eio and eip all return the same interior address, offset 120, typed as IUnknown.
/// </summary>
internal static unsafe IUnknown* eil(NORRIRA.Integration.PostProcessing.RouteReaderManager* e)
{
return (IUnknown*)(void*)((byte*)(void*)e + 120);
}
/// <summary>
/// eim and ein adjust the counter at offset 40 atomically, so each increment must be paired with
/// one decrement.
/// </summary>
internal static unsafe void eim(NORRIRA.Integration.PostProcessing.RouteReaderManager* e)
{
InterlockedIncrement((int*)(void*)((byte*)(void*)e + 40));
}
internal static unsafe void ein(NORRIRA.Integration.PostProcessing.RouteReaderManager* e)
{
InterlockedDecrement((int*)(void*)((byte*)(void*)e + 40));
}
internal static unsafe IUnknown* eio(NORRIRA.Integration.PostProcessing.RouteReaderManager* e)
{
return (IUnknown*)(void*)((byte*)(void*)e + 120);
}
internal static unsafe IUnknown* eip(NORRIRA.Integration.PostProcessing.RouteReaderManager* e)
{
return (IUnknown*)(void*)((byte*)(void*)e + 120);
}
/// <summary>
/// The same paired atomic counter, kept at offset 4 of a RouteReader.
/// </summary>
internal static unsafe void eis(NORRIRA.Integration.PostProcessing.RouteReader* e)
{
InterlockedIncrement((int*)(void*)((byte*)(void*)e + 4));
}
internal static unsafe void eit(NORRIRA.Integration.PostProcessing.RouteReader* e)
{
InterlockedDecrement((int*)(void*)((byte*)(void*)e + 4));
}
/// <summary>
/// Initialises the number through eiv with both values zero.
/// </summary>
internal static unsafe void eiw(tcl.ENumber* e)
{
Module1.eiv(e, 0, 0);
}
/// <summary>
/// Runs the shared destructor fug before any memory is released.
/// </summary>
internal static unsafe void* eix(tcl.ENumber* e, uint flags)
{
Module1.fug(e);
// Bit 0 of flags decides whether the memory is freed after destruction. e is returned either way and
// must not be used once it has been freed.
if ((flags & 1U) != 0U)
{
delete(e);
}
return e;
}
/// <summary>
/// Each typed release helper here, and ejf, ejl, ejr, ejx and ekd, tears the object down through
/// the shared ENumber destructor fug.
/// </summary>
internal static unsafe void eiz(tcl.EByte* e)
{
Module1.fug((tcl.ENumber*)e);
}
/// <summary>
/// Copies the ENumber base part through fuf, then the one-byte value at offset 12. The other copy
/// helpers follow the same order with their own value width: short, int or float at offset 12, and
/// double at offset 16.
/// </summary>
internal static unsafe tcl.EByte* ejb(tcl.EByte* e, tcl.EByte* source)
{
Module1.fuf((tcl.ENumber*)e, (tcl.ENumber*)source);
*(sbyte*)((byte*)(void*)e + 12) = *(sbyte*)((byte*)(void*)source + 12);
return e;
}
/// <summary>
/// Initialises through eja with the fixed value 48.
/// </summary>
internal static unsafe void ejc(tcl.EByte* e)
{
Module1.eja(e, 48);
}
/// <summary>
/// Same destroy-then-optionally-free pattern as eix: bit 0 of flags decides whether the memory is
/// released.
/// </summary>
internal static unsafe void* ejd(tcl.EByte* e, uint flags)
{
Module1.fug((tcl.ENumber*)e);
if ((flags & 1U) != 0U)
{
delete(e);
}
return e;
}
internal static unsafe void ejf(tcl.EShort* e)
{
Module1.fug((tcl.ENumber*)e);
}
internal static unsafe tcl.EShort* ejh(tcl.EShort* e, tcl.EShort* source)
{
Module1.fuf((tcl.ENumber*)e, (tcl.ENumber*)source);
*(short*)((byte*)(void*)e + 12) = *(short*)((byte*)(void*)source + 12);
return e;
}
internal static unsafe void eji(tcl.EShort* e)
{
Module1.ejg(e, 0);
}
internal static unsafe void* ejj(tcl.EShort* e, uint flags)
{
Module1.fug((tcl.ENumber*)e);
if ((flags & 1U) != 0U)
{
delete(e);
}
return e;
}
internal static unsafe void ejl(tcl.ELong* e)
{
Module1.fug((tcl.ENumber*)e);
}
internal static unsafe tcl.ELong* ejn(tcl.ELong* e, tcl.ELong* source)
{
Module1.fuf((tcl.ENumber*)e, (tcl.ENumber*)source);
*(int*)((byte*)(void*)e + 12) = *(int*)((byte*)(void*)source + 12);
return e;
}
internal static unsafe void ejo(tcl.ELong* e)
{
Module1.ejm(e, 0);
}
internal static unsafe void* ejp(tcl.ELong* e, uint flags)
{
Module1.fug((tcl.ENumber*)e);
if ((flags & 1U) != 0U)
{
delete(e);
}
return e;
}
internal static unsafe void ejr(tcl.EULong* e)
{
Module1.fug((tcl.ENumber*)e);
}
internal static unsafe tcl.EULong* ejt(tcl.EULong* e, tcl.EULong* source)
{
Module1.fuf((tcl.ENumber*)e, (tcl.ENumber*)source);
*(int*)((byte*)(void*)e + 12) = *(int*)((byte*)(void*)source + 12);
return e;
}
internal static unsafe void eju(tcl.EULong* e)
{
Module1.ejs(e, 0U);
}
internal static unsafe void* ejv(tcl.EULong* e, uint flags)
{
Module1.fug((tcl.ENumber*)e);
if ((flags & 1U) != 0U)
{
delete(e);
}
return e;
}
internal static unsafe void ejx(tcl.EFloat* e)
{
Module1.fug((tcl.ENumber*)e);
}
internal static unsafe tcl.EFloat* ejz(tcl.EFloat* e, tcl.EFloat* source)
{
Module1.fuf((tcl.ENumber*)e, (tcl.ENumber*)source);
*(float*)((byte*)(void*)e + 12) = *(float*)((byte*)(void*)source + 12);
return e;
}
/// <summary>
/// eka passes 0 and 6 to ejy. ekg does the same for the double version through eke.
/// </summary>
internal static unsafe void eka(tcl.EFloat* e)
{
Module1.ejy(e, 0f, 6);
}
internal static unsafe void* ekb(tcl.EFloat* e, uint flags)
{
Module1.fug((tcl.ENumber*)e);
if ((flags & 1U) != 0U)
{
delete(e);
}
return e;
}
internal static unsafe void ekd(tcl.EDouble* e)
{
Module1.fug((tcl.ENumber*)e);
}
internal static unsafe tcl.EDouble* ekf(tcl.EDouble* e, tcl.EDouble* source)
{
Module1.fuf((tcl.ENumber*)e, (tcl.ENumber*)source);
*(double*)((byte*)(void*)e + 16) = *(double*)((byte*)(void*)source + 16);
return e;
}
internal static unsafe void ekg(tcl.EDouble* e)
{
Module1.eke(e, 0.0, 6);
}
internal static unsafe void* ekh(tcl.EDouble* e, uint flags)
{
Module1.fug((tcl.ENumber*)e);
if ((flags & 1U) != 0U)
{
delete(e);
}
return e;
}
/// <summary>
/// Answers from fsr and does not read the instance.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool ekj(NORRIRA.Integration.PostProcessing.RouteReaderManager* e)
{
return Module1.fsr();
}
/// <summary>
/// Forwards active to fsq, then cipher to fsp. The instance pointer is not read.
/// </summary>
internal static unsafe void ekk(NORRIRA.Integration.PostProcessing.RouteReaderManager* e, [MarshalAs(UnmanagedType.U1)] bool active, [MarshalAs(UnmanagedType.U1)] bool cipher, uint level)
{
Module1.fsq(active);
Module1.fsp(cipher);
}
internal static unsafe AFX_MODULE_STATE* ekl(NORRIRA.Integration.PostProcessing.RouteReaderManager* e)
{
return AfxGetStaticModuleState();
}
internal static unsafe IEERouteReaderManager* ekr(IEERouteReaderManager* e)
{
return e;
}
internal static unsafe ATL.ln* eks(ATL.ln* e)
{
return e;
}
/// <summary>
/// Stops and returns false, with the slots untouched, if the base setup fso fails. Otherwise it
/// points the handle slot at offset 120 to the resolver's route reader manager. It then builds a
/// sink from a pointer 8 bytes before e, that manager read back with eme, and the notification
/// broker, and stores the sink in the slot at offset 124. The manager must be set first because the
/// sink takes it from the slot, and both slots must already hold allocated handles.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool eku(NORRIRA.Integration.PostProcessing.RouteReaderManager* e)
{
if (!Module1.fso((tcb.IEEBaseComponentImpl*)e))
{
return false;
}
NORRIRA.Integration.PostProcessing.RouteReaderManager* ptrLocal = (NORRIRA.Integration.PostProcessing.RouteReaderManager*)(void*)((byte*)(void*)e + 120);
Module1.emd((oz*)ptrLocal, ((NORRIRA.Domain.DomainResolver)NORRIRA.Integration.Base.DomainResolver.Instance).RouteReaderManager);
Module1.emi((pa*)(void*)((byte*)(void*)e + 124), new NORRIRA.Integration.PostProcessing.RouteReaderManagerSink((NORRIRA.Integration.PostProcessing.RouteReaderManager*)(void*)((byte*)(void*)e - 8), Module1.eme((oz*)ptrLocal), ((NORRIRA.Domain.DomainResolver)NORRIRA.Integration.Base.DomainResolver.Instance).NotificationBroker));
return true;
}
/// <summary>
/// Undoes eku in reverse order. It disposes the sink when it is IDisposable (a null sink fails the
/// as test and is skipped), clears the sink slot and then the manager slot, and finally runs the
/// base teardown fsn. The handles are retargeted to null, not freed, so a later eku can reuse them.
/// </summary>
internal static unsafe void ekv(NORRIRA.Integration.PostProcessing.RouteReaderManager* e)
{
NORRIRA.Integration.PostProcessing.RouteReaderManager* ptrLocal = (NORRIRA.Integration.PostProcessing.RouteReaderManager*)(void*)((byte*)(void*)e + 124);
object obj = Module1.emj((pa*)ptrLocal);
IDisposable disposable = obj as IDisposable;
if (disposable != null)
{
disposable.Dispose();
}
Module1.emi((pa*)ptrLocal, null);
Module1.emd((oz*)(void*)((byte*)(void*)e + 120), null);
Module1.fsn((tcb.IEEBaseComponentImpl*)e);
}
/// <summary>
/// Reads the manager from the handle slot at offset 8 of this pointer and calls Load. It returns 0
/// whenever Load returns; exceptions pass to the caller, and a null target throws
/// NullReferenceException. ela and elb do the same for Stop and Close.
/// </summary>
internal static unsafe int ekz(NORRIRA.Integration.PostProcessing.RouteReaderManager* e)
{
NORRIRA.Domain.Route.IRouteReaderManager routeReaderManager = Module1.emf((oz*)(void*)((byte*)(void*)e + 8));
routeReaderManager.Load();
return 0;
}
internal static unsafe int ela(NORRIRA.Integration.PostProcessing.RouteReaderManager* e)
{
NORRIRA.Domain.Route.IRouteReaderManager routeReaderManager = Module1.emf((oz*)(void*)((byte*)(void*)e + 8));
routeReaderManager.Stop();
return 0;
}
internal static unsafe int elb(NORRIRA.Integration.PostProcessing.RouteReaderManager* e)
{
NORRIRA.Domain.Route.IRouteReaderManager routeReaderManager = Module1.emf((oz*)(void*)((byte*)(void*)e + 8));
routeReaderManager.Close();
return 0;
}
/// <summary>
/// Stores 1 only for -1. Any other value, including 1, stores 0.
/// </summary>
internal static unsafe int ele(NORRIRA.Integration.PostProcessing.RouteReaderManager* e, short useProgressNotifications)
{
int num = useProgressNotifications == -1 ? 1 : 0;
*(sbyte*)((byte*)(void*)e + 16) = (sbyte)num;
return 0;
}
/// <summary>
/// Starts from -1 and flips it to 0 when the flag byte is clear, so only -1 or 0 is ever reported.
/// </summary>
internal static unsafe int elf(NORRIRA.Integration.PostProcessing.RouteReaderManager* e, short* pUseProgressNotifications)
{
int num = -1;
if (*(byte*)((byte*)(void*)e + 16) == 0)
{
num = ~num;
}
short num2 = (short)num;
*pUseProgressNotifications = num2;
return 0;
}
/// <summary>
/// Runs ems and then fsw on the same member at offset 104.
/// </summary>
internal static unsafe void eli(std.oy* e)
{
std.oy* ptrLocal = (std.oy*)(void*)((byte*)(void*)e + 104);
Module1.ems(ptrLocal);
Module1.fsw((std.cx*)ptrLocal);
}
/// <summary>
/// Zeroes the size and capacity fields so enf sees an empty string. It then measures _Ptr the same
/// way eib does and assigns it through end; "abc" arrives with a count of 3.
/// </summary>
internal static unsafe std.cf* elq(std.cf* e, char* _Ptr)
{
*(int*)((byte*)(void*)e + 16) = 0;
*(int*)((byte*)(void*)e + 20) = 0;
Module1.enf(e, false, 0U);
char* ptrLocal2;
uint num2;
if (*(short*)(void*)_Ptr == 0)
{
num2 = 0U;
}
else
{
char* ptrLocal = _Ptr;
do
{
ptrLocal += 2L / 2;
}
while (*(short*)(void*)ptrLocal != 0);
ptrLocal2 = ptrLocal;
num2 = (uint)(ptrLocal2 - _Ptr);
}
Module1.end(e, _Ptr, num2);
return e;
}
/// <summary>
/// Calls enf with true, where elq passes false.
/// </summary>
internal static unsafe void elr(std.cf* e)
{
Module1.enf(e, true, 0U);
}
internal static unsafe ig* cxs(ig* e)
{
*(int*)(void*)e = 0;
return e;
}
/// <summary>
/// Accepts only a zero argument. Any other value raises a COM error through _com_issue_error after
/// the field has been cleared.
/// </summary>
internal static unsafe ig* cxs(ig* e, int @null)
{
*(int*)(void*)e = 0;
if (@null != 0)
{
_com_issue_error(-2147467261);
}
return e;
}
/// <summary>
/// Returns the held pointer and clears the field, so the wrapper no longer holds it and the caller
/// becomes responsible for it.
/// </summary>
internal static unsafe IUnknown* els(ig* e)
{
int num = *(int*)(void*)e;
*(int*)(void*)e = 0;
return (IUnknown*)(void*)num;
}
/// <summary>
/// ely and elz do nothing and report success.
/// </summary>
internal static unsafe int ely(ATL.ln* e, IStorage* storage)
{
return 0;
}
internal static unsafe int elz(ATL.ln* e)
{
return 0;
}
internal static unsafe sbyte* ema()
{
return null;
}
/// <summary>
/// Allocates a normal GCHandle, which keeps t alive, and stores its value as a 32-bit integer. Each
/// call needs a matching emc, or the handle and its target are never released.
/// </summary>
internal static unsafe oz* emb(oz* e, NORRIRA.Domain.Route.IRouteReaderManager t)
{
IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
*(int*)(void*)e = (int)intPtr.ToPointer();
return e;
}
/// <summary>
/// Frees the handle and zeroes the slot. Any later access through this slot, including a second
/// emc, throws, because a zero value cannot be cast to a GCHandle.
/// </summary>
[SecurityCritical]
[DebuggerStepThrough]
internal static unsafe void emc(oz* e)
{
IntPtr value = new IntPtr(*(int*)(void*)e);
GCHandle gchandle = (GCHandle)value;
gchandle.Free();
*(int*)(void*)e = 0;
}
/// <summary>
/// Replaces the handle's target without allocating a new handle. Null is allowed and simply lets go
/// of the old target.
/// </summary>
[DebuggerStepThrough]
[SecurityCritical]
internal static unsafe oz* emd(oz* e, NORRIRA.Domain.Route.IRouteReaderManager t)
{
IntPtr value = new IntPtr(*(int*)(void*)e);
GCHandle gchandle = (GCHandle)value;
gchandle.Target = t;
return e;
}
/// <summary>
/// eme and emf both return the current target. A null target yields null, and a target of another
/// type throws InvalidCastException.
/// </summary>
[SecuritySafeCritical]
internal static unsafe NORRIRA.Domain.Route.IRouteReaderManager eme(oz* e)
{
IntPtr value = new IntPtr(*(int*)(void*)e);
GCHandle gchandle = (GCHandle)value;
return (NORRIRA.Domain.Route.IRouteReaderManager)gchandle.Target;
}
[SecuritySafeCritical]
internal static unsafe NORRIRA.Domain.Route.IRouteReaderManager emf(oz* e)
{
IntPtr value = new IntPtr(*(int*)(void*)e);
GCHandle gchandle = (GCHandle)value;
return (NORRIRA.Domain.Route.IRouteReaderManager)gchandle.Target;
}
/// <summary>
/// emg to emk repeat the allocate, free, retarget and read pattern for the sink slot.
/// </summary>
internal static unsafe pa* emg(pa* e, NORRIRA.Integration.PostProcessing.RouteReaderManagerSink t)
{
IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
*(int*)(void*)e = (int)intPtr.ToPointer();
return e;
}
[DebuggerStepThrough]
[SecurityCritical]
internal static unsafe void emh(pa* e)
{
IntPtr value = new IntPtr(*(int*)(void*)e);
GCHandle gchandle = (GCHandle)value;
gchandle.Free();
*(int*)(void*)e = 0;
}
[SecurityCritical]
[DebuggerStepThrough]
internal static unsafe pa* emi(pa* e, NORRIRA.Integration.PostProcessing.RouteReaderManagerSink t)
{
IntPtr value = new IntPtr(*(int*)(void*)e);
GCHandle gchandle = (GCHandle)value;
gchandle.Target = t;
return e;
}
[SecuritySafeCritical]
internal static unsafe NORRIRA.Integration.PostProcessing.RouteReaderManagerSink emj(pa* e)
{
IntPtr value = new IntPtr(*(int*)(void*)e);
GCHandle gchandle = (GCHandle)value;
return (NORRIRA.Integration.PostProcessing.RouteReaderManagerSink)gchandle.Target;
}
[SecuritySafeCritical]
internal static unsafe NORRIRA.Integration.PostProcessing.RouteReaderManagerSink emk(pa* e)
{
IntPtr value = new IntPtr(*(int*)(void*)e);
GCHandle gchandle = (GCHandle)value;
return (NORRIRA.Integration.PostProcessing.RouteReaderManagerSink)gchandle.Target;
}
/// <summary>
/// Sends the request to enr with 0 when pv is null, and to ens otherwise.
/// </summary>
internal static unsafe int eml(void* pv, _GUID* riid, void** ppv)
{
int result;
if (pv == null)
{
result = Module1.enr(0, riid, ppv);
}
else
{
result = Module1.ens(pv, riid, ppv);
}
return result;
}
/// <summary>
/// Atomically increments the counter at offset 4 and returns the new value.
/// </summary>
internal static unsafe uint emo(ATL.pd* e)
{
return (uint)InterlockedIncrement((int*)(void*)((byte*)(void*)e + 4));
}
/// <summary>
/// Puts a character back into the read area. It fails with -1 when there is no current pointer or
/// it already sits at the start. It also fails when a real character differs from the byte just
/// before the pointer and bit 2 of the mode at offset 60 is set; for example, putting back 'x'
/// after 'y' fails in that mode. Otherwise it steps back one byte, writes the character unless it
/// is -1, and returns it, or 0 for -1.
/// </summary>
internal static unsafe int emw(std.pe* e, int _Meta)
{
if (Module1.ftg((std.co*)e) == null || (void*)Module1.ftg((std.co*)e) <= (void*)Module1.ftf((std.co*)e))
{
return -1;
}
if (_Meta != -1)
{
sbyte* ptrLocal = (sbyte*)(void*)((byte*)(void*)Module1.ftg((std.co*)e) - 1);
if ((sbyte)_Meta != *ptrLocal && (*(int*)(void*)((byte*)(void*)e + 60) & 2) != 0)
{
return -1;
}
}
Module1.ftk((std.co*)e, -1);
if (_Meta != -1)
{
*Module1.ftg((std.co*)e) = (sbyte)_Meta;
}
int result;
if (_Meta == -1)
{
result = 0;
}
else
{
result = _Meta;
}
return result;
}
/// <summary>
/// Returns the next byte, read as unsigned, when one is left before the read end. Otherwise, when
/// bit 4 of the mode is clear and a write pointer exists, it raises the high-water mark at offset
/// 56 to the write pointer if it is lower. It then stretches the read end to that mark and returns
/// the byte. In every other case it returns -1.
/// </summary>
internal static unsafe int emx(std.pe* e)
{
if (Module1.ftg((std.co*)e) == null)
{
return -1;
}
if ((void*)Module1.ftg((std.co*)e) < (void*)Module1.ftj((std.co*)e))
{
return (byte)(*Module1.ftg((std.co*)e));
}
if ((*(int*)(void*)((byte*)(void*)e + 60) & 4) == 0 && Module1.fti((std.co*)e) != null)
{
if ((void*)Module1.fti((std.co*)e) > (void*)Module1.ftg((std.co*)e) || !((void*)(uint)(*(int*)(void*)((byte*)(void*)e + 56)) <= (void*)Module1.ftg((std.co*)e)))
{
if (!((void*)(uint)(*(int*)(void*)((byte*)(void*)e + 56)) >= (void*)Module1.fti((std.co*)e)))
{
*(int*)(void*)((byte*)(void*)e + 56) = (int)Module1.fti((std.co*)e);
}
Module1.ftl((std.co*)e, Module1.ftf((std.co*)e), Module1.ftg((std.co*)e), (sbyte*)(void*)(*(int*)(void*)((byte*)(void*)e + 56)));
return (byte)(*Module1.ftg((std.co*)e));
}
}
return -1;
}
/// <summary>
/// Measures the string the same way eib does, then forwards to the counted overload.
/// </summary>
internal static unsafe std.cf* end(std.cf* e, char* _Ptr)
{
char* ptrLocal2;
uint num2;
if (*(short*)(void*)_Ptr == 0)
{
num2 = 0U;
}
else
{
char* ptrLocal = _Ptr;
do
{
ptrLocal += 2L / 2;
}
while (*(short*)(void*)ptrLocal != 0);
ptrLocal2 = ptrLocal;
num2 = (uint)(ptrLocal2 - _Ptr);
}
return Module1.end(e, _Ptr, num2);
}
internal static unsafe uint ene(std.cf* e)
{
return (uint)(*(int*)(void*)((byte*)(void*)e + 16));
}
internal static unsafe std.du* coa(std.du* e)
{
return e;
}
/// <summary>
/// Zeroes the size and capacity fields. The allocator is not read.
/// </summary>
internal static unsafe std.dv* eng(std.dv* e, std.du* allocator)
{
*(int*)(void*)((byte*)(void*)e + 16) = 0;
*(int*)(void*)((byte*)(void*)e + 20) = 0;
return e;
}
internal static unsafe std.dx* enh(std.dv* e, std.dx* other)
{
return other;
}
/// <summary>
/// Frees the buffer only when bit 0 of the mode at offset 60 is set; the ftm and ftj results are
/// discarded. It then clears the read and write pointers, the high-water mark at offset 56 and that
/// bit, using the mask -2.
/// </summary>
internal static unsafe void enl(std.pe* e)
{
if ((*(int*)(void*)((byte*)(void*)e + 60) & 1) != 0)
{
if (Module1.fti((std.co*)e) != null)
{
Module1.ftm((std.co*)e);
}
else
{
Module1.ftj((std.co*)e);
}
Module1.ftf((std.co*)e);
delete(Module1.ftf((std.co*)e));
}
Module1.ftl((std.co*)e, null, null, null);
Module1.fto((std.co*)e, null, null);
*(int*)(void*)((byte*)(void*)e + 56) = 0;
*(int*)(void*)((byte*)(void*)e + 60) = ((*(int*)(void*)((byte*)(void*)e + 60)) & -2);
}
/// <summary>
/// Stores the offset, clears the second 64-bit part and zeroes the state field.
/// </summary>
internal static unsafe std.dg* enm(std.dg* e, long _Off)
{
*(long*)(void*)e = _Off;
*(long*)(void*)((byte*)(void*)e + 8) = 0L;
*(int*)(void*)((byte*)(void*)e + 16) = 0;
return e;
}
/// <summary>
/// Returns the sum of both 64-bit parts, so 100 and 5 give 105.
/// </summary>
internal static unsafe long enn(std.dg* e)
{
return *(long*)(void*)((byte*)(void*)e + 8) + *(long*)(void*)e;
}
/// <summary>
/// Sets the size, then writes a terminator at that index. A capacity of 8 or more at offset 20
/// means the characters live on the heap at the pointer in the first word; a smaller capacity means
/// they sit inline at the start of the object. With capacity 7 and size 3, index 3 of the inline
/// buffer is zeroed.
/// </summary>
internal static unsafe void ent(std.cf* e, uint _Newsize)
{
*(int*)(void*)((byte*)(void*)e + 16) = (int)_Newsize;
char* ptrLocal;
if (8U <= (uint)(*(int*)(void*)((byte*)(void*)e + 20)))
{
ptrLocal = (char*)(void*)(*(int*)(void*)e);
}
else
{
ptrLocal = (char*)(void*)e;
}
*(short*)(void*)(ptrLocal + _Newsize) = 0;
}
internal static unsafe std.dx* enu(std.dx* e)
{
return e;
}
/// <summary>
/// Frees the buffer. The count is not read.
/// </summary>
internal static unsafe void env(std.dx* e, char* _Ptr, uint _Count)
{
delete(_Ptr);
}
internal static unsafe std.ea* enw(std.ea* e)
{
*(int*)(void*)((byte*)(void*)e + 16) = 0;
*(int*)(void*)((byte*)(void*)e + 20) = 0;
return e;
}
/// <summary>
/// Translates mode bits. A clear bit 1 gives a base of 4, otherwise 0; a clear bit 2 adds 2, bit 8
/// adds 8, and bit 4 adds 16. For example, mode 4 gives 4, then 6, then 22.
/// </summary>
internal static unsafe int eny(std.pe* e, int _Mode)
{
int num = 0;
int num2;
if ((_Mode & 1) != 0)
{
num2 = num;
}
else
{
num2 = 4;
}
num = num2;
if ((_Mode & 2) == 0)
{
num |= 2;
}
if ((_Mode & 8) != 0)
{
num |= 8;
}
if ((_Mode & 4) != 0)
{
num |= 16;
}
return num;
}
internal static unsafe uint eod(ATL.ph* e)
{
return (uint)InterlockedIncrement((int*)(void*)((byte*)(void*)e + 40));
}
/// <summary>
/// Initialises the critical section at offset 60 and sets the byte 24 bytes after it only on
/// success. It returns 0 on success and the negative code on failure.
/// </summary>
internal static unsafe int eoh(ATL.pi* e)
{
int num;
ATL.pi* ptrLocal = (ATL.pi*)(void*)((byte*)(void*)e + 60);
int num2 = Module1.cpd((ATL.CComCriticalSection*)ptrLocal);
if (num2 >= 0)
{
*(sbyte*)(void*)((byte*)(void*)ptrLocal + 24) = 1;
}
num = num2;
int num3;
if (num2 < 0)
{
num3 = num;
}
else
{
num3 = 0;
}
num = num3;
return num;
}
/// <summary>
/// eoi and eoz forward to the base component embedded at offset 16.
/// </summary>
internal static unsafe int eoi(ATL.pi* e)
{
return Module1.fqw((tcb.EEBaseComponentATL*)(void*)((byte*)(void*)e + 16));
}
internal static unsafe uint eok(ATL.pi* e)
{
return (uint)InterlockedIncrement((int*)(void*)((byte*)(void*)e + 4));
}
internal static unsafe IUnknown* eoq(ATL.pj* e)
{
return (IUnknown*)(void*)(*(int*)(void*)((byte*)(void*)e + 40));
}
/// <summary>
/// Reinterprets the object as a RouteReaderManager and hands it to ekt.
/// </summary>
internal static unsafe void eot(ATL.pj* e)
{
Module1.ekt((NORRIRA.Integration.PostProcessing.RouteReaderManager*)(void*)e);
}
/// <summary>
/// Reports whether _Ptr points into the string's current characters. It picks the heap or inline
/// buffer by the capacity test from ent, then returns true only when buffer &lt;= _Ptr &lt; buffer
/// + size. A null pointer returns false.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool eov(std.cf* e, char* _Ptr)
{
if (_Ptr != null)
{
uint num = (uint)(*(int*)(void*)((byte*)(void*)e + 20));
char* ptrLocal2;
if (8U <= num)
{
ptrLocal2 = (char*)(void*)(*(int*)(void*)e);
}
else
{
ptrLocal2 = (char*)(void*)e;
}
if (_Ptr >= ptrLocal2)
{
char* ptrLocal;
if (8U <= num)
{
ptrLocal = (char*)(void*)(*(int*)(void*)e);
}
else
{
ptrLocal = (char*)(void*)e;
}
if (ptrLocal + *(int*)(void*)((byte*)(void*)e + 16) > _Ptr)
{
return true;
}
}
}
return false;
}
internal static unsafe void eoy(std.du* e, char* _Ptr, uint count)
{
delete(_Ptr);
}
internal static unsafe void eoz(ATL.pi* e)
{
Module1.fqx((tcb.EEBaseComponentATL*)(void*)((byte*)(void*)e + 16));
}
internal static unsafe uint epd(std.cf* e)
{
return 2147483646U;
}
internal static unsafe char* epf(std.dx* e, uint _Count)
{
if (_Count == 0U)
{
return null;
}
if (_Count <= 2147483647U)
{
void* result = @new(_Count << 1);
if (result != null)
{
return (char*)result;
}
}
Module1.fpx();
return null;
}
internal static unsafe uint epg(std.dx* e)
{
return 2147483647U;
}
internal static unsafe char* eph(std.du* e, uint _Count)
{
if (_Count == 0U)
{
return null;
}
if (_Count <= 2147483647U)
{
void* result = @new(_Count << 1);
if (result != null)
{
return (char*)result;
}
}
Module1.fpx();
return null;
}
internal static unsafe uint epi(std.du* _Al)
{
return 2147483647U;
}
internal static unsafe uint epj(std.du* e)
{
return 2147483647U;
}
/// <summary>
/// Copies the 32-bit pointer value from _V0 into _Ptr, wrapped in the construct-or-free pattern
/// from eei. eqd and eqf repeat it.
/// </summary>
internal static unsafe void epr(std.dx* e, char** _Ptr, char** _V0)
{
char** pointer = _Ptr;
bool constructed = false;
try
{
if (_Ptr != null)
{
*(int*)(void*)_Ptr = *(int*)(void*)_V0;
}
constructed = true;
}
finally
{
if (!constructed)
{
delete(pointer, _Ptr);
}
}
}
/// <summary>
/// Releasing a char pointer element needs no work, so this is empty, as are eqe and epu.
/// </summary>
internal static unsafe void eps(std.dx* e, char** _Ptr)
{
}
internal static unsafe char* ept(char* _Val)
{
return _Val;
}
internal static unsafe void epu(std.hm* A_0)
{
}
internal static unsafe char* epv(uint _Count, char* hint)
{
if (_Count == 0U)
{
return null;
}
if (_Count <= 2147483647U)
{
void* result = @new(_Count << 1);
if (result != null)
{
return (char*)result;
}
}
Module1.fpx();
return null;
}
internal static unsafe char** eqc(char** _Arg)
{
return _Arg;
}
internal static unsafe void eqd(std.du* _Al, char** _Ptr, char** _V0)
{
char** pointer = _Ptr;
bool constructed = false;
try
{
if (_Ptr != null)
{
*(int*)(void*)_Ptr = *(int*)(void*)_V0;
}
constructed = true;
}
finally
{
if (!constructed)
{
delete(pointer, _Ptr);
}
}
}
internal static unsafe void eqe(std.du* _Al, char** _Ptr)
{
}
internal static unsafe void eqf(std.du* e, char** _Ptr, char** _V0)
{
char** pointer = _Ptr;
bool constructed = false;
try
{
if (_Ptr != null)
{
*(int*)(void*)_Ptr = *(int*)(void*)_V0;
}
constructed = true;
}
finally
{
if (!constructed)
{
delete(pointer, _Ptr);
}
}
}
}
