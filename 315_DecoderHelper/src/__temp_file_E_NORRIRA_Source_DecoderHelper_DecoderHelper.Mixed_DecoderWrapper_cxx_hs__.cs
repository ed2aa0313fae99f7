/*
 * Lets managed code work on native-layout objects by reading and writing fields at fixed byte
 * offsets through raw pointers, with pointers and handles stored as 32-bit ints. It covers several
 * groups: counters at offset 8 of shared blocks, HRESULT and VARIANT handling that raises through
 * _com_issue_error on negative codes, byte-string and allocator routines, and error values paired
 * with category addresses. Other helpers keep managed objects inside native structures through
 * GCHandle slots, which must be constructed before Set or Get and destroyed last, leaving zero
 * behind. Filemark and historical-state helpers read those slots to reach managed services.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading.Tasks;

internal partial class Module1
{
	/// <summary>
	/// Any negative value has the failure bit set and is raised through _com_issue_error, while
	/// zero and positive success codes such as 1 return quietly.
	/// </summary>
	internal static void CheckHResult(int hr)
	{
		if (hr < 0)
		{
			_com_issue_error(hr);
		}
	}

	[SpecialName]
	internal static unsafe _bstr_t* BstrCopy(_bstr_t* p, _bstr_t* s)
	{
		// The first int of s is the address of a shared block. p takes the same address, so both
		// refer to one block, and the int at offset 8 of that block is incremented atomically. A
		// zero address means there is no block, so no count is touched.
		int data = *(int*)s;
		*(int*)p = data;
		if (data != 0)
		{
			InterlockedIncrement((int*)(data + 8));
		}
		return p;
	}

	internal static unsafe void BstrAddRef(_bstr_t* p)
	{
		// Same increment as BstrCopy, but nothing is copied. The address is read as uint so the
		// offset arithmetic stays unsigned.
		uint data = (uint)(*(int*)p);
		if (data != 0u)
		{
			InterlockedIncrement((int*)(data + 8u));
		}
	}

	internal static unsafe uint BstrDataAddRef(_bstr_t.Data_t* p)
	{
		// The count at offset 8 is read again after the increment rather than taken from the
		// increment's own result.
		int* refCount = (int*)((byte*)p + 8);
		InterlockedIncrement(refCount);
		return (uint)(*refCount);
	}

	[SpecialName]
	internal static unsafe _variant_t* VariantCopyFrom(_variant_t* p, _variant_t* varSrc)
	{
		// p is initialised to empty first because VariantCopy clears its destination before
		// copying, and would otherwise act on whatever bytes p held.
		VariantInit((tagVARIANT*)p);
		int hr = VariantCopy((tagVARIANT*)p, (tagVARIANT*)varSrc);
		if (hr < 0)
		{
			_com_issue_error(hr);
		}
		return p;
	}

	/// <summary>
	/// No memory is allocated here: size is ignored and the caller's address is handed back
	/// unchanged.
	/// </summary>
	internal static unsafe void* @new(uint size, void* _Where)
	{
		return _Where;
	}

	/// <summary>
	/// Nothing is freed because the matching placement allocation reserved nothing.
	/// </summary>
	internal static unsafe void delete(void* memory, void* place)
	{
	}

	internal static unsafe tcl.ECrtDbg* EcrtDbgAssign(tcl.ECrtDbg* p, tcl.ECrtDbg* other)
	{
		return p;
	}

	/// <summary>
	/// Each Delete helper follows this order: call its teardown routine on p, then free the storage
	/// only when bit 0 of flags is set. With flags 0 the object is torn down in place; with flags 1
	/// its memory is also released. The pointer is returned in both cases.
	/// </summary>
	internal static unsafe void* EcrtDbgDelete(tcl.ECrtDbg* p, uint flags)
	{
		bve(p);
		if ((flags & 1u) != 0u)
		{
			delete((void*)p);
		}
		return (void*)p;
	}

	[SpecialName]
	internal static unsafe std.exception_ptr* ExceptionPtrAssign(std.exception_ptr* p, std.exception_ptr* _Rhs)
	{
		// The copy is done by __ExceptionPtrCopy, writing into p from _Rhs, and p is returned for
		// chaining.
		__ExceptionPtrCopy((void*)p, (void*)_Rhs);
		return p;
	}

	/// <summary>
	/// Counts bytes up to the first zero byte, not including it, so "abc" gives 3 and an empty
	/// string gives 0. The input must be zero-terminated.
	/// </summary>
	internal static unsafe uint StringLength(sbyte* _First)
	{
		sbyte* end = _First;
		while (*end != 0)
		{
			end++;
		}
		return (uint)(end - _First);
	}

	internal static unsafe sbyte* CharMove(sbyte* _First1, sbyte* _First2, uint _Count)
	{
		// A zero count returns the destination without calling memmove, so no pointer is read when
		// nothing moves.
		if (_Count == 0u)
		{
			return _First1;
		}
		// memmove is used so that overlapping source and destination ranges still copy correctly.
		return (sbyte*)memmove((void*)_First1, (void*)_First2, _Count);
	}

	internal static unsafe void CharAssign(sbyte* _Left, sbyte* _Right)
	{
		*_Left = *_Right;
	}

	[SpecialName]
	internal static unsafe std._Iterator_base12* IteratorBaseAssign(std._Iterator_base12* p, std._Iterator_base12* _Right)
	{
		*(int*)p = 0;
		*(int*)((byte*)p + 4) = 0;
		amj(p, _Right);
		return p;
	}

	internal static unsafe void IteratorBaseDestroy(std._Iterator_base12* p)
	{
	}

	[SpecialName]
	internal static unsafe std.bm* IosBaseAssign(std.bm* p, std.bm* other)
	{
		return p;
	}

	internal static unsafe void RuntimeErrorDestroy(std.runtime_error* p)
	{
		bvl((std.exception*)p);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ErrorCategoryEquals(std.error_category* p, std.error_category* _Right)
	{
		// Categories compare by address, so two categories are equal only when they are the same
		// object.
		return p == _Right;
	}

	internal static unsafe int ErrorCodeValue(std.error_code* p)
	{
		return *(int*)p;
	}

	internal static unsafe std.error_category* ErrorCodeCategory(std.error_code* p)
	{
		// An error code keeps its value at offset 0 and its category address at offset 4.
		return (std.error_category*)(*(int*)((byte*)p + 4));
	}

	/// <summary>
	/// Uses the same layout as an error code: the value at offset 0 and the category address at
	/// offset 4.
	/// </summary>
	internal static unsafe std.error_condition* ErrorConditionConstruct(std.error_condition* p, int _Val, std.error_category* _Cat)
	{
		*(int*)p = _Val;
		*(int*)((byte*)p + 4) = (int)_Cat;
		return p;
	}

	internal static unsafe int ErrorConditionValue(std.error_condition* p)
	{
		return *(int*)p;
	}

	internal static unsafe std.error_category* ErrorConditionCategory(std.error_condition* p)
	{
		return (std.error_category*)(*(int*)((byte*)p + 4));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ErrorConditionEquals(std.error_condition* p, std.error_condition* _Right)
	{
		// Equal only when both the category address and the value match; the category is checked
		// first.
		return *(int*)((byte*)p + 4) == *(int*)((byte*)_Right + 4) && *(int*)p == *(int*)_Right;
	}

	/// <summary>
	/// The category p itself becomes the condition's category and the value is kept, so value 5
	/// with category p yields the pair (5, p).
	/// </summary>
	internal static unsafe std.error_condition* DefaultErrorCondition(std.error_category* p, std.error_condition* result, int _Errval)
	{
		*(int*)result = _Errval;
		*(int*)((byte*)result + 4) = (int)p;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ErrorCategoryEquivalent(std.error_category* p, std.error_code* _Code, int _Errval)
	{
		// True only when _Code carries this exact category object and its value equals _Errval.
		return (int)p == *(int*)((byte*)_Code + 4) && *(int*)_Code == _Errval;
	}

	internal static unsafe void SystemErrorDestroy(std.system_error* p)
	{
		bvl((std.exception*)p);
	}

	internal static unsafe void IosFailureDestroy(std.ios_base.failure* p)
	{
		bvl((std.exception*)p);
	}

	internal static unsafe tcl.Object* ObjectAssign(tcl.Object* p, tcl.Object* other)
	{
		return p;
	}

	internal static unsafe void* ObjectDelete(tcl.Object* p, uint flags)
	{
		bvd(p);
		if ((flags & 1u) != 0u)
		{
			delete((void*)p);
		}
		return (void*)p;
	}

	internal static unsafe NORRIRA.DateTime.Helper* DateTimeHelperAssign(NORRIRA.DateTime.Helper* p, NORRIRA.DateTime.Helper* other)
	{
		// Assignment is delegated to bvc, with both objects cast to their shared base.
		bvc((tcl.RCObject*)p, (tcl.RCObject*)other);
		return p;
	}

	internal static unsafe void RegisterDateTimeHelperCleanup()
	{
		// _atexit_m registers aol so that it runs at process exit.
		_atexit_m(&aol);
	}

	internal static unsafe void DateTimeImplConstruct(NORRIRA.DateTime.Impl* p)
	{
		// Only the date part is kept, so 15:40 today becomes midnight today. The slot at offset 8
		// must already hold a handle, because DotNetPtrSet reads it.
		System.DateTime today = System.DateTime.Now.Date;
		DotNetPtrSet((da*)((byte*)p + 8), today);
		*(int*)((byte*)p + 12) = 0;
		*(sbyte*)((byte*)p + 16) = 0;
	}

	internal static unsafe std.bn* StringConstruct(std.bn* p, sbyte* _Ptr)
	{
		*(int*)((byte*)p + 16) = 0;
		*(int*)((byte*)p + 20) = 0;
		apl(p, false, 0u);
		apj(p, _Ptr, StringLength(_Ptr));
		return p;
	}

	internal static unsafe void StringDestroy(std.bn* p)
	{
		apl(p, true, 0u);
	}

	internal static unsafe da* DotNetPtrConstruct(da* p, ValueType value)
	{
		// The handle's address is stored as an int at p. It must later be released with
		// DotNetPtrDestroy, or the handle stays allocated.
		GCHandle handle = GCHandle.Alloc(value);
		*(int*)p = (int)GCHandle.ToIntPtr(handle);
		return p;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void DotNetPtrDestroy(da* p)
	{
		// After Free the slot is zeroed. Any later Get, Set or Destroy on it would pass zero to
		// GCHandle.FromIntPtr, which throws.
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)p));
		handle.Free();
		*(int*)p = 0;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe da* DotNetPtrSet(da* p, ValueType value)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)p));
		// Only the target of the existing handle changes; no new handle is allocated and the
		// stored int stays the same.
		handle.Target = value;
		return p;
	}

	[SecuritySafeCritical]
	internal static unsafe ValueType DotNetPtrGet(da* p)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)p));
		// An empty target returns null.
		return (ValueType)handle.Target;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DateTimeHelperPtrIsNull(tcl.db* p, int @null)
	{
		// The @null argument is ignored; only the stored address is tested against zero.
		return *(int*)p == 0;
	}

	internal static unsafe NORRIRA.DateTime.IManagedHelper* DateTimeHelperPtrDeref(tcl.db* p)
	{
		return (NORRIRA.DateTime.IManagedHelper*)(*(int*)p);
	}

	internal static unsafe std.bn* StringAssign(std.bn* p, sbyte* _Ptr)
	{
		return apj(p, _Ptr, StringLength(_Ptr));
	}

	internal static unsafe uint StringSize(std.bn* p)
	{
		// The size is read from offset 16, the same field StringConstruct zeroes.
		return (uint)(*(int*)((byte*)p + 16));
	}

	internal static unsafe std.dc* ByteAllocatorConstruct(std.dc* p)
	{
		return p;
	}

	internal static unsafe std.dd* ByteVectorConstruct(std.dd* p, std.dc* allocator)
	{
		*(int*)((byte*)p + 16) = 0;
		*(int*)((byte*)p + 20) = 0;
		return p;
	}

	internal static unsafe std.de* VectorBaseConstruct(std.dd* p, std.de* result)
	{
		return result;
	}

	internal static unsafe int DateTimeHelperPtrRelease(tcl.db* p)
	{
		// An empty pointer returns 0 without calling buz; otherwise buz's result is passed back.
		uint target = (uint)(*(int*)p);
		if (target != 0u)
		{
			return buz((tcl.RCObject*)target);
		}
		return 0;
	}

	internal static unsafe std.de* CharAllocatorConstruct(std.de* p)
	{
		return p;
	}

	internal static unsafe void CharAllocatorDeallocate(std.de* p, sbyte* _Ptr, uint _Count)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe std.dh* VectorBaseInit(std.dh* p)
	{
		*(int*)((byte*)p + 16) = 0;
		*(int*)((byte*)p + 20) = 0;
		return p;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool StringInside(std.bn* p, sbyte* _Ptr)
	{
		// A null pointer is never counted as inside the string.
		if (_Ptr == null)
		{
			return false;
		}
		uint capacity = (uint)(*(int*)((byte*)p + 20));
		// With capacity 16 or more, the characters live at the address stored in the first int;
		// below that they sit inline starting at p. For example, capacity 15 uses p itself, while
		// capacity 31 follows the stored pointer.
		sbyte* data = 16u <= capacity ? (sbyte*)(*(int*)p) : (sbyte*)p;
		// The range is half-open, so a pointer exactly at data plus size counts as outside.
		return _Ptr >= data && data + *(int*)((byte*)p + 16) > _Ptr;
	}

	[SpecialName]
	internal static unsafe std.dc* ByteAllocatorAssign(std.dc* p, std.dc* other)
	{
		return p;
	}

	internal static unsafe void ByteAllocatorDeallocate(std.dc* p, sbyte* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	[SpecialName]
	internal static unsafe std.dk* AllocatorAssign(std.dk* p, std.dk* other)
	{
		return p;
	}

	internal static unsafe uint StringMaxSize(std.bn* p)
	{
		// Returns a fixed limit one below uint.MaxValue, whatever p holds.
		return 4294967294u;
	}

	internal static unsafe sbyte* CharAllocatorAllocate(std.de* p, uint _Count)
	{
		void* memory = null;
		// A zero count returns null without allocating. A null from @new calls bvm and then
		// returns null.
		if (_Count != 0u)
		{
			memory = @new(_Count);
			if (memory == null)
			{
				bvm();
				return null;
			}
		}
		return (sbyte*)memory;
	}

	internal static unsafe uint CharAllocatorMaxSize(std.de* p)
	{
		return uint.MaxValue;
	}

	internal static unsafe sbyte* ByteAllocatorAllocate(std.dc* p, uint _Count)
	{
		void* memory = null;
		if (_Count != 0u)
		{
			memory = @new(_Count);
			if (memory == null)
			{
				bvm();
				return null;
			}
		}
		return (sbyte*)memory;
	}

	internal static unsafe uint ByteAllocatorMaxSizeOf(std.dc* _Al)
	{
		return uint.MaxValue;
	}

	internal static unsafe uint ByteAllocatorMaxSize(std.dc* p)
	{
		return uint.MaxValue;
	}

	internal static unsafe void CharAllocatorConstructPointer(std.de* p, sbyte** _Ptr, sbyte** _V0)
	{
		// A null target is skipped. Otherwise the pointer value in _V0 is copied into _Ptr as a
		// 32-bit int.
		if (_Ptr != null)
		{
			*(int*)_Ptr = *(int*)_V0;
		}
	}

	internal static unsafe void CharAllocatorDestroyPointer(std.de* p, sbyte** _Ptr)
	{
	}

	internal static unsafe sbyte* PointerTo(sbyte* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Same allocation path as CharAllocatorAllocate; the hint is ignored.
	/// </summary>
	internal static unsafe sbyte* AllocateChars(uint _Count, sbyte* hint)
	{
		void* memory = null;
		if (_Count != 0u)
		{
			memory = @new(_Count);
			if (memory == null)
			{
				bvm();
				return null;
			}
		}
		return (sbyte*)memory;
	}

	internal static unsafe sbyte** PointerToPointer(sbyte** _Arg)
	{
		return _Arg;
	}

	internal static unsafe void ByteAllocatorConstructPointerOf(std.dc* _Al, sbyte** _Ptr, sbyte** _V0)
	{
		if (_Ptr != null)
		{
			*(int*)_Ptr = *(int*)_V0;
		}
	}

	internal static unsafe void ByteAllocatorDestroyPointerOf(std.dc* _Al, sbyte** _Ptr)
	{
	}

	internal static unsafe void ByteAllocatorConstructPointer(std.dc* p, sbyte** _Ptr, sbyte** _V0)
	{
		if (_Ptr != null)
		{
			*(int*)_Ptr = *(int*)_V0;
		}
	}

	internal static unsafe void ByteAllocatorDestroyPointer(std.dc* p, sbyte** _Ptr)
	{
	}

	internal static unsafe NORRIRA.Filemark.Helper* FilemarkHelperAssign(NORRIRA.Filemark.Helper* p, NORRIRA.Filemark.Helper* other)
	{
		bvc((tcl.RCObject*)p, (tcl.RCObject*)other);
		return p;
	}

	internal static void ObserveTaskException(Task<NORRIRA.Domain.ServiceModel.ServiceExecutionSummary> task)
	{
		// Reading Exception marks the task's fault as observed, so it is not reported later as an
		// unobserved task exception.
		_ = task.Exception;
	}

	internal static unsafe void RegisterFilemarkHelperCleanup()
	{
		_atexit_m(&arj);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsFilemarkProviderActive(NORRIRA.Filemark.Impl* p)
	{
		NORRIRA.Domain.ServiceModel.IServiceProvider provider = null;
		// Only the first provider that reports an IFilemark addition is consulted, even if a later
		// one is active. With no such provider the result is false, and p is never read.
		foreach (NORRIRA.Domain.ServiceModel.IServiceProvider candidate in ((NORRIRA.Domain.DomainResolver)NORRIRA.Integration.Base.DomainResolver.Instance).ServiceProviderManager.ServiceProviders)
		{
			if (candidate.HasAddition(typeof(NORRIRA.Domain.Addition.IFilemark)))
			{
				provider = candidate;
				break;
			}
		}
		if (provider != null)
		{
			return provider.Active;
		}
		return false;
	}

	internal static unsafe void FilemarkActivate(NORRIRA.Filemark.Impl* p)
	{
		// Activation and deactivation both go through arv; only the flag differs.
		arv(p, true);
	}

	internal static unsafe void FilemarkDeactivate(NORRIRA.Filemark.Impl* p)
	{
		arv(p, false);
	}

	internal static unsafe void CreateAutomaticFilemark(NORRIRA.Filemark.Impl* p, std.bn* value)
	{
		// The managed IFilemark sits in the slot at offset 8. When that slot's target is null, no
		// filemark is created and no error is raised. The text is converted by bqm before the
		// filemark is built.
		hd* filemarkPtr = (hd*)((byte*)p + 8);
		if (FilemarkPtrGet(filemarkPtr) != null)
		{
			FilemarkPtrDeref(filemarkPtr).Create(new NORRIRA.Business.Filemark(NORRIRA.Business.FilemarkType.Automatic, bqm(value)));
		}
	}

	internal static unsafe void CreateManualFilemark(NORRIRA.Filemark.Impl* p, std.bn* value)
	{
		hd* filemarkPtr = (hd*)((byte*)p + 8);
		if (FilemarkPtrGet(filemarkPtr) != null)
		{
			FilemarkPtrDeref(filemarkPtr).Create(new NORRIRA.Business.Filemark(NORRIRA.Business.FilemarkType.Manual, bqm(value)));
		}
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static unsafe hd* FilemarkPtrConstruct(hd* p)
	{
		// The handle starts with a null target, so Get returns null until Set is called.
		GCHandle handle = GCHandle.Alloc(null);
		*(int*)p = (int)GCHandle.ToIntPtr(handle);
		return p;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FilemarkPtrDestroy(hd* p)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)p));
		handle.Free();
		*(int*)p = 0;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe hd* FilemarkPtrSet(hd* p, NORRIRA.Domain.Addition.IFilemark value)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)p));
		handle.Target = value;
		return p;
	}

	[SecuritySafeCritical]
	internal static unsafe NORRIRA.Domain.Addition.IFilemark FilemarkPtrGet(hd* p)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)p));
		return (NORRIRA.Domain.Addition.IFilemark)handle.Target;
	}

	[SecuritySafeCritical]
	internal static unsafe NORRIRA.Domain.Addition.IFilemark FilemarkPtrDeref(hd* p)
	{
		// Behaves the same as FilemarkPtrGet, with no null check, so an empty slot yields null.
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)p));
		return (NORRIRA.Domain.Addition.IFilemark)handle.Target;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool FilemarkHelperPtrIsNull(tcl.he* p, int @null)
	{
		return *(int*)p == 0;
	}

	internal static unsafe NORRIRA.Filemark.Helper* FilemarkHelperPtrDeref(tcl.he* p)
	{
		return (NORRIRA.Filemark.Helper*)(*(int*)p);
	}

	internal static unsafe int FilemarkHelperPtrRelease(tcl.he* p)
	{
		uint target = (uint)(*(int*)p);
		if (target != 0u)
		{
			return buz((tcl.RCObject*)target);
		}
		return 0;
	}

	/// <summary>
	/// Compares all 16 bytes one by one, returning 0 at the first difference and 1 only when every
	/// byte matches.
	/// </summary>
	internal static unsafe int IsEqualGUID(_GUID* rguid1, _GUID* rguid2)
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

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool GuidEquals(_GUID* guidOne, _GUID* guidOther)
	{
		return IsEqualGUID(guidOne, guidOther) != 0;
	}

	internal static unsafe tcl.BaseObjectContainer* BaseObjectContainerAssign(tcl.BaseObjectContainer* p, tcl.BaseObjectContainer* other)
	{
		bvc((tcl.RCObject*)p, (tcl.RCObject*)other);
		return p;
	}

	internal static unsafe void* BaseObjectContainerDelete(tcl.BaseObjectContainer* p, uint flags)
	{
		bvp(p);
		if ((flags & 1u) != 0u)
		{
			delete((void*)p);
		}
		return (void*)p;
	}

	internal static unsafe void HistoricalStateWrapperDestroy(NORRIRA.DecoderHelper.HistoricalStateWrapper* p)
	{
		bvb((tcl.RCObject*)p);
	}

	internal static unsafe NORRIRA.DecoderHelper.HistoricalStateWrapper* HistoricalStateWrapperAssign(NORRIRA.DecoderHelper.HistoricalStateWrapper* p, NORRIRA.DecoderHelper.HistoricalStateWrapper* other)
	{
		bvc((tcl.RCObject*)p, (tcl.RCObject*)other);
		return p;
	}

	internal static unsafe void* HistoricalStateWrapperDelete(NORRIRA.DecoderHelper.HistoricalStateWrapper* p, uint flags)
	{
		bvb((tcl.RCObject*)p);
		if ((flags & 1u) != 0u)
		{
			delete((void*)p);
		}
		return (void*)p;
	}

	[SpecialName]
	internal static unsafe IUnknown* UnknownPtrAssign(IUnknown* p, IUnknown* other)
	{
		return p;
	}

	internal static unsafe IUnknown* UnknownPtrConstruct(IUnknown* p, IUnknown* other)
	{
		return p;
	}

	internal static unsafe NORRIRA.Decoder.Framework.DecoderHistoricalStateContainer GetHistoricalStateContainer(NORRIRA.DecoderHelper.HistoricalStateWrapperImpl* p)
	{
		// The managed container lives in the slot at offset 12.
		return ContainerPtrGet((hw*)((byte*)p + 12));
	}

	internal static unsafe void AddHistoricalState(NORRIRA.DecoderHelper.HistoricalStateWrapperImpl* p, tcl.BaseObjectContainer* pMsgContainer)
	{
		NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage message = extractDecodedMessageFromContainer(pMsgContainer);
		// Nothing is added, and the message's generation is left untouched, unless message,
		// Context and HistoricalState are all non-null and the state is a DecoderHistoricalState.
		if (message != null && message.Context != null && message.Context.HistoricalState != null)
		{
			NORRIRA.Decoder.Framework.DecoderHistoricalState state = message.Context.HistoricalState as NORRIRA.Decoder.Framework.DecoderHistoricalState;
			if (state != null)
			{
				// The generation number returned by Add is written back onto the message.
				int generation = ContainerPtrGet((hw*)((byte*)p + 12)).Add(state);
				message.HistoricalStateGeneration = generation;
			}
		}
	}

	internal static unsafe int GetLatestGeneration(NORRIRA.DecoderHelper.HistoricalStateWrapperImpl* p)
	{
		NORRIRA.Decoder.Framework.DecoderHistoricalStateContainer container = ContainerPtrGet((hw*)((byte*)p + 12));
		// Unlike AddHistoricalState, this checks for an empty container and returns 0 in that
		// case.
		if (container != null)
		{
			return container.LatestGeneration;
		}
		return 0;
	}

	internal static unsafe IUnknown* UnknownPtrGet(IUnknown* p)
	{
		return p;
	}

	internal static unsafe uint HistoricalStateWrapperRelease(NORRIRA.DecoderHelper.HistoricalStateWrapper* p)
	{
		// buz receives the address 8 bytes before p, so p is treated as pointing 8 bytes into a
		// larger object.
		return (uint)buz((tcl.RCObject*)((byte*)p - 8));
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal static unsafe hw* ContainerPtrConstruct(hw* p)
	{
		GCHandle handle = GCHandle.Alloc(null);
		*(int*)p = (int)GCHandle.ToIntPtr(handle);
		return p;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void ContainerPtrDestroy(hw* p)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)p));
		handle.Free();
		*(int*)p = 0;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe hw* ContainerPtrSet(hw* p, NORRIRA.Decoder.Framework.DecoderHistoricalStateContainer value)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)p));
		handle.Target = value;
		return p;
	}

	[SecuritySafeCritical]
	internal static unsafe NORRIRA.Decoder.Framework.DecoderHistoricalStateContainer ContainerPtrGet(hw* p)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)p));
		return (NORRIRA.Decoder.Framework.DecoderHistoricalStateContainer)handle.Target;
	}

	internal static unsafe NORRIRA.Core.Interop.ObjectContainer* HistoricalStatePtrDeref(tcl.hx* p)
	{
		return (NORRIRA.Core.Interop.ObjectContainer*)(*(int*)p);
	}

	internal static unsafe NORRIRA.Core.Interop.ObjectContainer* HistoricalStatePtrDerefConst(tcl.hx* p)
	{
		return (NORRIRA.Core.Interop.ObjectContainer*)(*(int*)p);
	}

	[SpecialName]
	internal static unsafe tcl.hv* XmlValuePtrAssign(tcl.hv* p, tcl.hv* rRCPtr)
	{
		// The address from rRCPtr is copied into p, then buz is called on it when it is nonzero.
		int target = *(int*)rRCPtr;
		*(int*)p = target;
		if (target != 0)
		{
			buz((tcl.RCObject*)target);
		}
		return p;
	}

	internal static unsafe int ElementPtrRelease(tcl.hu* p)
	{
		uint target = (uint)(*(int*)p);
		if (target != 0u)
		{
			return buz((tcl.RCObject*)target);
		}
		return 0;
	}

	internal static unsafe int HistoricalStatePtrRelease(tcl.hx* p)
	{
		uint target = (uint)(*(int*)p);
		if (target != 0u)
		{
			return buz((tcl.RCObject*)target);
		}
		return 0;
	}

	internal static unsafe int XmlValuePtrRelease(tcl.hv* p)
	{
		uint target = (uint)(*(int*)p);
		if (target != 0u)
		{
			return buz((tcl.RCObject*)target);
		}
		return 0;
	}

	internal static unsafe _variant_t* VariantConstruct(_variant_t* p, tagVARIANT* varSrc, [MarshalAs(UnmanagedType.U1)] bool fCopy)
	{
		// With fCopy set, the value is deep-copied through VariantCopy and a failure is raised.
		// Otherwise the 16 bytes are moved bitwise and the source's leading type short is zeroed,
		// so the source reads as empty and only p owns the data.
		if (fCopy)
		{
			VariantInit((tagVARIANT*)p);
			int hr = VariantCopy((tagVARIANT*)p, varSrc);
			if (hr < 0)
			{
				_com_issue_error(hr);
			}
		}
		else
		{
			memcpy_s((void*)p, 16u, (void*)varSrc, 16u);
			*(short*)varSrc = 0;
		}
		return p;
	}

	internal static unsafe void VariantClearValue(_variant_t* p)
	{
		// VariantClear releases whatever the variant holds; its HRESULT is discarded.
		VariantClear((tagVARIANT*)p);
	}

	internal static unsafe char* wmemmove(char* _S1, char* _S2, uint _N)
	{
		// _N counts chars, and shifting by 1 turns it into bytes, so 5 chars move 10 bytes.
		return (char*)memmove((void*)_S1, (void*)_S2, _N << 1);
	}

	internal static unsafe char* WideCharMove(char* _First1, char* _First2, uint _Count)
	{
		if (_Count == 0u)
		{
			return _First1;
		}
		// As with CharMove, a zero count skips memmove and returns the destination unchanged.
		return (char*)memmove((void*)_First1, (void*)_First2, _Count << 1);
	}

	internal static unsafe void WideCharAssign(char* _Left, char* _Right)
	{
		*_Left = *_Right;
	}

	internal static unsafe int CharCompare(sbyte* _First1, sbyte* _First2, uint _Count)
	{
		// Bytes compare as unsigned, so a byte of 0x80 or above sorts after ASCII. The first
		// differing byte decides, and a zero count returns 0.
		byte* left = (byte*)_First1;
		byte* right = (byte*)_First2;
		for (uint i = 0u; i < _Count; i++)
		{
			if (left[i] < right[i])
			{
				return -1;
			}
			if (left[i] > right[i])
			{
				return 1;
			}
		}
		return 0;
	}

	internal static unsafe sbyte* CharCopy(sbyte* _First1, uint _Size_in_bytes, sbyte* _First2, uint _Count)
	{
		// A zero count skips memcpy_s. Otherwise the destination size is passed along so memcpy_s
		// can check it against the count.
		if (0u < _Count)
		{
			memcpy_s((void*)_First1, _Size_in_bytes, (void*)_First2, _Count);
		}
		return _First1;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CharEquals(sbyte* _Left, sbyte* _Right)
	{
		return *_Left == *_Right;
	}

	internal static unsafe void IteratorBaseConstruct(std._Iterator_base0* p, void* container)
	{
	}

	internal static unsafe void VectorTidy(std.dd* p)
	{
		*(int*)((byte*)p + 16) = 0;
		*(int*)((byte*)p + 20) = 0;
	}

	internal static unsafe tcl.XMLValue* XmlValueAssign(tcl.XMLValue* p, tcl.XMLValue* other)
	{
		// Only the string at offset 4 is copied, through bxz.
		bxz((std.bn*)((byte*)p + 4), (std.bn*)((byte*)other + 4));
		return p;
	}

	internal static unsafe void XmlValueDestroy(tcl.XMLValue* p)
	{
		avb(p, 0, true);
	}

	internal static unsafe void* XmlValueDelete(tcl.XMLValue* p, uint flags)
	{
		bvv(p);
		if ((flags & 1u) != 0u)
		{
			delete((void*)p);
		}
		return (void*)p;
	}

	internal static unsafe tcl.XMLAttribute* XmlAttributeAssign(tcl.XMLAttribute* p, tcl.XMLAttribute* other)
	{
		bxz((std.bn*)((byte*)p + 4), (std.bn*)((byte*)other + 4));
		// Two strings are copied, at offsets 4 and 32, both through bxz.
		bxz((std.bn*)((byte*)p + 32), (std.bn*)((byte*)other + 32));
		return p;
	}

	internal static unsafe void XmlAttributeDestroy(tcl.XMLAttribute* p)
	{
		avg(p, 0, 0, true);
	}

	internal static unsafe void* XmlAttributeDelete(tcl.XMLAttribute* p, uint flags)
	{
		bvw(p);
		if ((flags & 1u) != 0u)
		{
			delete((void*)p);
		}
		return (void*)p;
	}

	internal static unsafe void XmlElementDestroy(tcl.XMLElement* p)
	{
		avl(p, 0, 0, true);
	}

	internal static unsafe void* XmlElementDelete(tcl.XMLElement* p, uint flags)
	{
		bvu(p);
		if ((flags & 1u) != 0u)
		{
			delete((void*)p);
		}
		return (void*)p;
	}

	internal static unsafe void TimeStampDestroy(tcl.TimeStamp* p)
	{
		avq(p, true);
	}

	internal static unsafe void* TimeStampDelete(tcl.TimeStamp* p, uint flags)
	{
		bvx(p);
		if ((flags & 1u) != 0u)
		{
			delete((void*)p);
		}
		return (void*)p;
	}

	/// <summary>
	/// Assignment copies nothing and returns p unchanged.
	/// </summary>
	internal static unsafe NORRIRA.DecoderHelper.MessageIdentifier* MessageIdentifierAssign(NORRIRA.DecoderHelper.MessageIdentifier* p, NORRIRA.DecoderHelper.MessageIdentifier* other)
	{
		return p;
	}
}
