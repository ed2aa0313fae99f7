/*
 * Helpers that work on raw struct memory at fixed byte offsets. They cover log-stream writes
 * serialized by a critical section, allocations with an overflow guard on element counts, and
 * element copy and destroy routines. They also include a GCHandle bridge that lets native
 * audio-sync objects reach a ManagedAudioSyncWrapper, and forwards from AudioSyncWrapper to the
 * CAudioSync it embeds at offset 8. Stored pointers and handles are read and written as 4-byte
 * ints. bam must allocate a handle before bao, bap, baq or ban use it, and ban must release it.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using NORRIRA.Equipment.QualityMeasurement.Mixed;

internal unsafe partial class Module1
{
	/// <summary>
	/// Writes one value to self while holding the critical section stored 156 bytes into the same
	/// object, so concurrent writers on one mlog cannot interleave within a single value. It
	/// returns self so that writes can be chained. awd, awe, awg and awh repeat this shape with
	/// other pointer types handed to axv.
	/// </summary>
	internal static mlog* awc(mlog* self, c.g* t)
	{
		mlog* section = (mlog*)((byte*)self + 156);
		// Enter and Leave use the same address, so the section must be initialized before the
		// first write.
		EnterCriticalSection((_RTL_CRITICAL_SECTION*)section);
		axv((std.ce*)self, (sbyte*)t);
		LeaveCriticalSection((_RTL_CRITICAL_SECTION*)section);
		return self;
	}

	internal static mlog* awd(mlog* self, c.aq* t)
	{
		mlog* section = (mlog*)((byte*)self + 156);
		EnterCriticalSection((_RTL_CRITICAL_SECTION*)section);
		axv((std.ce*)self, (sbyte*)t);
		LeaveCriticalSection((_RTL_CRITICAL_SECTION*)section);
		return self;
	}

	internal static mlog* awe(mlog* self, c.v* t)
	{
		mlog* section = (mlog*)((byte*)self + 156);
		EnterCriticalSection((_RTL_CRITICAL_SECTION*)section);
		axv((std.ce*)self, (sbyte*)t);
		LeaveCriticalSection((_RTL_CRITICAL_SECTION*)section);
		return self;
	}

	/// <summary>
	/// This is the same locked write, but the uint is read through t and passed to bnm by value
	/// rather than as a pointer.
	/// </summary>
	internal static mlog* awf(mlog* self, uint* t)
	{
		mlog* section = (mlog*)((byte*)self + 156);
		EnterCriticalSection((_RTL_CRITICAL_SECTION*)section);
		bnm((std.ce*)self, *t);
		LeaveCriticalSection((_RTL_CRITICAL_SECTION*)section);
		return self;
	}

	internal static mlog* awg(mlog* self, c.ik* t)
	{
		mlog* section = (mlog*)((byte*)self + 156);
		EnterCriticalSection((_RTL_CRITICAL_SECTION*)section);
		axv((std.ce*)self, (sbyte*)t);
		LeaveCriticalSection((_RTL_CRITICAL_SECTION*)section);
		return self;
	}

	internal static mlog* awh(mlog* self, c.il* t)
	{
		mlog* section = (mlog*)((byte*)self + 156);
		EnterCriticalSection((_RTL_CRITICAL_SECTION*)section);
		axv((std.ce*)self, (sbyte*)t);
		LeaveCriticalSection((_RTL_CRITICAL_SECTION*)section);
		return self;
	}

	internal static std.bt* awi(std.bt* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns false for any pair of arguments, while axw and aye below return true for any pair.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool awj(std.dp* _Left, std.dp* _Right)
	{
		return false;
	}

	/// <summary>
	/// Sets the 4-byte key at offset 0 from _Val1 and copies the REFERENCE_INFO into offset 4 with
	/// anv. The last argument is ignored.
	/// </summary>
	internal static std.iw* awl(std.iw* self, int* _Val1, REFERENCE_INFO* _Val2, void** unused)
	{
		*(int*)((void*)self) = *(int*)_Val1;
		anv((REFERENCE_INFO*)((byte*)self + 4), _Val2);
		return self;
	}

	/// <summary>
	/// aya builds a node holding a copy of _Val. ayb then receives both the node and its value
	/// area, which starts 16 bytes into the node, and links it at _Where. The outcome lands in the
	/// caller's result buffer, which is also returned.
	/// </summary>
	internal static std.it* awm(std.ir* self, std.it* result, std.im _Where, std.iw* _Val)
	{
		std.jc* node = aya((std.iz*)self, _Val);
		ayb(self, result, _Where, (std.iv*)((byte*)node + 16), node);
		return result;
	}

	/// <summary>
	/// These bodies are empty, so calling them leaves the pointer and its target unchanged.
	/// </summary>
	internal static void awo(std.ee* self, char** _Ptr)
	{
	}

	internal static char* awp(char* _Val)
	{
		return _Val;
	}

	internal static std.jh** awq(std.jh** _Val)
	{
		return _Val;
	}

	internal static void awr(std.jn* self, std.jh** _Ptr)
	{
	}

	internal static CPCMAudioBase** aws(CPCMAudioBase** _Val)
	{
		return _Val;
	}

	internal static void awt(std.jn* self, CPCMAudioBase** _Ptr)
	{
	}

	internal static void awu(std.hd* value)
	{
	}

	/// <summary>
	/// Returns its argument unchanged, like the other one-line pass-through helpers in this class.
	/// </summary>
	internal static std.iv* awv(std.iv* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Reinterprets the value as a pointer to its 4-byte key at offset 0.
	/// </summary>
	internal static int* aww(std.iv* _Val)
	{
		return (int*)_Val;
	}

	internal static std.jc** awx(std.jc** _Val)
	{
		return _Val;
	}

	internal static void awy(std.jo* self, std.jc** _Ptr)
	{
	}

	/// <summary>
	/// Swaps two single bytes through a temporary.
	/// </summary>
	internal static void awz(sbyte* _Left, sbyte* _Right)
	{
		sbyte temp = *_Left;
		*_Left = *_Right;
		*_Right = temp;
	}

	/// <summary>
	/// Destroys a value in place by releasing its REFERENCE_INFO at offset 4 through ajt with true
	/// and 0. The value's own storage is not freed here.
	/// </summary>
	internal static void axa(std.jo* self, std.iv* _Ptr)
	{
		REFERENCE_INFO* info = (REFERENCE_INFO*)((byte*)_Ptr + 4);
		ajt((std.bt*)info, true, 0u);
	}

	/// <summary>
	/// Copies one 4-byte pointer from _V0 into the slot at _Ptr, and a null slot is accepted and
	/// left untouched. The flag and finally block delete the slot only if the copy throws before
	/// the flag is set. The other slot-copy routines below follow the same pattern.
	/// </summary>
	internal static void axb(std.jn* self, std.jh** _Ptr, std.jh** _V0)
	{
		std.jh** original = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)_V0;
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)original, (void*)_Ptr);
			}
		}
	}

	internal static void axc(std.jo* self, std.jc** _Ptr, std.jc** _V0)
	{
		std.jc** original = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)_V0;
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)original, (void*)_Ptr);
			}
		}
	}

	internal static std.jh* axd(uint _Count, std.jh* unused)
	{
		void* result = null;
		if (_Count != 0U)
		{
			if (_Count <= 357913941U)
			{
				result = @new(_Count * 12U);
			}
			if (result == null)
			{
				bmt();
				return null;
			}
		}
		return (std.jh*)result;
	}

	/// <summary>
	/// Uses the same scheme for 60-byte elements: 71582788 * 60 = 4294967280 still fits in a uint,
	/// so counts above it go straight to bmt.
	/// </summary>
	internal static std.jc* axe(uint _Count, std.jc* unused)
	{
		void* result = null;
		if (_Count != 0U)
		{
			if (_Count <= 71582788U)
			{
				result = @new(_Count * 60U);
			}
			if (result == null)
			{
				bmt();
				return null;
			}
		}
		return (std.jc*)result;
	}

	/// <summary>
	/// Reports the 12-byte element limit that axd enforces; axp, axr and axs return it as well.
	/// </summary>
	internal static uint axl(std.iu* self)
	{
		return 357913941U;
	}

	/// <summary>
	/// Reads the first 4-byte field of self and returns it as a byte pointer; axq does the same.
	/// </summary>
	internal static sbyte* axm(std.ek* self)
	{
		return (sbyte*)(*(int*)((void*)self));
	}

	/// <summary>
	/// Equality compares only the first 4-byte field of each object.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool axo(std.aw* self, std.aw* _Right)
	{
		return *(int*)((void*)self) == *(int*)_Right;
	}

	internal static uint axp(std.jn* self)
	{
		return 357913941U;
	}

	internal static sbyte* axq(std.aw* self)
	{
		return (sbyte*)(*(int*)((void*)self));
	}

	internal static uint axr(std.jp* _Al)
	{
		return 357913941U;
	}

	internal static uint axs(std.jp* self)
	{
		return 357913941U;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool axw(std.dp* _Left, std.dp* _Right)
	{
		return true;
	}

	internal static int* axx(int* _Arg)
	{
		return _Arg;
	}

	internal static REFERENCE_INFO* axy(REFERENCE_INFO* _Arg)
	{
		return _Arg;
	}

	internal static std.iw* axz(std.iw* _Arg)
	{
		return _Arg;
	}

	internal static CPCMAudioBase** ayc(CPCMAudioBase** _Arg)
	{
		return _Arg;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool aye(std.dm* left, std.dm* right)
	{
		return true;
	}

	internal static void ayf(std.ec* _Al, char** _Ptr)
	{
	}

	internal static void ayg(std.jp* _Al, std.jh** _Ptr)
	{
	}

	internal static void ayh(std.jp* _Al, CPCMAudioBase** _Ptr)
	{
	}

	internal static void ayi(std.jq* _Al, std.jc** _Ptr)
	{
	}

	internal static sbyte* ayj(sbyte* _Arg)
	{
		return _Arg;
	}

	internal static void ayk(std.jq* _Al, std.iv* _Ptr)
	{
		REFERENCE_INFO* info = (REFERENCE_INFO*)((byte*)_Ptr + 4);
		ajt((std.bt*)info, true, 0u);
	}

	internal static std.jh** ayl(std.jh** _Arg)
	{
		return _Arg;
	}

	internal static void aym(std.jp* _Al, std.jh** _Ptr, std.jh** _V0)
	{
		std.jh** original = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)_V0;
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)original, (void*)_Ptr);
			}
		}
	}

	internal static std.jc** ayn(std.jc** _Arg)
	{
		return _Arg;
	}

	internal static void ayo(std.jq* _Al, std.jc** _Ptr, std.jc** _V0)
	{
		std.jc** original = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)_V0;
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)original, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Returns the 4-byte count stored at offset 4 of self.
	/// </summary>
	internal static uint ayp(std.ir* self)
	{
		return (uint)(*(int*)((byte*)self + 4));
	}

	/// <summary>
	/// Releases the REFERENCE_INFO 4 bytes into the node's value area, which starts at offset 16,
	/// and then frees the node. ays frees a node without this release step.
	/// </summary>
	internal static void ayq(std.ir* self, std.jc* _Newnode)
	{
		std.jc* value = (std.jc*)((byte*)_Newnode + 16);
		ajt((std.bt*)((byte*)value + 4), true, 0u);
		delete((void*)_Newnode);
	}

	internal static void ays(std.iz* self, std.jc* _Pnode)
	{
		delete((void*)_Pnode);
	}

	internal static std.im* ayt(std.im* self)
	{
		ayu((std.jl*)self);
		return self;
	}

	/// <summary>
	/// Copy-constructs a value in place: first the 4-byte key, then the REFERENCE_INFO at offset 4
	/// through anv. The slot is deleted only if either step throws before the flag is set. azo and
	/// azt repeat this.
	/// </summary>
	internal static void ayv(std.jo* self, std.iv* _Ptr, std.iw* _V0)
	{
		std.iv* original = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)_V0;
				anv((REFERENCE_INFO*)((byte*)_Ptr + 4), (REFERENCE_INFO*)((byte*)_V0 + 4));
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)original, (void*)_Ptr);
			}
		}
	}

	internal static std.iv* ayw(std.iv* _Arg)
	{
		return _Arg;
	}

	internal static void ayz(std.jn* self, CPCMAudioBase** _Ptr, CPCMAudioBase** _V0)
	{
		CPCMAudioBase** original = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)_V0;
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)original, (void*)_Ptr);
			}
		}
	}

	internal static void aza(std.ec* self, char** _Ptr)
	{
	}

	internal static void azb(std.jp* self, std.jh** _Ptr)
	{
	}

	internal static void azc(std.jp* self, CPCMAudioBase** _Ptr)
	{
	}

	internal static void azd(std.jq* self, std.jc** _Ptr)
	{
	}

	internal static void aze(std.jq* self, std.iv* _Ptr)
	{
		REFERENCE_INFO* info = (REFERENCE_INFO*)((byte*)_Ptr + 4);
		ajt((std.bt*)info, true, 0u);
	}

	internal static void azf(std.jp* self, std.jh** _Ptr, std.jh** _V0)
	{
		std.jh** original = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)_V0;
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)original, (void*)_Ptr);
			}
		}
	}

	internal static void azg(std.jq* self, std.jc** _Ptr, std.jc** _V0)
	{
		std.jc** original = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)_V0;
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)original, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Destroys the value with a flags argument. The REFERENCE_INFO at offset 4 is always released,
	/// but the object's memory is deleted only when bit 0 of flags is set. self is returned in both
	/// cases, so after a delete the returned pointer must not be dereferenced.
	/// </summary>
	internal static void* azh(std.iv* self, uint flags)
	{
		REFERENCE_INFO* info = (REFERENCE_INFO*)((byte*)self + 4);
		ajt((std.bt*)info, true, 0u);
		if ((flags & 1U) != 0U)
		{
			delete((void*)self);
		}
		return self;
	}

	internal static void azi(std.iv* self)
	{
		REFERENCE_INFO* info = (REFERENCE_INFO*)((byte*)self + 4);
		ajt((std.bt*)info, true, 0u);
	}

	/// <summary>
	/// Reports the 60-byte element limit that axe enforces, as do azl, azm and azn.
	/// </summary>
	internal static uint azj(std.ir* self)
	{
		return 71582788U;
	}

	internal static std.it* azk(std.it* self)
	{
		ayu((std.jl*)self);
		return self;
	}

	internal static uint azl(std.jo* self)
	{
		return 71582788U;
	}

	internal static uint azm(std.jq* _Al)
	{
		return 71582788U;
	}

	internal static uint azn(std.jq* self)
	{
		return 71582788U;
	}

	internal static void azo(std.jq* _Al, std.iv* _Ptr, std.iw* _V0)
	{
		std.iv* original = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)_V0;
				anv((REFERENCE_INFO*)((byte*)_Ptr + 4), (REFERENCE_INFO*)((byte*)_V0 + 4));
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)original, (void*)_Ptr);
			}
		}
	}

	internal static std.jc* azp(std.ir* self, std.jc* _Node, std.iv* unused)
	{
		return _Node;
	}

	internal static void azs(std.jp* _Al, CPCMAudioBase** _Ptr, CPCMAudioBase** _V0)
	{
		CPCMAudioBase** original = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)_V0;
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)original, (void*)_Ptr);
			}
		}
	}

	internal static void azt(std.jq* self, std.iv* _Ptr, std.iw* _V0)
	{
		std.iv* original = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)_V0;
				anv((REFERENCE_INFO*)((byte*)_Ptr + 4), (REFERENCE_INFO*)((byte*)_V0 + 4));
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)original, (void*)_Ptr);
			}
		}
	}

	internal static std.it* azu(std.it* _Arg)
	{
		return _Arg;
	}

	internal static bool* azv(bool* _Arg)
	{
		return _Arg;
	}

	internal static std.it* azw(std.it* _Arg)
	{
		return _Arg;
	}

	internal static void azx(std.jp* self, CPCMAudioBase** _Ptr, CPCMAudioBase** _V0)
	{
		CPCMAudioBase** original = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)_V0;
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)original, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Assigns _Right into self field by field, key first and REFERENCE_INFO second, and returns
	/// self.
	/// </summary>
	internal static std.iv* azy(std.iv* self, std.iw* _Right, void** unused)
	{
		*(int*)((void*)self) = *(int*)_Right;
		anv((REFERENCE_INFO*)((byte*)self + 4), (REFERENCE_INFO*)((byte*)_Right + 4));
		return self;
	}

	internal static int* azz(int* _Arg)
	{
		return _Arg;
	}

	internal static int abs(int _X)
	{
		return Math.Abs(_X);
	}

	/// <summary>
	/// Forwards to MoveFileW, so both paths must be wide-character strings; as with that Win32
	/// call, a nonzero result means success.
	/// </summary>
	internal static int MoveFile(char* lpExistingFileName, char* lpNewFileName)
	{
		return MoveFileW(lpExistingFileName, lpNewFileName);
	}

	/// <summary>
	/// Rebinds the existing GCHandle stored 4 bytes into the handler to managedWrapper. No new
	/// handle is allocated, so bam must already have run on that field.
	/// </summary>
	internal static void bah(AudioSyncHandlerImpl* self, ManagedAudioSyncWrapper managedWrapper)
	{
		bao((kg*)((byte*)self + 4), managedWrapper);
	}

	/// <summary>
	/// Returns false without signalling when the handle has no target, and true after
	/// SignalAudioInject runs.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool baj(AudioSyncHandlerImpl* self, int frameRef, int sampleRef, int reference)
	{
		kg* handle = (kg*)((byte*)self + 4);
		if (bap(handle) == null)
		{
			return false;
		}
		baq(handle).SignalAudioInject(frameRef, sampleRef, reference);
		return true;
	}

	/// <summary>
	/// Signals a new synched sentence to the wrapper reached through the handle at offset 4.
	/// </summary>
	internal static void bak(AudioSyncHandlerImpl* self)
	{
		baq((kg*)((byte*)self + 4)).SignalNewSynchedSentence();
	}

	/// <summary>
	/// Passes every sync statistic unchanged to SendSyncStatus, and only when the handle currently
	/// has a target.
	/// </summary>
	internal static void bal(AudioSyncHandlerImpl* self, int nSlaveSampleCounter, int nSyncState, float fShortestL1Distance, float fL1Q, int nL1Corr, float fL2QMaxDepth, float fL2Q, int nL2Corr, float fL3QMaxPeak, float fL3Q, int nL3Corr)
	{
		if (bap((kg*)((byte*)self + 4)) != null)
		{
			baq((kg*)((byte*)self + 4)).SendSyncStatus(nSlaveSampleCounter, nSyncState, fShortestL1Distance, fL1Q, nL1Corr, fL2QMaxDepth, fL2Q, nL2Corr, fL3QMaxPeak, fL3Q, nL3Corr);
		}
	}

	/// <summary>
	/// Allocates a normal GCHandle for t and stores its value in the first 4 bytes of self. t stays
	/// reachable until ban frees the handle, so ban must run exactly once per handle.
	/// </summary>
	internal static kg* bam(kg* self, ManagedAudioSyncWrapper t)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(t);
		*(int*)self = (int)value.ToPointer();
		return self;
	}

	/// <summary>
	/// Frees the handle whose value is stored in self and zeroes the field.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void ban(kg* self)
	{
		IntPtr handlePtr = new IntPtr(*(int*)self);
		GCHandle handle = (GCHandle)handlePtr;
		handle.Free();
		*(int*)((void*)self) = 0;
	}

	/// <summary>
	/// Changes the handle's target to t while the stored handle value stays the same.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static kg* bao(kg* self, ManagedAudioSyncWrapper t)
	{
		IntPtr handlePtr = new IntPtr(*(int*)self);
		GCHandle handle = (GCHandle)handlePtr;
		handle.Target = t;
		return self;
	}

	/// <summary>
	/// Returns the handle's current target, which is null after bao has set a null target. baq
	/// reads it the same way.
	/// </summary>
	[SecuritySafeCritical]
	internal static ManagedAudioSyncWrapper bap(kg* self)
	{
		IntPtr handlePtr = new IntPtr(*(int*)self);
		GCHandle handle = (GCHandle)handlePtr;
		return (ManagedAudioSyncWrapper)handle.Target;
	}

	[SecuritySafeCritical]
	internal static ManagedAudioSyncWrapper baq(kg* self)
	{
		IntPtr handlePtr = new IntPtr(*(int*)self);
		GCHandle handle = (GCHandle)handlePtr;
		return (ManagedAudioSyncWrapper)handle.Target;
	}

	/// <summary>
	/// Converts a count of 2-byte chars to bytes for memmove, which allows overlapping ranges; for
	/// example, 10 chars move 20 bytes.
	/// </summary>
	internal static char* wmemmove(char* _S1, char* _S2, uint _N)
	{
		return (char*)memmove((void*)_S1, (void*)_S2, _N * 2U);
	}

	/// <summary>
	/// Performs the same move, except that a zero count returns _First1 without calling memmove.
	/// </summary>
	internal static char* baz(char* _First1, char* _First2, uint _Count)
	{
		char* result;
		if (_Count == 0U)
		{
			result = _First1;
		}
		else
		{
			result = (char*)memmove((void*)_First1, (void*)_First2, _Count * 2U);
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool bba(sbyte* _Left, sbyte* _Right)
	{
		return *_Left == *_Right;
	}

	/// <summary>
	/// Keeps only the low byte of the int.
	/// </summary>
	internal static sbyte bbb(int* _Meta)
	{
		return (sbyte)(*_Meta);
	}

	/// <summary>
	/// Widens the byte as unsigned, so a stored -1 byte yields 255 rather than -1.
	/// </summary>
	internal static int bbc(sbyte* _Ch)
	{
		return (byte)(*_Ch);
	}

	/// <summary>
	/// Maps -1 to 0 and returns every other value unchanged.
	/// </summary>
	internal static int bbd(int* _Meta)
	{
		int value = *_Meta;
		int result;
		if (value == -1)
		{
			result = 0;
		}
		else
		{
			result = value;
		}
		return result;
	}

	/// <summary>
	/// Restarts the CAudioSync embedded 8 bytes into the wrapper: apa receives the current
	/// GetTickCount value, and then aod runs.
	/// </summary>
	internal static void bbi(AudioSyncWrapper* self)
	{
		AudioSyncWrapper* sync = (AudioSyncWrapper*)((byte*)self + 8);
		apa((CAudioSync*)sync, GetTickCount());
		aod((CAudioSync*)sync);
	}

	/// <summary>
	/// Accepts a frame only when the sample count matches the rate. 8000 Hz needs 160 samples and
	/// 16000 Hz needs 320, both 20 ms of audio (160 / 8000 = 0.02 s). Any other rate or count
	/// returns false before aof sees the data.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool bbj(AudioSyncWrapper* self, int frameNumber, int checkSumOk, int sampleRate, int nNumberOfSamples, ushort* samples)
	{
		if (sampleRate != 8000)
		{
			if (sampleRate != 16000)
			{
				return false;
			}
			if (nNumberOfSamples != 320)
			{
				return false;
			}
		}
		else if (nNumberOfSamples != 160)
		{
			return false;
		}
		return aof((CAudioSync*)((byte*)self + 8), frameNumber, checkSumOk, sampleRate, nNumberOfSamples, samples);
	}

	internal static void bbk(AudioSyncWrapper* self)
	{
		aoh((CAudioSync*)((byte*)self + 8));
	}

	internal static void bbl(AudioSyncWrapper* self)
	{
		aoi((CAudioSync*)((byte*)self + 8));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool bbm(AudioSyncWrapper* self)
	{
		return aoj((CAudioSync*)((byte*)self + 8));
	}

	internal static AudioSyncState_enum bbn(AudioSyncWrapper* self)
	{
		return aol((CAudioSync*)((byte*)self + 8));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool bbo(AudioSyncWrapper* self, CPCMAudioBase** pAudioBase)
	{
		return aom((CAudioSync*)((byte*)self + 8), pAudioBase);
	}

	/// <summary>
	/// Cleans up the member at offset 80, calling bbz first and then bnr on the same address. bbx
	/// does the same for offset 104 using bci.
	/// </summary>
	internal static void bbu(std.di* self)
	{
		std.di* buffer = (std.di*)((byte*)self + 80);
		bbz(buffer);
		bnr((std.cx*)buffer);
	}

	/// <summary>
	/// Returns int.MaxValue whatever the wrapper holds.
	/// </summary>
	internal static int bbv(AudioSyncWrapper* self)
	{
		return int.MaxValue;
	}

	internal static void bbx(std.km* self)
	{
		std.km* buffer = (std.km*)((byte*)self + 104);
		bci(buffer);
		bnr((std.cx*)buffer);
	}

	/// <summary>
	/// Puts a character back before the current position, which requires a non-null current pointer
	/// above the bnx pointer. It fails with -1 if _Meta is a real character that differs from the
	/// preceding byte while bit 1 of the flags at offset 60 is set. Otherwise boc steps back one
	/// byte, and _Meta is stored there unless it is -1. The result is _Meta, or 0 when -1 was
	/// passed, and -1 when there is no room.
	/// </summary>
	internal static int bcd(std.dj* self, int _Meta)
	{
		if (bny((std.cp*)self) != null && (uint)bny((std.cp*)self) > (uint)bnx((std.cp*)self))
		{
			if (_Meta != -1 && (sbyte)_Meta != *((sbyte*)bny((std.cp*)self) - 1) && (*(int*)((byte*)self + 60) & 2) != 0)
			{
				return -1;
			}
			boc((std.cp*)self, -1);
			if (-1 != _Meta)
			{
				*bny((std.cp*)self) = (sbyte)_Meta;
			}
			if (_Meta != -1)
			{
				return _Meta;
			}
			return 0;
		}
		return -1;
	}

	/// <summary>
	/// Returns the byte at the current position as 0..255 without advancing. At the bob end, with
	/// bit 2 of the flags at offset 60 clear, it widens the readable range up to the mark at offset
	/// 56 and then reads. Before widening, that mark is raised to the boa pointer if it is lower.
	/// It returns -1 when there is no current pointer or nothing more to read.
	/// </summary>
	internal static int bce(std.dj* self)
	{
		if (bny((std.cp*)self) == null)
		{
			return -1;
		}
		if ((uint)bny((std.cp*)self) < (uint)bob((std.cp*)self))
		{
			return (byte)(*bny((std.cp*)self));
		}
		if ((*(int*)((byte*)self + 60) & 4) == 0 && boa((std.cp*)self) != null && ((uint)boa((std.cp*)self) > (uint)bny((std.cp*)self) || (uint)(*(int*)((byte*)self + 56)) > (uint)bny((std.cp*)self)))
		{
			if ((uint)(*(int*)((byte*)self + 56)) < (uint)boa((std.cp*)self))
			{
				*(int*)((byte*)self + 56) = (int)boa((std.cp*)self);
			}
			bod((std.cp*)self, bnx((std.cp*)self), bny((std.cp*)self), (sbyte*)(*(int*)((byte*)self + 56)));
			return (byte)(*bny((std.cp*)self));
		}
		return -1;
	}

	/// <summary>
	/// Zeroes the size fields at offsets 16 and 20, runs ajt with false, and then loads _Count
	/// bytes from _Ptr through ajr. bcn follows the same order but copies all of _Right, from
	/// position 0 with uint.MaxValue as the count.
	/// </summary>
	internal static std.bt* ajd(std.bt* self, sbyte* _Ptr, uint _Count)
	{
		*(int*)((byte*)self + 16) = 0;
		*(int*)((byte*)self + 20) = 0;
		ajt(self, false, 0u);
		ajr(self, _Ptr, _Count);
		return self;
	}

	[SpecialName]
	internal static std.cf* bcn(std.cf* self, std.cf* _Right)
	{
		*(int*)((byte*)self + 16) = 0;
		*(int*)((byte*)self + 20) = 0;
		aqm(self, false, 0u);
		bcv(self, _Right, 0u, uint.MaxValue);
		return self;
	}

	/// <summary>
	/// Returns the 32-bit size stored at offset 16.
	/// </summary>
	internal static uint bco(std.cf* self)
	{
		return *(uint*)((byte*)self + 16);
	}

	internal static std.ed* bcp(std.ed* self, std.ec* allocator)
	{
		*(int*)((byte*)self + 16) = 0;
		*(int*)((byte*)self + 20) = 0;
		return self;
	}

	/// <summary>
	/// When bit 0 of the flags at offset 60 is set, the buffer starting at the bnx pointer is
	/// deleted. All pointer groups are then reset to null, the mark at offset 56 is zeroed and bit
	/// 0 is cleared. A second call therefore deletes nothing.
	/// </summary>
	internal static void bcs(std.dj* self)
	{
		if ((*(int*)((byte*)self + 60) & 1) != 0)
		{
			if (boa((std.cp*)self) != null)
			{
				boe((std.cp*)self);
			}
			else
			{
				bob((std.cp*)self);
			}
			bnx((std.cp*)self);
			delete((void*)bnx((std.cp*)self));
		}
		bod((std.cp*)self, null, null, null);
		bog((std.cp*)self, null, null);
		*(int*)((byte*)self + 56) = 0;
		*(int*)((byte*)self + 60) &= -2;
	}

	/// <summary>
	/// Stores _Off at offset 0 and zeroes the second long and the int at offset 16. bcu returns the
	/// sum of the two longs, so a fresh object made with _Off 100 reports 100.
	/// </summary>
	internal static std.df* bct(std.df* self, long _Off)
	{
		*(long*)self = _Off;
		*(long*)((byte*)self + 8) = 0L;
		*(int*)((byte*)self + 16) = 0;
		return self;
	}

	internal static long bcu(std.df* self)
	{
		return *(long*)((byte*)self + 8) + *(long*)self;
	}

	/// <summary>
	/// Ignores self and returns other.
	/// </summary>
	internal static std.ee* bcz(std.ee* self, std.ee* other)
	{
		return other;
	}

	internal static std.eh* bda(std.eh* self)
	{
		*(int*)((byte*)self + 16) = 0;
		*(int*)((byte*)self + 20) = 0;
		return self;
	}

	/// <summary>
	/// Translates mode bits into state bits: a clear bit 0 sets 4, a clear bit 1 sets 2, bit 3 sets
	/// 8 and bit 2 sets 16. For example, mode 1 gives 2, mode 3 gives 0, mode 0 gives 4|2 = 6, and
	/// mode 12 gives 4|2|8|16 = 30.
	/// </summary>
	internal static int bdc(std.dj* self, int _Mode)
	{
		int state = 0;
		int initial;
		if ((_Mode & 1) != 0)
		{
			initial = state;
		}
		else
		{
			initial = 4;
		}
		state = initial;
		if ((_Mode & 2) == 0)
		{
			state |= 2;
		}
		if ((_Mode & 8) != 0)
		{
			state |= 8;
		}
		if ((_Mode & 4) != 0)
		{
			state |= 16;
		}
		return state;
	}

	internal static uint bdd(std.cf* self)
	{
		return 2147483646U;
	}

	internal static std.ee* aru(std.ee* self, std.ec* _Right)
	{
		return self;
	}

	internal static std.ec* bdg(std.ec* self, std.ec* _Al)
	{
		return self;
	}

	internal static std.ec* bdh(std.ec* self, std.ec* other)
	{
		return other;
	}

	/// <summary>
	/// Allocates _Count 2-byte chars, and a zero count returns null. The limit 2147483647 keeps
	/// _Count * 2 within a uint, since 2147483647 * 2 = 4294967294. bdk and bdv repeat the same
	/// check.
	/// </summary>
	internal static char* bdi(std.ee* self, uint _Count)
	{
		void* result = null;
		if (_Count != 0U)
		{
			if (_Count <= 2147483647U)
			{
				result = @new(_Count * 2U);
			}
			if (result == null)
			{
				bmt();
				return null;
			}
		}
		return (char*)result;
	}

	internal static uint bdj(std.ee* self)
	{
		return 2147483647U;
	}

	internal static char* bdk(std.ec* self, uint _Count)
	{
		void* result = null;
		if (_Count != 0U)
		{
			if (_Count <= 2147483647U)
			{
				result = @new(_Count * 2U);
			}
			if (result == null)
			{
				bmt();
				return null;
			}
		}
		return (char*)result;
	}

	internal static uint bdl(std.ec* _Al)
	{
		return 2147483647U;
	}

	internal static uint bdm(std.ec* self)
	{
		return 2147483647U;
	}

	/// <summary>
	/// Stores one byte into the first byte of self and returns self; bdz does the same.
	/// </summary>
	internal static std.lb* bdr(std.lb* self, sbyte _Ch)
	{
		*(sbyte*)self = _Ch;
		return self;
	}

	internal static void bdu(std.ee* self, char** _Ptr, char** _V0)
	{
		char** original = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)_V0;
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)original, (void*)_Ptr);
			}
		}
	}

	internal static char* bdv(uint _Count, char* unused)
	{
		void* result = null;
		if (_Count != 0U)
		{
			if (_Count <= 2147483647U)
			{
				result = @new(_Count * 2U);
			}
			if (result == null)
			{
				bmt();
				return null;
			}
		}
		return (char*)result;
	}

	internal static std.lb* bdz(std.lb* self, sbyte _Ch)
	{
		*(sbyte*)self = _Ch;
		return self;
	}

	internal static char** bec(char** _Arg)
	{
		return _Arg;
	}

	internal static void bed(std.ec* _Al, char** _Ptr, char** _V0)
	{
		char** original = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)_V0;
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)original, (void*)_Ptr);
			}
		}
	}

	internal static void bee(std.ec* self, char** _Ptr, char** _V0)
	{
		char** original = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)_V0;
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)original, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Forwards to the C runtime free, which accepts a null pointer.
	/// </summary>
	internal static void safe_free(void* p)
	{
		free(p);
	}
}
