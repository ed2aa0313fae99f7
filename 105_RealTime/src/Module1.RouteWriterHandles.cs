/*
 * Static helpers link a native object, reached only through a raw pointer and fixed byte offsets,
 * to managed objects held through GCHandle values stored as 32-bit integers in its fields.
 * Initialize points the handle at offset 124 to the domain resolver's RouteWriterManager, and the
 * handle at offset 120 to a new sink built from that manager. Shutdown disposes and clears these,
 * and also the object behind offset 160. The Allocate, Free, Set and Get helpers own those handle
 * slots: a slot must be allocated before its target is set or read. Most of the other methods
 * return 0 as their success result.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;

using ATL;

using tcb;

using NORRIRA.Components.RealTime.Events;
using NORRIRA.Components.RealTime.Log;
using NORRIRA.Components.RealTime.RouteManagement;
using NORRIRA.Components.RealTime.Trace;
using NORRIRA.Components.RealTime.TunnelDetection;
using NORRIRA.Configuration;
using NORRIRA.Domain;
using NORRIRA.Domain.Connection;
using NORRIRA.Domain.Data;
using NORRIRA.Domain.Data.RealTime;
using NORRIRA.Domain.Hardware;
using NORRIRA.Domain.Post;
using NORRIRA.Domain.Route;
using NORRIRA.Domain.Route.RealTime;
using NORRIRA.Integration.Base;
using NORRIRA.Integration.Common;
using NORRIRA.Integration.Common.Configuration.Connection;
using NORRIRA.Integration.Common.Configuration.Hardware;
using NORRIRA.Integration.Common.Routes;
using NORRIRA.Integration.RealTime;
using NORRIRA.Integration.RealTime.Connection;
using NORRIRA.Integration.RealTime.Hardware;
using NORRIRA.Integration.RealTime.Route;
using NORRIRA.Integration.RealTime.Route.Files;

internal partial class Module1
{
	/// <summary>
	/// Passes the two flags on in order, first to jl and then to jk; reserved is ignored.
	/// </summary>
	internal static unsafe void ApplyFlags(j_p2xfsous6xfdz04m* self, [MarshalAs(UnmanagedType.U1)] bool firstFlag, [MarshalAs(UnmanagedType.U1)] bool secondFlag, uint reserved)
	{
		jl(firstFlag);
		jk(secondFlag);
	}

	/// <summary>
	/// Ignores self and returns the MFC static module state.
	/// </summary>
	internal static unsafe wmn98ur9e0vji6zh* GetModuleState(j_p2xfsous6xfdz04m* self)
	{
		return AfxGetStaticModuleState();
	}

	internal static unsafe my7lvjf4jy3e6awbpxo10* ReturnSelf(my7lvjf4jy3e6awbpxo10* self)
	{
		return self;
	}

	internal static unsafe g3br2rbg46kl7jrgtx0f1fviq0id1mmmq4idyd2fa99hgbxvgqcsub8arsdlvh3v4lsy* ReturnAtlSelf(g3br2rbg46kl7jrgtx0f1fviq0id1mmmq4idyd2fa99hgbxvgqcsub8arsdlvh3v4lsy* self)
	{
		return self;
	}

	/// <summary>
	/// The handle slots are only set up after jj accepts self. A false result means either jj
	/// refused or the resolver had no RouteWriterManager; in the second case no sink is created.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool Initialize(j_p2xfsous6xfdz04m* self)
	{
		if (jj((gwnfyjre0leohzyjl3vj*)self))
		{
			j_p2xfsous6xfdz04m* ptr = (j_p2xfsous6xfdz04m*)((nint)self + 124);
			// This only retargets an existing handle at offset 124, so that slot must already hold
			// a handle from AllocateWriterManagerHandle.
			SetWriterManagerTarget((a7ihdm8x9qhfb1hojsklcj8o9tai51_ppck1w54261si_9pedr9vniob5rje*)ptr, ((NORRIRA.Domain.DomainResolver)NORRIRA.Integration.Base.DomainResolver.Instance).RouteWriterManager);
			if (GetWriterManagerTarget((a7ihdm8x9qhfb1hojsklcj8o9tai51_ppck1w54261si_9pedr9vniob5rje*)ptr) == null)
			{
				return false;
			}
			// The sink receives the address 8 bytes before self, not self, together with the
			// manager it must write through.
			SetSinkTarget((bzjiqpgu7yb0p1c1qbavko28aftym067uxd6465et005bxr9csx1vbb426c6v*)((nint)self + 120), new brwd6iu59_gzqky3tg3png((j_p2xfsous6xfdz04m*)((nint)self - 8), GetWriterManagerTarget((a7ihdm8x9qhfb1hojsklcj8o9tai51_ppck1w54261si_9pedr9vniob5rje*)ptr)));
			return true;
		}
		return false;
	}

	/// <summary>
	/// The sink is disposed before the manager target is cleared, because the sink was built around
	/// that manager. The handles stay allocated; only their targets become null, and the Free
	/// helpers release them.
	/// </summary>
	internal static unsafe void Shutdown(j_p2xfsous6xfdz04m* self)
	{
		j_p2xfsous6xfdz04m* ptr = (j_p2xfsous6xfdz04m*)((nint)self + 120);
		IDisposable disposable = GetSinkTarget((bzjiqpgu7yb0p1c1qbavko28aftym067uxd6465et005bxr9csx1vbb426c6v*)ptr);
		if (disposable != null)
		{
			disposable.Dispose();
		}
		SetSinkTarget((bzjiqpgu7yb0p1c1qbavko28aftym067uxd6465et005bxr9csx1vbb426c6v*)ptr, null);
		SetWriterManagerTarget((a7ihdm8x9qhfb1hojsklcj8o9tai51_ppck1w54261si_9pedr9vniob5rje*)((nint)self + 124), null);
		j_p2xfsous6xfdz04m* ptr2 = (j_p2xfsous6xfdz04m*)((nint)self + 160);
		// The object at offset 160 is disposed only if it implements IDisposable. It is cleared
		// either way.
		System.IDisposable disposable2 = (object)jw17enuom_5md2103vzfbh2h8rz56byrapb2a1rhn7k8xednssn_aadeyupnbbf4w((zuhaqkjebbax4hh7pn9sio6fhrii4lm973*)ptr2) as IDisposable;
		if (disposable2 != null)
		{
			disposable2.Dispose();
		}
		c7c58ol_51rvnv2ciwpfedr5nwk8_k1idpxe((zuhaqkjebbax4hh7pn9sio6fhrii4lm973*)ptr2, null);
		ji((gwnfyjre0leohzyjl3vj*)self);
	}

	/// <summary>
	/// Writes -1 when the object reached through offset 12 reports IsRecording, otherwise 0: ~(-1)
	/// is 0. This matches the VARIANT_BOOL convention.
	/// </summary>
	internal static unsafe int GetIsRecording(j_p2xfsous6xfdz04m* self, short* isRecording)
	{
		int num = -1;
		if (!i5ve76uuqgxm0p0wy88ptynh4s1qs1aroq763lwz71a3bhnqc4hncwbqjk_3v5b((a7ihdm8x9qhfb1hojsklcj8o9tai51_ppck1w54261si_9pedr9vniob5rje*)((nint)self + 12)).IsRecording)
		{
			num = ~num;
		}
		*isRecording = (short)num;
		return 0;
	}

	internal static unsafe int SaveConfiguration(j_p2xfsous6xfdz04m* self)
	{
		FileLocator.Instance.Save();
		return 0;
	}

	/// <summary>
	/// Stores the value unchecked at offset 20. Any int, including negative numbers, is accepted.
	/// </summary>
	internal static unsafe int SetFirstValue(j_p2xfsous6xfdz04m* self, int value)
	{
		*(int*)((nint)self + 20) = value;
		return 0;
	}

	/// <summary>
	/// Stores the value unchecked at offset 28, with no range check.
	/// </summary>
	internal static unsafe int SetSecondValue(j_p2xfsous6xfdz04m* self, int value)
	{
		*(int*)((nint)self + 28) = value;
		return 0;
	}

	/// <summary>
	/// Accepts the argument and does nothing with it; it always succeeds.
	/// </summary>
	internal static unsafe int AtlCallbackStub(g3br2rbg46kl7jrgtx0f1fviq0id1mmmq4idyd2fa99hgbxvgqcsub8arsdlvh3v4lsy* self, okruo42g* argument)
	{
		return 0;
	}

	internal static unsafe int AtlNoArgumentStub(g3br2rbg46kl7jrgtx0f1fviq0id1mmmq4idyd2fa99hgbxvgqcsub8arsdlvh3v4lsy* self)
	{
		return 0;
	}

	/// <summary>
	/// Returns a null pointer, not a pointer to an empty string.
	/// </summary>
	internal static unsafe sbyte* GetEmptyText()
	{
		return null;
	}

	/// <summary>
	/// Allocates a strong GCHandle, which keeps the sink alive until FreeSinkHandle runs. The
	/// handle is kept as a 32-bit integer in the slot.
	/// </summary>
	internal static unsafe bzjiqpgu7yb0p1c1qbavko28aftym067uxd6465et005bxr9csx1vbb426c6v* AllocateSinkHandle(bzjiqpgu7yb0p1c1qbavko28aftym067uxd6465et005bxr9csx1vbb426c6v* self, brwd6iu59_gzqky3tg3png sink)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(sink);
		*(int*)self = (int)value.ToPointer();
		return self;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeSinkHandle(bzjiqpgu7yb0p1c1qbavko28aftym067uxd6465et005bxr9csx1vbb426c6v* self)
	{
		IntPtr value = new IntPtr(*(int*)self);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Free();
		*(int*)self = 0;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe bzjiqpgu7yb0p1c1qbavko28aftym067uxd6465et005bxr9csx1vbb426c6v* SetSinkTarget(bzjiqpgu7yb0p1c1qbavko28aftym067uxd6465et005bxr9csx1vbb426c6v* self, brwd6iu59_gzqky3tg3png sink)
	{
		IntPtr value = new IntPtr(*(int*)self);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Target = sink;
		return self;
	}

	[SecuritySafeCritical]
	internal static unsafe brwd6iu59_gzqky3tg3png GetSinkTarget(bzjiqpgu7yb0p1c1qbavko28aftym067uxd6465et005bxr9csx1vbb426c6v* self)
	{
		IntPtr value = new IntPtr(*(int*)self);
		return (brwd6iu59_gzqky3tg3png)((GCHandle)value).Target;
	}

	/// <summary>
	/// Same scheme as AllocateSinkHandle, applied to the writer manager slot.
	/// </summary>
	internal static unsafe a7ihdm8x9qhfb1hojsklcj8o9tai51_ppck1w54261si_9pedr9vniob5rje* AllocateWriterManagerHandle(a7ihdm8x9qhfb1hojsklcj8o9tai51_ppck1w54261si_9pedr9vniob5rje* self, IRouteWriterManager manager)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(manager);
		*(int*)self = (int)value.ToPointer();
		return self;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeWriterManagerHandle(a7ihdm8x9qhfb1hojsklcj8o9tai51_ppck1w54261si_9pedr9vniob5rje* self)
	{
		IntPtr value = new IntPtr(*(int*)self);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Free();
		*(int*)self = 0;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe a7ihdm8x9qhfb1hojsklcj8o9tai51_ppck1w54261si_9pedr9vniob5rje* SetWriterManagerTarget(a7ihdm8x9qhfb1hojsklcj8o9tai51_ppck1w54261si_9pedr9vniob5rje* self, IRouteWriterManager manager)
	{
		IntPtr value = new IntPtr(*(int*)self);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Target = manager;
		return self;
	}

	[SecuritySafeCritical]
	internal static unsafe IRouteWriterManager GetWriterManagerTarget(a7ihdm8x9qhfb1hojsklcj8o9tai51_ppck1w54261si_9pedr9vniob5rje* self)
	{
		IntPtr value = new IntPtr(*(int*)self);
		return (IRouteWriterManager)((GCHandle)value).Target;
	}
}
