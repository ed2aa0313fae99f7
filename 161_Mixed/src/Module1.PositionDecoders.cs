/*
 * Provides the small helpers a position-decoding module runs on: reference counting, pointer
 * wrappers, byte copies, COM and VARIANT wrappers, and factories that build decoders and parsers
 * in raw memory. Objects are reached by fixed byte offsets, and pointers are stored and read as
 * 32-bit ints. The factories share one pattern: allocate a fixed size with @new, run a constructor
 * helper, and free the block through an unwind path only if that constructor throws. The server
 * SetDecoder overloads form a chain. The Mtu and Pinpoint servers build their own decoder and then
 * pass it to the Position server overload, which stores it on the server.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using ATL;
using NORRIRA.Core.Interop;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.TelraRex.Mixed.Base.Template;

internal partial class Module1
{
	/// <summary>
	/// The reference count sits 4 bytes into e, and IncrementReferenceCount adds another 4. So
	/// AddRef(e) atomically increments the int at e+8 and returns the new value.
	/// </summary>
	internal static unsafe uint AddRef(agp* e)
	{
		return Module1.IncrementReferenceCount((NORRIRA.TelraRex.Mixed.Base.ReferenceCount*)((byte*)e + 4));
	}

	/// <summary>
	/// Uses the same count as AddRef (the ReferenceCount at e+4). The decrement and any destruction
	/// happen inside kuu.
	/// </summary>
	internal static unsafe uint Release(agp* e)
	{
		return Module1.kuu((NORRIRA.TelraRex.Mixed.Base.ReferenceCount*)((byte*)e + 4));
	}

	internal static unsafe void RegisterHandler(agp* e, InformationElementIdentity ie, a.agz handler)
	{
		Module1.krs(e, (int)ie, handler);
	}

	/// <summary>
	/// The "as" cast yields null when krt returns something that is not a Message, so callers must
	/// check for null.
	/// </summary>
	internal static unsafe Message DecodeMessage(LogMsgStruct* logMessage)
	{
		return Module1.krt(logMessage) as Message;
	}

	internal static unsafe std.nu* Forward(std.nu* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Uses memmove, so the source and destination may overlap. The result points just past the
	/// last byte written; copying 10 bytes returns _Dest+10.
	/// </summary>
	internal static unsafe byte* CopyBytes(byte* _First, byte* _Last, byte* _Dest)
	{
		int num = (int)((byte*)_Last - (byte*)_First);
		memmove((void*)_Dest, (void*)_First, (uint)num);
		return num + (byte*)_Dest;
	}

	/// <summary>
	/// Plain bytes need no destruction, so this overload and the tagged one do nothing.
	/// </summary>
	internal static unsafe void DestroyRange(byte* _First, byte* _Last, std.ahd* _Al)
	{
	}

	/// <summary>
	/// Returns the same end pointer as CopyBytes, using memmove's returned destination plus the
	/// byte count.
	/// </summary>
	internal static unsafe byte* UninitializedCopy(std.nu* otr, byte* _First, byte* _Last, byte* _Ptr)
	{
		uint num = (uint)((int)((byte*)_Last - (byte*)_First));
		return (byte*)memmove((void*)_Ptr, (void*)_First, num) + (int)num;
	}

	/// <summary>
	/// A zero count returns null without allocating and without calling phl. If a nonzero request
	/// fails, phl is called and then null is returned.
	/// </summary>
	internal static unsafe byte* Allocate(uint _Count, byte* __unnamed001)
	{
		void* result = null;
		if (_Count != 0u)
		{
			if (uint.MaxValue >= _Count)
			{
				result = @new(_Count);
			}
			if (result == null)
			{
				Module1.phl();
				return null;
			}
		}
		return (byte*)result;
	}

	/// <summary>
	/// The first int of self is taken as the container pointer.
	/// </summary>
	internal static unsafe tcl.BaseObjectContainer* GetBaseObjectContainer(tcl.ahn* self)
	{
		return (tcl.BaseObjectContainer*)(*(int*)self);
	}

	/// <summary>
	/// Copies the raw pointer from rRCPtr and passes it to plo when it is nonzero. The value self
	/// held before is overwritten without any call on it.
	/// </summary>
	[SpecialName]
	internal static unsafe tcl.ahm* Assign(tcl.ahm* self, tcl.ahm* rRCPtr)
	{
		int num = (int)(*(int*)rRCPtr);
		*(int*)self = num;
		if (num != 0)
		{
			Module1.plo(num);
		}
		return self;
	}

	internal static unsafe sbyte* GetBuffer(std.bq* self)
	{
		return (sbyte*)(*(int*)self);
	}

	/// <summary>
	/// Equality is the identity of the stored pointers, not a comparison of the text they point to.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreEqual(std.bt* self, std.bt* _Right)
	{
		return (byte)((*(int*)self == (int)(*(int*)_Right)) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Returns plo's result for a live pointer and 0 for an empty one, so 0 does not tell an empty
	/// wrapper apart from a plo result of 0.
	/// </summary>
	internal static unsafe int AddRefPointer(tcl.ahm* self)
	{
		uint num = (uint)(*(int*)self);
		int result;
		if (num != 0u)
		{
			result = Module1.plo(num);
		}
		else
		{
			result = 0;
		}
		return result;
	}

	internal static unsafe sbyte* GetBuffer(std.bt* self)
	{
		return (sbyte*)(*(int*)self);
	}

	/// <summary>
	/// Packs two 4-byte fields: the int from _Val1 at offset 0 and the pointer held in _Val2 at
	/// offset 4. The fourth argument is not read.
	/// </summary>
	internal static unsafe std.agr* MakePair(std.agr* self, int* _Val1, agp.ahl** _Val2, void** __unnamed002)
	{
		*(int*)self = *(int*)_Val1;
		*(int*)((byte*)self + 4) = (int)(*(int*)_Val2);
		return self;
	}

	/// <summary>
	/// The argument is ignored and null is always returned.
	/// </summary>
	internal static unsafe byte* GetNullPointer(byte* pointer)
	{
		return null;
	}

	/// <summary>
	/// Returns an empty tag value that only selects the byte-copy overloads.
	/// </summary>
	internal static unsafe std._Scalar_ptr_iterator_tag GetIteratorCategory(byte* source, byte* destination)
	{
		return default(std._Scalar_ptr_iterator_tag);
	}

	internal static unsafe byte* CopyBytes(byte* _First, byte* _Last, byte* _Dest, std._Scalar_ptr_iterator_tag __unnamed003)
	{
		int num = (int)((byte*)_Last - (byte*)_First);
		memmove((void*)_Dest, (void*)_First, (uint)num);
		return num + (byte*)_Dest;
	}

	internal static unsafe void DestroyRange(byte* _First, byte* _Last, std.ahd* _Al, std._Scalar_ptr_iterator_tag __unnamed003)
	{
	}

	internal static unsafe byte* UninitializedCopy(byte* _First, byte* _Last, byte* _Dest, std.ahd* _Al)
	{
		uint num = (uint)((int)((byte*)_Last - (byte*)_First));
		return (byte*)memmove((void*)_Dest, (void*)_First, num) + (int)num;
	}

	/// <summary>
	/// True when the first int of self, the wrapped pointer, is nonzero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNotNull(tcl.ahm* self)
	{
		int num;
		if (*(int*)self == 0)
		{
			num = 0;
		}
		else
		{
			num = 1;
		}
		return (byte)num != 0;
	}

	internal static unsafe ObjectContainer* GetObjectContainer(tcl.ahm* self)
	{
		return (ObjectContainer*)(*(int*)self);
	}

	internal static unsafe int* Forward(int* _Arg)
	{
		return _Arg;
	}

	internal static unsafe agp.ahl** Forward(agp.ahl** _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.agr* Forward(std.agr* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Performs the same memmove copy as the other overloads; the trailing tag and allocator
	/// arguments are ignored.
	/// </summary>
	internal static unsafe byte* UninitializedCopy(byte* _First, byte* _Last, byte* _Dest, std.ahd* __unnamed003, byte* __unnamed004, std._Scalar_ptr_iterator_tag __unnamed005)
	{
		uint num = (uint)((int)((byte*)_Last - (byte*)_First));
		return (byte*)memmove((void*)_Dest, (void*)_First, num) + (int)num;
	}

	/// <summary>
	/// The node is freed with plain delete; the self container is not touched.
	/// </summary>
	internal static unsafe void FreeNode(std.adn* self, std.aem* _Newnode)
	{
		delete((void*)_Newnode);
	}

	internal static unsafe void FreeNode(std.aej* self, std.aem* _Pnode)
	{
		delete((void*)_Pnode);
	}

	/// <summary>
	/// Both Initialize overloads treat self as std.afq, so ktt does all of the setup.
	/// </summary>
	internal static unsafe std.ado* Initialize(std.ado* self)
	{
		Module1.ktt((std.afq*)self);
		return self;
	}

	internal static unsafe std.adj* Initialize(std.adj* self)
	{
		Module1.ktt((std.afq*)self);
		return self;
	}

	/// <summary>
	/// Copies the two-int pair from _V0 into _Ptr and does nothing when _Ptr is null. Both branches
	/// set flag, so the finally block's delete runs only if an exception leaves the try first.
	/// </summary>
	internal static unsafe void ConstructElement(std.afv* self, std.aee* _Ptr, std.agr* _V0)
	{
		std.aee* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)_V0;
				*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_V0 + 4);
				flag = true;
			}
			else
			{
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	internal static unsafe std.aee* Forward(std.aee* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.ado* Forward(std.ado* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns a fixed limit that does not depend on self; the other MaxSize overloads return the
	/// same value.
	/// </summary>
	internal static unsafe uint MaxSize(std.adn* self)
	{
		return 178956970u;
	}

	internal static unsafe uint MaxSize(std.afv* self)
	{
		return 178956970u;
	}

	internal static unsafe uint MaxSize(std.agb* _Al)
	{
		return 178956970u;
	}

	internal static unsafe uint AllocatorMaxSize(std.agb* self)
	{
		return 178956970u;
	}

	internal static unsafe void ConstructElement(std.agb* _Al, std.aee* _Ptr, std.agr* _V0)
	{
		std.aee* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)_V0;
				*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_V0 + 4);
				flag = true;
			}
			else
			{
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Returns _Node unchanged and ignores the other arguments.
	/// </summary>
	internal static unsafe std.aem* GetNode(std.adn* self, std.aem* _Node, std.aee* __unnamed001)
	{
		return _Node;
	}

	internal static unsafe std.ado* ForwardNode(std.ado* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void ConstructElementInPlace(std.agb* self, std.aee* _Ptr, std.agr* _V0)
	{
		std.aee* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)_V0;
				*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_V0 + 4);
				flag = true;
			}
			else
			{
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Does the same two-int copy as ConstructElement, but with no null check on self.
	/// </summary>
	internal static unsafe std.aee* ConstructPair(std.aee* self, std.agr* _Right, void** __unnamed001)
	{
		*(int*)self = *(int*)_Right;
		*(int*)((byte*)self + 4) = *(int*)((byte*)_Right + 4);
		return self;
	}

	internal static unsafe IAtlStringMgr* GetStringManager()
	{
		return AfxGetStringManager();
	}

	/// <summary>
	/// ClearSafeArray and DestroySafeArray both just call VariantClear on the wrapped VARIANT.
	/// </summary>
	internal static unsafe void ClearSafeArray(COleSafeArray* self)
	{
		VariantClear((tagVARIANT*)self);
	}

	internal static unsafe void DestroySafeArray(COleSafeArray* self)
	{
		VariantClear((tagVARIANT*)self);
	}

	/// <summary>
	/// The first 16 bits of a VARIANT are its type tag, so writing 0 after AfxSafeArrayInit leaves
	/// it marked empty (VT_EMPTY).
	/// </summary>
	internal static unsafe COleSafeArray* InitializeSafeArray(COleSafeArray* self)
	{
		AfxSafeArrayInit(self);
		*(short*)self = 0;
		return self;
	}

	/// <summary>
	/// Interlocked makes concurrent AddRef calls safe against lost increments; the count is the int
	/// 4 bytes into self.
	/// </summary>
	internal static unsafe uint IncrementReferenceCount(NORRIRA.TelraRex.Mixed.Base.ReferenceCount* self)
	{
		return (uint)Interlocked.Increment(ref *(int*)((byte*)self + 4));
	}

	internal static unsafe void DestroyReferenceCount(NORRIRA.TelraRex.Mixed.Base.ReferenceCount* self)
	{
	}

	internal static unsafe CRuntimeClass* GetBaseServerBaseClass()
	{
		return pmf();
	}

	/// <summary>
	/// If the handle at offset 776 is set, jur and juq are called with 0, then plg, and the field
	/// is zeroed so a second call skips this block. pmc runs in every case.
	/// </summary>
	internal static unsafe void Disconnect(NORRIRA.TelraRex.Mixed.Base.Server* self)
	{
		uint num = (uint)(*(int*)((byte*)self + 776));
		if (num != 0u)
		{
			jur(num, 0);
			juq(*(int*)((byte*)self + 776), 0);
			plg(*(int*)((byte*)self + 776));
			*(int*)((byte*)self + 776) = 0;
		}
		pmc((PortEquipment*)self);
	}

	/// <summary>
	/// Unlike Disconnect, this passes the field at offset 720 to jur and juq without checking it
	/// for zero and without clearing it.
	/// </summary>
	internal static unsafe void Stop(NORRIRA.TelraRex.Mixed.Base.Server* self)
	{
		jur(*(int*)((byte*)self + 720), 0);
		juq(*(int*)((byte*)self + 720), 0);
		pma((PortEquipment*)self);
	}

	internal static unsafe DeviceId GetDeviceId(NORRIRA.TelraRex.Mixed.Base.Server* self)
	{
		return (DeviceId)(*(int*)((byte*)self + 812));
	}

	/// <summary>
	/// pGps is forwarded only when the field at offset 808 is nonzero; otherwise the call has no
	/// effect.
	/// </summary>
	internal static unsafe void SetGps(NORRIRA.TelraRex.Mixed.Base.Server* self, IGps* pGps)
	{
		uint num = (uint)(*(int*)((byte*)self + 808));
		if (num != 0u)
		{
			jur(num, pGps);
		}
	}

	/// <summary>
	/// Switches on the id minus 1. Ids 1, 2, 3 and 6 map to 2, 1, 3 and 4; every other id,
	/// including 4 and 5, gives 0. For example, id 6 hits case 5 and returns 4.
	/// </summary>
	internal static unsafe sbyte ToDeviceCode(DeviceId* deviceId)
	{
		sbyte result = 0;
		switch (*(int*)deviceId - 1)
		{
		case 0:
			result = 2;
			break;
		case 1:
			result = 1;
			break;
		case 2:
			result = 3;
			break;
		case 3:
			break;
		case 4:
			break;
		case 5:
			result = 4;
			break;
		}
		return result;
	}

	/// <summary>
	/// AssignString and CopyString make the same gsn call with 0 and uint.MaxValue, so they behave
	/// the same.
	/// </summary>
	internal static unsafe std.cs* AssignString(std.cs* self, std.cs* _Right)
	{
		return Module1.gsn(self, _Right, 0u, uint.MaxValue);
	}

	internal static unsafe IMobileSystem* GetInterface(ahp* self)
	{
		return (IMobileSystem*)(*(int*)self);
	}

	/// <summary>
	/// Unlike GetInterface, a null wrapped pointer raises a COM error here instead of being
	/// returned.
	/// </summary>
	internal static unsafe IMobileSystem* GetInterfaceChecked(ahp* self)
	{
		uint num = (uint)(*(int*)self);
		if (num == 0u)
		{
			Module1._com_issue_error(-2147467261);
		}
		return (IMobileSystem*)num;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNotNull(ahp* self)
	{
		int num;
		if (*(int*)self == 0)
		{
			num = 0;
		}
		else
		{
			num = 1;
		}
		return (byte)num != 0;
	}

	internal static unsafe IMsg* GetInterface(ahq* self)
	{
		return (IMsg*)(*(int*)self);
	}

	internal static unsafe std.cs* CopyString(std.cs* self, std.cs* _Right)
	{
		return Module1.gsn(self, _Right, 0u, uint.MaxValue);
	}

	internal static unsafe ahq* Construct(ahq* self, IUnknown* p)
	{
		*(int*)self = 0;
		int num = Module1.kwf(self, p);
		// A negative HRESULT raises a COM error. The one exception is -2147467262, which returns
		// normally with whatever kwf left in self.
		if (num < 0 && num != -2147467262)
		{
			Module1._com_issue_error(num);
		}
		return self;
	}

	internal static unsafe IMobileStatus* Forward(IMobileStatus* value)
	{
		return value;
	}

	internal static unsafe IMobileStatusCtrl* Forward(IMobileStatusCtrl* value)
	{
		return value;
	}

	internal static unsafe uint AddRef(NORRIRA.TelraRex.Mixed.Base.Status* self)
	{
		return (uint)Interlocked.Increment(ref *(int*)((byte*)self + 8));
	}

	/// <summary>
	/// Allocates 256 bytes and builds the decoder with kxl. A failed allocation returns null; if
	/// kxl throws, hww is run on the block through the unwind helper.
	/// </summary>
	internal static unsafe CObject* CreatePositionDecoder()
	{
		NORRIRA.TelraRex.Mixed.Position.Decoder* ptr = (NORRIRA.TelraRex.Mixed.Position.Decoder*)@new(256u);
		bool flag = false;
		NORRIRA.TelraRex.Mixed.Position.Decoder* result;
		try
		{
			if (ptr != null)
			{
				result = Module1.kxl(ptr);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&hww), (void*)ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* GetPositionDecoderBaseClass()
	{
		return Module1.jub();
	}

	/// <summary>
	/// The flag is the byte at offset 252 of the 256-byte decoder.
	/// </summary>
	internal static unsafe void SetPreferred(NORRIRA.TelraRex.Mixed.Position.Decoder* self, bool* prefered)
	{
		*(byte*)((byte*)self + 252) = *(byte*)prefered;
	}

	/// <summary>
	/// Reads the int 212 bytes before self, so self must point at least that far into its allocation.
	/// </summary>
	internal static unsafe uint GetReferenceCount(NORRIRA.TelraRex.Mixed.Position.Decoder* self)
	{
		return (uint)(*(int*)((byte*)self - 212));
	}

	/// <summary>
	/// Reads the same int 212 bytes before self as GetReferenceCount.
	/// </summary>
	internal static unsafe uint GetReferenceCountThunk(NORRIRA.TelraRex.Mixed.Position.Decoder* self)
	{
		return (uint)(*(int*)((byte*)self - 212));
	}

	/// <summary>
	/// The status updater interface is the sub-object 216 bytes into the decoder. A null self
	/// passes null instead of the address 216.
	/// </summary>
	internal static unsafe void RegisterStatusUpdater(NORRIRA.TelraRex.Mixed.Position.Decoder* self)
	{
		NORRIRA.TelraRex.Mixed.Position.Decoder* ptr;
		if (self != null)
		{
			ptr = (NORRIRA.TelraRex.Mixed.Position.Decoder*)((byte*)self + 216);
		}
		else
		{
			ptr = null;
		}
		Module1.jvv((NORRIRA.TelraRex.Mixed.Base.Decoder*)self, (NORRIRA.TelraRex.Mixed.Base.IStatusUpdater*)ptr);
	}

	/// <summary>
	/// Does the same as RegisterStatusUpdater, but for the status value interface at offset 232,
	/// passed to jvw.
	/// </summary>
	internal static unsafe void RegisterStatusValue(NORRIRA.TelraRex.Mixed.Position.Decoder* self)
	{
		NORRIRA.TelraRex.Mixed.Position.Decoder* ptr;
		if (self != null)
		{
			ptr = (NORRIRA.TelraRex.Mixed.Position.Decoder*)((byte*)self + 232);
		}
		else
		{
			ptr = null;
		}
		Module1.jvw((NORRIRA.TelraRex.Mixed.Base.Decoder*)self, (NORRIRA.TelraRex.Mixed.Base.IStatusValue*)ptr);
	}

	/// <summary>
	/// Only a literal 0 is accepted as the null argument; any other value raises a COM error before
	/// the test.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool NotEqualsNull(adm* self, int @null)
	{
		if (@null != 0)
		{
			Module1._com_issue_error(-2147467261);
		}
		return (byte)((((*(int*)self != 0) ? 1 : 0) != 0) ? 1 : 0) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool EqualsNull(adm* self, int @null)
	{
		if (@null != 0)
		{
			Module1._com_issue_error(-2147467261);
		}
		return (byte)((*(int*)self == 0) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Follows the same HRESULT rule as the IUnknown overload, with kzm doing the query.
	/// </summary>
	internal static unsafe lm* Construct(lm* self, IMobileStatus* p)
	{
		*(int*)self = 0;
		int num = Module1.kzm(self, p);
		if (num < 0 && num != -2147467262)
		{
			Module1._com_issue_error(num);
		}
		return self;
	}

	/// <summary>
	/// The status struct starts 16 bytes into self.
	/// </summary>
	internal static unsafe NORRIRA.TelraRex.Mixed.Base.StatusStruct* GetStatus(aht* self)
	{
		return (NORRIRA.TelraRex.Mixed.Base.StatusStruct*)((byte*)self + 16);
	}

	/// <summary>
	/// Clearing (lmf) and resetting (lme) both act on that offset-16 struct. ResetStatus always
	/// reports 0.
	/// </summary>
	internal static unsafe void ClearStatus(aht* self)
	{
		Module1.lmf((NORRIRA.TelraRex.Mixed.Position.StatusStruct*)((byte*)self + 16));
	}

	internal static unsafe int ResetStatus(aht* self)
	{
		Module1.lme((NORRIRA.TelraRex.Mixed.Position.StatusStruct*)((byte*)self + 16));
		return 0;
	}

	/// <summary>
	/// Always reports 200 bytes.
	/// </summary>
	internal static unsafe int GetStatusSize(aht* self, uint* pStatusSize)
	{
		*(int*)pStatusSize = 200;
		return 0;
	}

	/// <summary>
	/// Writes the address self+12, which is 4 bytes before the struct that GetStatus returns.
	/// </summary>
	internal static unsafe int GetStatusBuffer(aht* self, byte** ppStatus)
	{
		*(int*)ppStatus = (int)((byte*)self + 12);
		return 0;
	}

	/// <summary>
	/// Follows the same pattern as CreatePositionDecoder, but with a 272-byte block built by lao.
	/// </summary>
	internal static unsafe CObject* CreateMtuDecoder()
	{
		NORRIRA.TelraRex.Mixed.Position.Mtu.Decoder* ptr = (NORRIRA.TelraRex.Mixed.Position.Mtu.Decoder*)@new(272u);
		bool flag = false;
		NORRIRA.TelraRex.Mixed.Position.Mtu.Decoder* result;
		try
		{
			if (ptr != null)
			{
				result = Module1.lao(ptr);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&hww), (void*)ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* GetMtuDecoderBaseClass()
	{
		return Module1.kxj();
	}

	/// <summary>
	/// jvr runs on the base decoder first. Then the message value interface at offset 256 (null if
	/// self is null) is registered through jvu.
	/// </summary>
	internal static unsafe void RegisterMessageValue(NORRIRA.TelraRex.Mixed.Position.Mtu.Decoder* self)
	{
		Module1.jvr((NORRIRA.TelraRex.Mixed.Base.Decoder*)self);
		NORRIRA.TelraRex.Mixed.Position.Mtu.Decoder* ptr;
		if (self != null)
		{
			ptr = (NORRIRA.TelraRex.Mixed.Position.Mtu.Decoder*)((byte*)self + 256);
		}
		else
		{
			ptr = null;
		}
		Module1.jvu((NORRIRA.TelraRex.Mixed.Base.Decoder*)self, (NORRIRA.TelraRex.Mixed.Base.IMessageValue*)ptr);
	}

	/// <summary>
	/// Has the same layout as the agp overloads: the count is at self+8 after both 4-byte offsets.
	/// </summary>
	internal static unsafe uint AddRef(ahw* self)
	{
		return Module1.IncrementReferenceCount((NORRIRA.TelraRex.Mixed.Base.ReferenceCount*)((byte*)self + 4));
	}

	internal static unsafe uint Release(ahw* self)
	{
		return Module1.kuu((NORRIRA.TelraRex.Mixed.Base.ReferenceCount*)((byte*)self + 4));
	}

	internal static unsafe void RegisterHandler(ahw* self, InformationElementIdentity ie, a.ahv handler)
	{
		Module1.lbf(self, (int)ie, handler);
	}

	/// <summary>
	/// Also yields null when lbn returns something that is not a Message.
	/// </summary>
	internal static unsafe Message DecodeHandlerMessage(LogMsgStruct* logMessage)
	{
		return Module1.lbn(logMessage) as Message;
	}

	/// <summary>
	/// Uses the same packing as the agp MakePair: the int at offset 0 and the handler pointer at
	/// offset 4.
	/// </summary>
	internal static unsafe std.agr* MakePair(std.agr* self, int* _Val1, ahw.ahx** _Val2, void** __unnamed002)
	{
		*(int*)self = *(int*)_Val1;
		*(int*)((byte*)self + 4) = (int)(*(int*)_Val2);
		return self;
	}

	internal static unsafe ahw.ahx** Forward(ahw.ahx** _Arg)
	{
		return _Arg;
	}

	internal static unsafe CRuntimeClass* GetPositionServerBaseClass()
	{
		return Module1.kux();
	}

	internal static unsafe void SetDecoder(NORRIRA.TelraRex.Mixed.Position.Server* self, NORRIRA.TelraRex.Mixed.Base.Decoder** ppDecoder)
	{
		// A decoder is created only when *ppDecoder is empty (0). Whether it was given or just
		// made, its pointer is then copied to offset 820 of the server; a failed allocation stores
		// 0 in both places.
		if (*(int*)ppDecoder == 0)
		{
			NORRIRA.TelraRex.Mixed.Position.Decoder* ptr = (NORRIRA.TelraRex.Mixed.Position.Decoder*)@new(256u);
			bool flag = false;
			NORRIRA.TelraRex.Mixed.Position.Decoder* ptr2;
			try
			{
				if (ptr != null)
				{
					ptr2 = Module1.kxl(ptr);
					flag = true;
				}
				else
				{
					ptr2 = null;
					flag = true;
				}
			}
			finally
			{
				if (!flag)
				{
					Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&hww), (void*)ptr);
				}
			}
			*(int*)ppDecoder = (int)ptr2;
		}
		*(int*)((byte*)self + 820) = *(int*)ppDecoder;
	}

	/// <summary>
	/// Delegates to the base server Stop.
	/// </summary>
	internal static unsafe void Stop(NORRIRA.TelraRex.Mixed.Position.Server* self)
	{
		Module1.Stop((NORRIRA.TelraRex.Mixed.Base.Server*)self);
	}

	/// <summary>
	/// Allocates 168 bytes and builds the parser with llm. If llm throws, the block is freed with
	/// plain delete rather than the hww path the decoders use.
	/// </summary>
	internal static unsafe ExternalSourceXMLParser* CreateParser(NORRIRA.TelraRex.Mixed.Position.Server* self)
	{
		NORRIRA.TelraRex.Mixed.Position.ServerXMLParser* ptr = (NORRIRA.TelraRex.Mixed.Position.ServerXMLParser*)@new(168u);
		bool flag = false;
		NORRIRA.TelraRex.Mixed.Position.ServerXMLParser* result;
		try
		{
			if (ptr != null)
			{
				result = Module1.llm(ptr);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete((void*) ptr);
			}
		}
		return (ExternalSourceXMLParser*)result;
	}

	/// <summary>
	/// The enabled flag is the byte at offset 816.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEnabled(NORRIRA.TelraRex.Mixed.Position.Server* self)
	{
		return *(byte*)((byte*)self + 816) != 0;
	}

	/// <summary>
	/// self is set to null before the check, so it is null even if the error is raised.
	/// </summary>
	internal static unsafe lm* Construct(lm* self, int @null)
	{
		*(int*)self = 0;
		if (@null != 0)
		{
			Module1._com_issue_error(-2147467261);
		}
		return self;
	}

	/// <summary>
	/// A negative HRESULT from VariantCopy raises a COM error. Otherwise self is returned.
	/// </summary>
	internal static unsafe _variant_t* CopyVariant(_variant_t* self, _variant_t* varSrc)
	{
		int num = VariantCopy((tagVARIANT*)self, (tagVARIANT*)varSrc);
		if (num < 0)
		{
			Module1._com_issue_error(num);
		}
		return self;
	}

	/// <summary>
	/// The DRT, Dorleren, Mtu server, NMEA, PCTEL, Pinpoint server and TravelPilot getters all
	/// return the same lcl() runtime class.
	/// </summary>
	internal static unsafe CRuntimeClass* GetDrtBaseClass()
	{
		return Module1.lcl();
	}

	/// <summary>
	/// self is not read; piu returns one shared trace state for every device type.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsTraceActive(NORRIRA.TelraRex.Mixed.Position.DRT* self)
	{
		return Module1.piu();
	}

	/// <summary>
	/// self is not read. Every SetTrace overload calls the same pit and pis, so setting trace
	/// through one device type changes it for all of them.
	/// </summary>
	internal static unsafe void SetTrace(NORRIRA.TelraRex.Mixed.Position.DRT* self, [MarshalAs(UnmanagedType.U1)]bool active, [MarshalAs(UnmanagedType.U1)]bool cipher, uint level)
	{
		Module1.pit(active);
		Module1.pis(cipher);
	}

	internal static unsafe CRuntimeClass* GetDorlerenBaseClass()
	{
		return Module1.lcl();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsTraceActive(NORRIRA.TelraRex.Mixed.Position.Dorleren* self)
	{
		return Module1.piu();
	}

	internal static unsafe void SetTrace(NORRIRA.TelraRex.Mixed.Position.Dorleren* self, [MarshalAs(UnmanagedType.U1)]bool active, [MarshalAs(UnmanagedType.U1)]bool cipher, uint level)
	{
		Module1.pit(active);
		Module1.pis(cipher);
	}

	internal static unsafe CRuntimeClass* GetMtuServerBaseClass()
	{
		return Module1.lcl();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsTraceActive(NORRIRA.TelraRex.Mixed.Position.Mtu.Server* self)
	{
		return Module1.piu();
	}

	internal static unsafe void SetTrace(NORRIRA.TelraRex.Mixed.Position.Mtu.Server* self, [MarshalAs(UnmanagedType.U1)]bool active, [MarshalAs(UnmanagedType.U1)]bool cipher, uint level)
	{
		Module1.pit(active);
		Module1.pis(cipher);
	}

	/// <summary>
	/// Always builds a new 272-byte Mtu decoder and overwrites *ppDecoder. The Position overload
	/// then sees a nonzero pointer and only stores it at offset 820.
	/// </summary>
	internal static unsafe void SetDecoder(NORRIRA.TelraRex.Mixed.Position.Mtu.Server* self, NORRIRA.TelraRex.Mixed.Base.Decoder** ppDecoder)
	{
		NORRIRA.TelraRex.Mixed.Position.Mtu.Decoder* ptr = (NORRIRA.TelraRex.Mixed.Position.Mtu.Decoder*)@new(272u);
		bool flag = false;
		NORRIRA.TelraRex.Mixed.Position.Mtu.Decoder* ptr2;
		try
		{
			if (ptr != null)
			{
				ptr2 = Module1.lao(ptr);
				flag = true;
			}
			else
			{
				ptr2 = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&hww), (void*)ptr);
			}
		}
		*(int*)ppDecoder = (int)ptr2;
		Module1.SetDecoder((NORRIRA.TelraRex.Mixed.Position.Server*)self, ppDecoder);
	}

	internal static unsafe CRuntimeClass* GetNmeaBaseClass()
	{
		return Module1.lcl();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsTraceActive(NORRIRA.TelraRex.Mixed.Position.NMEA* self)
	{
		return Module1.piu();
	}

	internal static unsafe void SetTrace(NORRIRA.TelraRex.Mixed.Position.NMEA* self, [MarshalAs(UnmanagedType.U1)]bool active, [MarshalAs(UnmanagedType.U1)]bool cipher, uint level)
	{
		Module1.pit(active);
		Module1.pis(cipher);
	}

	internal static unsafe CRuntimeClass* GetPctelBaseClass()
	{
		return Module1.lcl();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsTraceActive(NORRIRA.TelraRex.Mixed.Position.PCTEL* self)
	{
		return Module1.piu();
	}

	internal static unsafe void SetTrace(NORRIRA.TelraRex.Mixed.Position.PCTEL* self, [MarshalAs(UnmanagedType.U1)]bool active, [MarshalAs(UnmanagedType.U1)]bool cipher, uint level)
	{
		Module1.pit(active);
		Module1.pis(cipher);
	}

	internal static unsafe CRuntimeClass* GetPinpointServerBaseClass()
	{
		return Module1.lcl();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsTraceActive(NORRIRA.TelraRex.Mixed.Position.Pinpoint.Server* self)
	{
		return Module1.piu();
	}

	internal static unsafe void SetTrace(NORRIRA.TelraRex.Mixed.Position.Pinpoint.Server* self, [MarshalAs(UnmanagedType.U1)]bool active, [MarshalAs(UnmanagedType.U1)]bool cipher, uint level)
	{
		Module1.pit(active);
		Module1.pis(cipher);
	}

	/// <summary>
	/// Works like the Mtu overload, but with a 256-byte Pinpoint decoder built by ipq.
	/// </summary>
	internal static unsafe void SetDecoder(NORRIRA.TelraRex.Mixed.Position.Pinpoint.Server* self, NORRIRA.TelraRex.Mixed.Base.Decoder** ppDecoder)
	{
		NORRIRA.TelraRex.Mixed.Position.Pinpoint.Decoder* ptr = (NORRIRA.TelraRex.Mixed.Position.Pinpoint.Decoder*)@new(256u);
		bool flag = false;
		NORRIRA.TelraRex.Mixed.Position.Pinpoint.Decoder* ptr2;
		try
		{
			if (ptr != null)
			{
				ptr2 = Module1.ipq(ptr);
				flag = true;
			}
			else
			{
				ptr2 = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&hww), (void*)ptr);
			}
		}
		*(int*)ppDecoder = (int)ptr2;
		Module1.SetDecoder((NORRIRA.TelraRex.Mixed.Position.Server*)self, ppDecoder);
	}

	internal static unsafe CRuntimeClass* GetTravelPilotBaseClass()
	{
		return Module1.lcl();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsTraceActive(NORRIRA.TelraRex.Mixed.Position.TravelPilot* self)
	{
		return Module1.piu();
	}

	internal static unsafe void SetTrace(NORRIRA.TelraRex.Mixed.Position.TravelPilot* self, [MarshalAs(UnmanagedType.U1)]bool active, [MarshalAs(UnmanagedType.U1)]bool cipher, uint level)
	{
		Module1.pit(active);
		Module1.pis(cipher);
	}

	/// <summary>
	/// Compares _Count bytes as unsigned and returns 1, -1 or 0 at the first difference, or 0 when
	/// the count is 0. For example, with "ab" and "ac" and a count of 2, the 'a' bytes match, then
	/// 'b' &lt; 'c' ends the loop and -1 is returned.
	/// </summary>
	internal static unsafe int Compare(sbyte* _First1, sbyte* _First2, uint _Count)
	{
		if (_Count == 0u)
		{
			return 0;
		}
		uint num = _Count;
		sbyte* ptr = _First2;
		int result = 0;
		byte b = *(byte*)_First1;
		byte b2 = *(byte*)_First2;
		if (b >= b2)
		{
			// num2 is the distance between the two buffers, so num2+ptr reads _First1 at the same
			// index as ptr reads _First2.
			int num2 = (int)((byte*)_First1 - (byte*)_First2);
			do
			{
				if (b > b2)
				{
					return 1;
				}
				// When the last byte matches, result is still 0 and is returned as equal.
				if (num == 1u)
				{
					return result;
				}
				num -= 1u;
				ptr++;
				b = *(byte*)(num2 + ptr);
				b2 = *(byte*)ptr;
			}
			while (b >= b2);
		}
		return -1;
	}

	/// <summary>
	/// The preferred flag is the byte at offset 164 of the 168-byte parser.
	/// </summary>
	internal static unsafe void SetPreferred(NORRIRA.TelraRex.Mixed.Position.ServerXMLParser* self, bool* prefered)
	{
		*(byte*)((byte*)self + 164) = *(byte*)prefered;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsPreferred(NORRIRA.TelraRex.Mixed.Position.ServerXMLParser* self)
	{
		return *(byte*)((byte*)self + 164) != 0;
	}

	/// <summary>
	/// Measures _Ptr up to its terminating zero byte, then passes llt the range from 0 to the int
	/// at self+16, together with _Ptr and its length.
	/// </summary>
	internal static unsafe int Compare(std.cs* self, sbyte* _Ptr)
	{
		uint num;
		// An empty C string skips the scan and gets length 0.
		if (*_Ptr == 0)
		{
			num = 0u;
		}
		else
		{
			sbyte* ptr = _Ptr;
			do
			{
				ptr++;
			}
			while (*ptr != 0);
			num = (uint)((int)((byte*)ptr - (byte*)_Ptr));
		}
		return Module1.llt(self, 0u, (uint)(*(int*)((byte*)self + 16)), _Ptr, num);
	}

	/// <summary>
	/// True only when Compare reports 0.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool EqualsString(std.cs* _Left, sbyte* _Right)
	{
		return (byte)((Module1.Compare(_Left, _Right) == 0) ? 1 : 0) != 0;
	}
}
