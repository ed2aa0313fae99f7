/*
 * Provides low-level helpers that work on native object layouts through raw pointers and fixed
 * byte offsets. They cover zero-terminated string and byte routines, allocators, error-code and
 * condition accessors, COM reference and lock counts, critical-section setup, and BSTR data
 * lifetime. Each Content object keeps a GCHandle slot at offset 36 that links the native object to
 * a managed IContent. SetContent and ClearContent retarget that handle, GetStartDate and
 * GetStopDate read times through it, and SetTrack writes a waypoint bounding box into four doubles
 * at offsets 40 to 64. AllocHandle must fill the slot before any retarget or read, and FreeHandle
 * releases it once. The interface query helpers hold a critical section at offset 44 for the whole
 * query.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using NORRIRA.Business.Positioning;
using NORRIRA.Domain.Route;
using Content = NORRIRA.Integration.PostProcessing.Content;
using ProbeDescriptor = NORRIRA.Integration.PostProcessing.ProbeDescriptor;

internal partial class Module1
{
    /// <summary>
    /// Copies one exception pointer into another through __ExceptionPtrCopy and returns the
    /// destination, so calls can be chained like an assignment.
    /// </summary>
    [SpecialName]
    internal static unsafe std.exception_ptr* CopyExceptionPtr(std.exception_ptr* _this, std.exception_ptr* other)
    {
        __ExceptionPtrCopy((void*)_this, (void*)other);
        return _this;
    }

    /// <summary>
    /// Counts the bytes before the terminating zero byte: for "abc" the pointer steps to the
    /// terminator at offset 3, so it returns 3, and an empty string returns 0 without entering the
    /// loop. The input must be zero-terminated, or the scan runs past the buffer.
    /// </summary>
    internal static unsafe uint StringLength(sbyte* _First)
    {
        if (*_First != 0)
        {
            sbyte* _Last = _First;
            do
                _Last = (sbyte*)((nint)_Last + 1);
            while (*_Last != 0);
            // The length is the address difference between the terminator and the start, which is
            // why _Last advances one byte at a time.
            return (uint)((nint)_Last - (nint)_First);
        }

        return 0U;
    }

    /// <summary>
    /// Moves _Count bytes with memmove, which tolerates overlapping source and destination; a zero
    /// count skips the call and still returns the destination.
    /// </summary>
    internal static unsafe sbyte* MoveChars(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        sbyte* _Ret;
        if (_Count == 0U)
            _Ret = _First1;
        else
            _Ret = (sbyte*)memmove((void*)_First1, (void*)_First2, _Count);

        return _Ret;
    }

    internal static unsafe void AssignChar(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
        return;
    }

    /// <summary>
    /// Both 4-byte fields are cleared before cjo runs, so the copy starts from an empty state
    /// rather than whatever the destination held.
    /// </summary>
    [SpecialName]
    internal static unsafe std._Iterator_base12* CopyIteratorBase(std._Iterator_base12* _this, std._Iterator_base12* other)
    {
        *(int*)_this = 0;
        *(int*)((nint)_this + 4) = 0;
        cjo(_this, other);
        return _this;
    }

    internal static unsafe void DestroyIteratorBase(std._Iterator_base12* _this)
    {
        return;
    }

    [SpecialName]
    internal static unsafe std.bs* AssignBase(std.bs* _this, std.bs* other)
    {
        return _this;
    }

    internal static unsafe void DestroyRuntimeError(std.runtime_error* _this)
    {
        fqp((std.exception*)_this);
    }

    /// <summary>
    /// Categories compare by address only, so two distinct category objects with identical behavior
    /// are still unequal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CategoryEquals(std.error_category* _this, std.error_category* _Right)
    {
        return (byte)((nint)_this == (nint)_Right ? 1 : 0) != 0;
    }

    internal static unsafe int ErrorCodeValue(std.error_code* _this)
    {
        return *(int*)_this;
    }

    /// <summary>
    /// An error_code is laid out as a 4-byte value followed by a pointer to its category at offset
    /// 4; the error_condition accessors below read the same layout.
    /// </summary>
    internal static unsafe std.error_category* ErrorCodeCategory(std.error_code* _this)
    {
        return *(std.error_category**)((nint)_this + 4);
    }

    internal static unsafe std.error_condition* InitErrorCondition(std.error_condition* _this, int _Val, std.error_category* _Cat)
    {
        *(int*)_this = _Val;
        *(std.error_category**)((nint)_this + 4) = _Cat;
        return _this;
    }

    internal static unsafe int ErrorConditionValue(std.error_condition* _this)
    {
        return *(int*)_this;
    }

    internal static unsafe std.error_category* ErrorConditionCategory(std.error_condition* _this)
    {
        return *(std.error_category**)((nint)_this + 4);
    }

    /// <summary>
    /// Both the category address and the value must match; the category test runs first and
    /// short-circuits.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ErrorConditionEquals(std.error_condition* _this, std.error_condition* _Right)
    {
        bool _Guard = (nint)ErrorConditionCategory(_this) == (nint)ErrorConditionCategory(_Right) &&
                      ErrorConditionValue(_this) == ErrorConditionValue(_Right);
        return _Guard;
    }

    /// <summary>
    /// Builds a condition that keeps the code value unchanged and pairs it with the given category,
    /// so value 2 with category cat gives the condition (2, cat).
    /// </summary>
    internal static unsafe std.error_condition* DefaultErrorCondition(std.error_category* cat, std.error_condition* _this, int _Errval)
    {
        *(int*)_this = _Errval;
        *(std.error_category**)((nint)_this + 4) = cat;
        return _this;
    }

    /// <summary>
    /// True only when _Code belongs to this exact category object and its value, read directly from
    /// offset 0, equals _Errval.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CategoryEquivalent(std.error_category* cat, std.error_code* _Code, int _Errval)
    {
        bool _Guard = (nint)cat == (nint)ErrorCodeCategory(_Code) &&
                      (*(int*)_Code == _Errval);
        return _Guard;
    }

    internal static unsafe void DestroySystemError(std.system_error* _this)
    {
        fqp((std.exception*)_this);
    }

    internal static unsafe void DestroyIosFailure(std.ios_base.failure* _this)
    {
        fqp((std.exception*)_this);
    }

    internal static unsafe tcl.TUnformatTrace* MoveUnformatTrace(tcl.TUnformatTrace* _this, tcl.TUnformatTrace* _that)
    {
        fqb((tcl.ToggleTrace*)_this, (tcl.ToggleTrace*)_that);
        return _this;
    }

    /// <summary>
    /// The Content object starts with its IUnknown, so this and the two following accessors all
    /// return the object's own address.
    /// </summary>
    internal static unsafe IUnknown* GetContentUnknown(Content* _this)
    {
        return (IUnknown*)_this;
    }

    internal static unsafe IUnknown* GetContentControllingUnknown(Content* _this)
    {
        return (IUnknown*)_this;
    }

    internal static unsafe IUnknown* GetContentRawUnknown(Content* _this)
    {
        return (IUnknown*)_this;
    }

    internal static unsafe IUnknown* GetProbeDescriptorUnknown(ProbeDescriptor* _this)
    {
        return (IUnknown*)_this;
    }

    /// <summary>
    /// The reference count sits 4 bytes into the descriptor and is changed with interlocked calls
    /// so concurrent callers stay consistent. Neither this method nor the decrement frees the
    /// object when the count reaches zero.
    /// </summary>
    internal static unsafe void IncrementProbeDescriptorRef(ProbeDescriptor* _this)
    {
        InterlockedIncrement((int*)((nint)_this + 4));
        return;
    }

    internal static unsafe void DecrementProbeDescriptorRef(ProbeDescriptor* _this)
    {
        InterlockedDecrement((int*)((nint)_this + 4));
        return;
    }

    internal static unsafe IUnknown* GetProbeDescriptorControllingUnknown(ProbeDescriptor* _this)
    {
        return (IUnknown*)_this;
    }

    internal static unsafe IUnknown* GetProbeDescriptorRawUnknown(ProbeDescriptor* _this)
    {
        return (IUnknown*)_this;
    }

    internal static unsafe IEEContent* AsEEContent(IEEContent* _this)
    {
        return _this;
    }

    /// <summary>
    /// Retargets the existing handle at offset 36 to null; the handle itself stays allocated, so
    /// SetContent can reuse it later.
    /// </summary>
    internal static unsafe void ClearContent(Content* _this)
    {
        SetHandleTarget((dj*)((nint)_this + 36), (IContent)null);
        return;
    }

    /// <summary>
    /// Requires AllocHandle to have filled the slot at offset 36 first, because SetHandleTarget
    /// reinterprets whatever is stored there as a GCHandle.
    /// </summary>
    internal static unsafe void SetContent(Content* _this, IContent content)
    {
        SetHandleTarget((dj*)((nint)_this + 36), content);
        return;
    }

    /// <summary>
    /// Gathers waypoint positions from every group into a polygon and stores its bounding box as
    /// doubles. Offsets 40 and 48 get the northwest latitude and longitude, and 56 and 64 get the
    /// southeast latitude and longitude. Any coordinate whose Valid flag is false is written as
    /// 0.0, and a null track leaves all four fields unchanged.
    /// </summary>
    internal static unsafe void SetTrack(Content* _this, IWaypointSet track)
    {
        GeographicalPolygon polygon = new GeographicalPolygon();
        if (track != (IWaypointSet)null)
        {
            // Both enumerators are disposed in finally blocks, so an exception from a collection
            // or position getter still releases them.
            IEnumerator<IWaypointGroup> groupEnumerator = track.WaypointGroups.GetEnumerator();
            try
            {
                while (groupEnumerator.MoveNext())
                {
                    IWaypointGroup wayPointGroup = groupEnumerator.Current;
                    IEnumerator<IWaypoint> waypointEnumerator = wayPointGroup.Waypoints.GetEnumerator();
                    try
                    {
                        while (waypointEnumerator.MoveNext())
                        {
                            IWaypoint wayPoint = waypointEnumerator.Current;
                            // The exact type test skips positions of any other type, including
                            // subclasses of GeographicalPosition, so only plain geographical
                            // positions shape the box.
                            if (((object)wayPoint.Position).GetType() == typeof(GeographicalPosition))
                            {
                                // Positions are added without validation, so the bounding box
                                // reflects whatever coordinates the waypoints hold.
                                polygon.AddGeographicalPositionWithoutValidating((GeographicalPosition)(object)wayPoint.
                                    Position);
                            }
                        }
                    }
                    finally
                    {
                        if (waypointEnumerator != null)
                            waypointEnumerator.Dispose();
                    }
                }
            }
            finally
            {
                if (groupEnumerator != null)
                    groupEnumerator.Dispose();
            }

            *(double*)((nint)_this + 40) = ((GeographicCoordinate)polygon.BoundingBox.NorthwestPosition
                .Latitude).Valid
                ?
                ((GeographicCoordinate)polygon.BoundingBox.NorthwestPosition.Latitude).ToDouble().Value
                :
                0.0;
            *(double*)((nint)_this + 48) = ((GeographicCoordinate)polygon.BoundingBox.NorthwestPosition
                .Longitude).Valid
                ?
                ((GeographicCoordinate)polygon.BoundingBox.NorthwestPosition.Longitude).ToDouble().Value
                :
                0.0;
            *(double*)((nint)_this + 56) = ((GeographicCoordinate)polygon.BoundingBox
                .SoutheastPosition.Latitude).Valid
                ?
                ((GeographicCoordinate)polygon.BoundingBox.SoutheastPosition.Latitude).ToDouble().Value
                :
                0.0;
            *(double*)((nint)_this + 64) = ((GeographicCoordinate)polygon.BoundingBox
                .SoutheastPosition.Longitude).Valid
                ?
                ((GeographicCoordinate)polygon.BoundingBox.SoutheastPosition.Longitude).ToDouble().Value
                :
                0.0;
        }
    }

    /// <summary>
    /// Reads the start time of the IContent behind the handle and writes it as an OLE Automation
    /// date: a double counting days, with the time of day as the fraction, so 0.5 is noon. It
    /// returns 0 when it completes; a cleared handle makes the member access throw
    /// NullReferenceException instead.
    /// </summary>
    internal static unsafe int GetStartDate(Content* _this, double* pDate)
    {
        *pDate = GetHandleTarget((dj*)((nint)_this + 36)).Time.StartTime.ConvertedTime.ToOADate();
        return 0;
    }

    /// <summary>
    /// Same steps as GetStartDate, but reads the stop time.
    /// </summary>
    internal static unsafe int GetStopDate(Content* _this, double* pDate)
    {
        *pDate = GetHandleTarget((dj*)((nint)_this + 36)).Time.StopTime.ConvertedTime.ToOADate();
        return 0;
    }

    internal static unsafe int GetMinLongitude(Content* _this, double* pMinLongitude)
    {
        return 0;
    }

    internal static unsafe int GetMaxLongitude(Content* _this, double* pMaxLongitude)
    {
        return 0;
    }

    internal static unsafe int GetMinLatitude(Content* _this, double* pMinLatitude)
    {
        return 0;
    }

    internal static unsafe int GetMaxLatitude(Content* _this, double* pMaxLatitude)
    {
        return 0;
    }

    /// <summary>
    /// The count is the object's first 4-byte field; the value returned is the count after the
    /// change, reinterpreted as unsigned.
    /// </summary>
    internal static unsafe uint IncrementCount(ATL.cg* _this)
    {
        return (uint)InterlockedIncrement((int*)_this);
    }

    internal static unsafe uint DecrementCount(ATL.cg* _this)
    {
        return (uint)InterlockedDecrement((int*)_this);
    }

    /// <summary>
    /// Zeroes the size at offset 16 and the capacity at offset 20 before cnm runs. It then measures
    /// the source up to its zero terminator and passes the pointer and length to cnk; an empty
    /// source passes length 0.
    /// </summary>
    internal static unsafe std.bt* ConstructString(std.bt* _this, sbyte* _Ptr)
    {
        *(int*)((nint)_this + 16) = 0;
        *(int*)((nint)_this + 20) = 0;
        cnm(_this, false, 0U);
        uint _Num;
        if (*_Ptr != 0)
        {
            sbyte* _Nl = _Ptr;
            do
                _Nl = (sbyte*)((nint)_Nl + 1);
            while (*_Nl != 0);
            _Num = (uint)((nint)_Nl - (nint)_Ptr);
        }
        else
            _Num = 0U;

        cnk(_this, _Ptr, _Num);
        return _this;
    }

    internal static unsafe void DestroyString(std.bt* _this)
    {
        cnm(_this, true, 0U);
        return;
    }

    /// <summary>
    /// Allocates a normal GCHandle, which keeps t reachable for the garbage collector, and stores
    /// its IntPtr in the slot. Each allocation must be matched by exactly one FreeHandle, or the
    /// target is never collected.
    /// </summary>
    internal static unsafe dj* AllocHandle(dj* _this, IContent t)
    {
        IntPtr _value = (IntPtr)GCHandle.Alloc(t);
        *(IntPtr*)_this = _value;
        return _this;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeHandle(dj* _this)
    {
        IntPtr _value = *(IntPtr*)_this;
        GCHandle _handle = (GCHandle)_value;
        _handle.Free();
        *(int*)_this = 0;
        return;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe dj* SetHandleTarget(dj* _this, IContent t)
    {
        IntPtr _value = *(IntPtr*)_this;
        GCHandle _handle = (GCHandle)_value;
        _handle.Target = t;
        return _this;
    }

    [SecuritySafeCritical]
    internal static unsafe IContent GetHandleTarget(dj* _this)
    {
        IntPtr _value = *(IntPtr*)_this;
        GCHandle _handle = (GCHandle)_value;
        return (IContent)_handle.Target;
    }

    /// <summary>
    /// Same as the other IncrementCount, but in this layout the count sits at offset 4.
    /// </summary>
    internal static unsafe uint IncrementCount(ATL.dk* _this)
    {
        return (uint)InterlockedIncrement((int*)((nint)_this + 4));
    }

    /// <summary>
    /// Measures the zero-terminated source the same way ConstructString does and returns cnk's
    /// result for that pointer and length. Unlike ConstructString, it leaves the existing size and
    /// capacity fields untouched.
    /// </summary>
    internal static unsafe std.bt* AssignString(std.bt* _this, sbyte* _Ptr)
    {
        uint _Num;
        if (*_Ptr != 0)
        {
            sbyte* _Nl = _Ptr;
            do
                _Nl = (sbyte*)((nint)_Nl + 1);
            while (*_Nl != 0);
            _Num = (uint)((nint)_Nl - (nint)_Ptr);
        }
        else
            _Num = 0U;

        return cnk(_this, _Ptr, _Num);
    }

    /// <summary>
    /// Reads the current length stored at offset 16.
    /// </summary>
    internal static unsafe uint StringSize(std.bt* _this)
    {
        return (uint)(*(int*)((nint)_this + 16));
    }

    internal static unsafe std.dl* GetAllocator(std.dl* _this)
    {
        return _this;
    }

    /// <summary>
    /// Zeroes only the size and capacity fields at offsets 16 and 20; the allocator argument is not
    /// stored.
    /// </summary>
    internal static unsafe std.dm* ConstructStringValue(std.dm* _this, std.dl* allocator)
    {
        *(int*)((nint)_this + 16) = 0;
        *(int*)((nint)_this + 20) = 0;
        return _this;
    }

    internal static unsafe std.dn* SelectAllocator(std.dm* _this, std.dn* t)
    {
        return t;
    }

    internal static unsafe std.dn* GetAllocator(std.dn* _this)
    {
        return _this;
    }

    internal static unsafe void Deallocate(std.dn* _this, sbyte* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
        return;
    }

    internal static unsafe std.dr* InitStringValue(std.dr* _this)
    {
        *(int*)((nint)_this + 16) = 0;
        *(int*)((nint)_this + 20) = 0;
        return _this;
    }

    /// <summary>
    /// Tells whether _Ptr points into the string's current characters. A capacity of 16 or more
    /// means the characters live in a separate buffer whose address is stored at offset 0; smaller
    /// capacities keep them inside the object. With inline data of size 5, _this+3 gives true and
    /// _this+5 gives false, and a null pointer always gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsInside(std.bt* _this, sbyte* _Ptr)
    {
        if (_Ptr != null)
        {
            sbyte* _Pdata;
            uint _Cap = (uint)(*(int*)((nint)_this + 20));
            if (_Cap >= 16U)
                _Pdata = *(sbyte**)_this;
            else
                _Pdata = (sbyte*)_this;

            if (((nuint)(nint)_Ptr >= (nuint)(nint)_Pdata))
            {
                if (_Cap >= 16U)
                    _Pdata = *(sbyte**)_this;
                else
                    _Pdata = (sbyte*)_this;

                // The upper bound is exclusive: it is the size at offset 16 added to the data
                // start.
                if (((nuint)(*(int*)((nint)_this + 16) + (nint)_Pdata)) > ((nuint)(nint)_Ptr))
                    return true;
            }
        }

        return false;
    }

    [SpecialName]
    internal static unsafe std.dl* AssignAllocator(std.dl* _this, std.dl* other)
    {
        return _this;
    }

    internal static unsafe void Deallocate(std.dl* _this, sbyte* _Ptr, uint count)
    {
        delete((void*)_Ptr);
        return;
    }

    [SpecialName]
    internal static unsafe std.du* AssignAllocator(std.du* _this, std.du* t)
    {
        return _this;
    }

    /// <summary>
    /// Reports one less than uint.MaxValue as the largest size, while the allocator types below
    /// report uint.MaxValue.
    /// </summary>
    internal static unsafe uint MaxSize(std.bt* _this)
    {
        return 4294967294U;
    }

    /// <summary>
    /// A zero count returns null without allocating, and a failed allocation calls fpx and returns
    /// null, so callers must handle null in both cases.
    /// </summary>
    internal static unsafe sbyte* Allocate(std.dn* _this, uint _Count)
    {
        void* _Ptr = null;
        if (_Count != 0U)
        {
            if ((4294967295U < _Count) || ((_Ptr = @new(_Count)) == null))
            {
                fpx();
                return null;
            }
        }

        return (sbyte*)_Ptr;
    }

    internal static unsafe uint MaxSize(std.dn* _this)
    {
        return 4294967295U;
    }

    internal static unsafe sbyte* Allocate(std.dl* _this, uint _Count)
    {
        void* _Ptr = null;
        if (_Count != 0U)
        {
            if ((4294967295U < _Count) || ((_Ptr = @new(_Count)) == null))
            {
                fpx();
                return null;
            }
        }

        return (sbyte*)_Ptr;
    }

    internal static unsafe uint AllocatorMaxSize(std.dl* _Al)
    {
        return 4294967295U;
    }

    internal static unsafe uint MaxSize(std.dl* _this)
    {
        return 4294967295U;
    }

    /// <summary>
    /// Copies the 4-byte pointer value at _V0 into the slot at _Ptr when the slot is not null; a
    /// null slot is left alone.
    /// </summary>
    internal static unsafe void Construct(std.dn* _this, sbyte** _Ptr, sbyte** _V0)
    {
        sbyte** _V = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                *(int*)_Ptr = *(int*)_V0;

            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)_V, (void*)_Ptr);
        }

        return;
    }

    /// <summary>
    /// A stored pointer needs no teardown, so this method does nothing.
    /// </summary>
    internal static unsafe void Destroy(std.dn* _this, sbyte** _Ptr)
    {
        return;
    }

    internal static unsafe sbyte* ToRawPointer(sbyte* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Follows the same rule as the allocator methods: a zero count yields null, and a failure
    /// calls fpx and yields null. The hint is ignored.
    /// </summary>
    internal static unsafe sbyte* Allocate(uint _Count, sbyte* hint)
    {
        void* _Ptr = null;
        if (_Count != 0U)
        {
            if ((4294967295U < _Count) || ((_Ptr = @new(_Count)) == null))
            {
                fpx();
                return null;
            }
        }

        return (sbyte*)_Ptr;
    }

    /// <summary>
    /// The critical section sits 4 bytes into the object. The byte at offset 24 of that section is
    /// set to 1 only after initialization succeeds, recording the success.
    /// </summary>
    internal static unsafe int InitializeLock(ATL.cg* _this)
    {
        int _hr;
        ATL.cg* _pOM = (ATL.cg*)((nint)_this + 4);
        _hr = InitializeSection((ATL.CComCriticalSection*)_pOM);
        if (_hr >= 0)
            *(sbyte*)((nint)_pOM + 24) = 1;

        return _hr;
    }

    internal static unsafe sbyte** ForwardPointer(sbyte** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identical steps to Construct, for the other allocator type.
    /// </summary>
    internal static unsafe void AllocatorConstruct(std.dl* _Al, sbyte** _Ptr, sbyte** _V0)
    {
        sbyte** _V = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                *(int*)_Ptr = *(int*)_V0;

            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)_V, (void*)_Ptr);
        }

        return;
    }

    internal static unsafe void AllocatorDestroy(std.dl* _Al, sbyte** _Ptr)
    {
        return;
    }

    internal static unsafe void Construct(std.dl* _this, sbyte** _Ptr, sbyte** _V0)
    {
        sbyte** _V = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                *(int*)_Ptr = *(int*)_V0;

            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)_V, (void*)_Ptr);
        }

        return;
    }

    internal static unsafe void Destroy(std.dl* _this, sbyte** _Ptr)
    {
        return;
    }

    /// <summary>
    /// These are the placement forms: delete does nothing and new returns the supplied address, so
    /// construction happens in storage the caller already owns.
    /// </summary>
    internal static unsafe void delete(void* place, void* _Ptr)
    {
        return;
    }

    internal static unsafe void* @new(uint size, void* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Converts a Win32 error code to an HRESULT. Zero and values that are already negative as int
    /// pass through unchanged; otherwise the low 16 bits are kept and 0x80070000 is ORed in, so 5
    /// becomes 0x80070005, a negative int.
    /// </summary>
    internal static int HRESULT_FROM_WIN32(uint x)
    {
        return (int)(uint)((int)x <= 0 ? x : x & 65535U | 2147942400U);
    }

    /// <summary>
    /// Initializes the Windows critical section with spin count 0 and returns 0 on success. That
    /// call returns zero on failure, and the GetLastError code is then converted with the same
    /// formula as HRESULT_FROM_WIN32.
    /// </summary>
    internal static unsafe int InitializeSection(ATL.CComCriticalSection* _this)
    {
        int _hr;
        _hr = 0;
        if (((InitializeCriticalSectionAndSpinCount((_RTL_CRITICAL_SECTION*)_this, 0U) == 0)))
        {
            uint _dw;
            _dw = GetLastError();
            _hr = (int)(uint)((int)_dw <= 0 ? _dw : _dw & 65535U | 2147942400U);
        }

        return _hr;
    }

    /// <summary>
    /// Adds the success flag at offset 24 on top of the plain initialization, the same flag
    /// InitializeLock sets.
    /// </summary>
    internal static unsafe int InitializeSection(ATL.CComSafeDeleteCriticalSection* _this)
    {
        int _hr;
        _hr = InitializeSection((ATL.CComCriticalSection*)_this);
        if (_hr >= 0)
            *(sbyte*)((nint)_this + 24) = 1;

        return _hr;
    }

    internal static unsafe int FinalConstruct(ATL.CComObjectRootBase* _this)
    {
        return 0;
    }

    internal static unsafe int FinalConstructCore(ATL.CComObjectRootBase* _this)
    {
        return 0;
    }

    internal static unsafe void SetVoid(ATL.CComObjectRootBase* _this, void* pv)
    {
        return;
    }

    /// <summary>
    /// Both helpers return the value after the interlocked change, reinterpreted as unsigned.
    /// </summary>
    internal static unsafe uint DecrementValue(int* p)
    {
        return (uint)InterlockedDecrement(p);
    }

    internal static unsafe uint IncrementValue(int* p)
    {
        return (uint)InterlockedIncrement(p);
    }

    /// <summary>
    /// Data_t holds a wide string pointer at offset 0, a narrow string pointer at offset 4 and a
    /// reference count at offset 8. The wide string is released with SysFreeString and the narrow
    /// one through fqo. Each field is zeroed after release, so a second call frees nothing again.
    /// </summary>
    internal static unsafe void FreeBstrData(_bstr_t.Data_t* _this)
    {
        uint wideString = (uint)(*(int*)_this);
        if (wideString != 0U)
        {
            SysFreeString(wideString);
            *(int*)_this = 0;
        }

        uint narrowString = (uint)(*(int*)((nint)_this + 4));
        if (narrowString != 0U)
        {
            fqo(narrowString);
            *(int*)((nint)_this + 4) = 0;
        }

        return;
    }

    internal static unsafe void DestroyBstrData(_bstr_t.Data_t* _this)
    {
        FreeBstrData(_this);
        return;
    }

    /// <summary>
    /// Always releases the strings; bit 0 of flags then decides whether the block itself is freed
    /// as well.
    /// </summary>
    internal static unsafe void* DeleteBstrData(_bstr_t.Data_t* _this, uint flags)
    {
        FreeBstrData(_this);
        if (((flags & 1) != 0))
            delete((void*)_this);

        return _this;
    }

    /// <summary>
    /// Decrements the count at offset 8; when it reaches zero, the strings and the block are freed.
    /// The new count is returned, so callers can tell whether the data is still alive.
    /// </summary>
    internal static unsafe uint ReleaseBstrData(_bstr_t.Data_t* _this)
    {
        uint _dw;
        _dw = (uint)InterlockedDecrement((int*)((nint)_this + 8));
        if (((_dw == 0) && ((_this != null))))
        {
            FreeBstrData(_this);
            delete((void*)_this);
        }

        return _dw;
    }

    /// <summary>
    /// Drops one reference to the shared data and clears this _bstr_t's pointer so it no longer
    /// refers to the data; a null pointer is left alone. FreeBstr performs the same steps.
    /// </summary>
    internal static unsafe void ReleaseBstr(_bstr_t* _this)
    {
        _bstr_t.Data_t* data = *(_bstr_t.Data_t**)_this;
        if (data != null)
        {
            ReleaseBstrData(data);
            *(int*)_this = 0;
        }

        return;
    }

    internal static unsafe void FreeBstr(_bstr_t* _this)
    {
        _bstr_t.Data_t* data = *(_bstr_t.Data_t**)_this;
        if (data != null)
        {
            ReleaseBstrData(data);
            *(int*)_this = 0;
        }

        return;
    }

    internal static unsafe void* AllocateBytes(uint sz)
    {
        return @new(sz);
    }

    /// <summary>
    /// The new data starts with no narrow copy and a reference count of 1, held by the caller; the
    /// wide string comes from fqa.
    /// </summary>
    internal static unsafe _bstr_t.Data_t* ConstructBstrData(_bstr_t.Data_t* _this, sbyte* s)
    {
        *(int*)((nint)_this + 4) = 0;
        *(int*)((nint)_this + 8) = 1;
        *(char**)_this = fqa(s);
        return _this;
    }

    /// <summary>
    /// Allocates 12 bytes, enough for the three 4-byte Data_t fields, and initializes them as
    /// ConstructBstrData does. If the allocation returns null, the null is stored in the _bstr_t
    /// first, and then _com_issue_error raises a fixed failure code.
    /// </summary>
    internal static unsafe _bstr_t* ConstructBstr(_bstr_t* _this, sbyte* s)
    {
        _bstr_t.Data_t* data = (_bstr_t.Data_t*)@new(12U);
        bool constructed = false;
        _bstr_t.Data_t* _Val;
        try
        {
            if (data != null)
            {
                *(int*)((nint)data + 4) = 0;
                *(int*)((nint)data + 8) = 1;
                *(char**)data = fqa(s);
                _Val = data;
            }
            else
                _Val = null;

            constructed = true;
        }
        finally
        {
            // If initialization throws before constructed is set, the freshly allocated block is
            // freed here so it does not leak.
            if (!constructed)
                delete((void*)data);
        }

        *(_bstr_t.Data_t**)_this = _Val;
        if ((_Val == null))
            _com_issue_error(-2147024882);

        return _this;
    }

    internal static unsafe char** GetBstrData(_bstr_t.Data_t* _this)
    {
        return (char**)_this;
    }

    internal static unsafe void FinalRelease(ATL.CComObjectRootBase* _this)
    {
        return;
    }

    internal static unsafe IUnknown* AsUnknown(IUnknown* _this)
    {
        return _this;
    }

    internal static unsafe ATL.CComObjectRootBase* ConstructObjectRoot(ATL.CComObjectRootBase* _this)
    {
        *(int*)_this = 0;
        return _this;
    }

    internal static unsafe void DestroyObjectRoot(ATL.CComObjectRootBase* _this)
    {
        return;
    }

    internal static unsafe void DestroySection(ATL.CComCriticalSection* _this)
    {
        return;
    }

    /// <summary>
    /// Deletes the Windows critical section and returns 0. The section must have been initialized,
    /// must not be held, and must not be used afterwards.
    /// </summary>
    internal static unsafe int TermSection(ATL.CComCriticalSection* _this)
    {
        DeleteCriticalSection((_RTL_CRITICAL_SECTION*)_this);
        return 0;
    }

    /// <summary>
    /// Delegates to AtlInternalQueryInterface, which searches the entry table for iid and fills
    /// ppvObject.
    /// </summary>
    internal static unsafe int InternalQueryInterface(void* pThis, ATL._ATL_INTMAP_ENTRY* pEntries, _GUID* iid, void** ppvObject)
    {
        return AtlInternalQueryInterface(pThis, pEntries, iid, ppvObject);
    }

    /// <summary>
    /// Copies the VARIANT at offset 8 with VariantCopy, which clears the destination's old contents
    /// first. A negative HRESULT is raised through _com_issue_error instead of being returned.
    /// </summary>
    internal static unsafe tcb.IEEBaseComponentImpl* CopyBaseComponentImpl(tcb.IEEBaseComponentImpl* _this, tcb.IEEBaseComponentImpl* other)
    {
        int hr;
        hr = VariantCopy((tagVARIANT*)((nint)_this + 8), (tagVARIANT*)((nint)other + 8));
        if (((hr < 0)))
            _com_issue_error(hr);

        return _this;
    }

    /// <summary>
    /// Runs frv and then frees the memory only when bit 0 of flags is set; every other Delete
    /// method here follows this pattern with its own cleanup routine.
    /// </summary>
    internal static unsafe void* DeleteBaseComponentImpl(tcb.IEEBaseComponentImpl* _this, uint flags)
    {
        frv(_this);
        if (((flags & 1) != 0))
            delete((void*)_this);

        return _this;
    }

    internal static unsafe IEESetupImpl* CopySetupImpl(IEESetupImpl* _this, IEESetupImpl* other)
    {
        return _this;
    }

    internal static unsafe void* DeleteSetupImpl(IEESetupImpl* _this, uint flags)
    {
        fru(_this);
        if (((flags & 1) != 0))
            delete((void*)_this);

        return _this;
    }

    /// <summary>
    /// Lock and unlock only move an interlocked counter at offset 40; they do not take the critical
    /// section at offset 44.
    /// </summary>
    internal static unsafe void LockBaseComponent(tcb.EEBaseComponentATL* _this)
    {
        InterlockedIncrement((int*)((nint)_this + 40));
        return;
    }

    internal static unsafe void UnlockBaseComponent(tcb.EEBaseComponentATL* _this)
    {
        InterlockedDecrement((int*)((nint)_this + 40));
        return;
    }

    /// <summary>
    /// Holds the critical section at offset 44 for the whole dlr call. The finally block leaves it
    /// even when dlr throws, so a failed query cannot leave the object locked.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    internal static unsafe int QueryBaseComponentInterface(void* pv, _GUID* iid, void** ppvObject, uint dw)
    {
        int result;
        tcb.EEBaseComponentATL* component = (tcb.EEBaseComponentATL*)pv;
        EnterCriticalSection((_RTL_CRITICAL_SECTION*)((nint)pv + 44));
        // Preset to a negative failure code, which dlr's result replaces when the call returns.
        result = -2147467259;
        try
        {
            result = dlr(pv, iid, ppvObject, dw);
        }
        finally
        {
            LeaveCriticalSection((_RTL_CRITICAL_SECTION*)((nint)component + 44));
        }

        return result;
    }

    internal static unsafe IUnknown* GetBaseComponentUnknown(tcb.EEBaseComponentATL* _this)
    {
        return (IUnknown*)_this;
    }

    internal static unsafe IUnknown* GetBaseComponentControllingUnknown(tcb.EEBaseComponentATL* _this)
    {
        return (IUnknown*)_this;
    }

    internal static unsafe void* DeleteBaseComponent(tcb.EEBaseComponentATL* _this, uint flags)
    {
        frt(_this);
        if (((flags & 1) != 0))
            delete((void*)_this);

        return _this;
    }

    [SpecialName]
    internal static unsafe IEEBaseComponent* AssignBaseComponent(IEEBaseComponent* _this, IEEBaseComponent* t)
    {
        return _this;
    }

    [SpecialName]
    internal static unsafe IEESetup* AssignSetup(IEESetup* _this, IEESetup* t)
    {
        return _this;
    }

    internal static unsafe IEEBaseComponent* CopyBaseComponent(IEEBaseComponent* _this, IEEBaseComponent* other)
    {
        return _this;
    }

    internal static unsafe IEESetup* CopySetup(IEESetup* _this, IEESetup* other)
    {
        return _this;
    }

    [SpecialName]
    internal static unsafe IUnknown* AssignUnknown(IUnknown* _this, IUnknown* other)
    {
        return _this;
    }

    internal static unsafe IUnknown* CopyUnknown(IUnknown* _this, IUnknown* other)
    {
        return _this;
    }

    /// <summary>
    /// Compares up to _Count bytes as unsigned values and returns -1, 0 or 1 at the first
    /// difference. "abc" and "abd" with count 3 differ at the third byte and give -1, and byte 0x80
    /// ranks above 0x7F. A zero count gives 0 without reading memory.
    /// </summary>
    internal static unsafe int CompareChars(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        int _Ret;
        if (_Count == 0U)
        {
            _Ret = 0;
        }
        else
        {
            uint _Cnt = _Count;
            sbyte* _Right = _First2;
            int _Ans = 0;
            byte _Val1 = *(byte*)_First1;
            byte _Val2 = *(byte*)_First2;

            for (;;)
            {
                if ((_Val1 < _Val2))
                {
                    _Ans = -1;
                    break;
                }

                if ((_Val1 > _Val2))
                {
                    _Ans = 1;
                    break;
                }

                // Stops after the last byte, so the loop never reads more than _Count bytes from
                // either buffer.
                if (_Cnt == 1U)
                    break;

                _Cnt = _Cnt - 1U;
                _Right = (sbyte*)((nint)_Right + 1);
                // Only _Right advances; adding the fixed distance between the two buffers to
                // _Right gives the matching byte in the first buffer.
                _Val1 = *(byte*)(((nint)_First1 - (nint)_First2) + (nint)_Right);
                _Val2 = *(byte*)_Right;
            }

            _Ret = _Ans;
        }

        return _Ret;
    }

    /// <summary>
    /// memcpy_s bounds the copy by the destination size _Size_in_bytes; a zero count skips the call
    /// entirely.
    /// </summary>
    internal static unsafe sbyte* CopyChars(sbyte* _First1, uint _Size_in_bytes, sbyte* _First2, uint _Count)
    {
        if ((0U < _Count))
            memcpy_s((void*)_First1, _Size_in_bytes, (void*)_First2, _Count);

        return _First1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CharEquals(sbyte* _Left, sbyte* _Right)
    {
        return (byte)(*_Left == *_Right ? 1 : 0) != 0;
    }

    internal static unsafe void AdoptIterator(std._Iterator_base0* _this, void* parent)
    {
        return;
    }

    internal static unsafe tcl.Object* CopyObject(tcl.Object* _this, tcl.Object* _that)
    {
        return _this;
    }

    internal static unsafe void* DeleteObject(tcl.Object* _this, uint flags)
    {
        frs(_this);
        if (((flags & 1) != 0))
            delete((void*)_this);

        return _this;
    }

    internal static unsafe IEEPropertiesImpl* CopyPropertiesImpl(IEEPropertiesImpl* _this, IEEPropertiesImpl* other)
    {
        return _this;
    }

    internal static unsafe void* DeletePropertiesImpl(IEEPropertiesImpl* _this, uint flags)
    {
        frr(_this);
        if (((flags & 1) != 0))
            delete((void*)_this);

        return _this;
    }

    /// <summary>
    /// Same interlocked counter at offset 40 as the base component's lock, without taking the
    /// critical section.
    /// </summary>
    internal static unsafe void LockProperties(EEPropertiesATL* _this)
    {
        InterlockedIncrement((int*)((nint)_this + 40));
        return;
    }

    internal static unsafe void UnlockProperties(EEPropertiesATL* _this)
    {
        InterlockedDecrement((int*)((nint)_this + 40));
        return;
    }

    /// <summary>
    /// Same locking pattern as QueryBaseComponentInterface: the section at offset 44 is held around
    /// dlr and left in finally.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    internal static unsafe int QueryPropertiesInterface(void* pv, _GUID* iid, void** ppvObject, uint dw)
    {
        int result;
        EEPropertiesATL* properties = (EEPropertiesATL*)pv;
        EnterCriticalSection((_RTL_CRITICAL_SECTION*)((nint)pv + 44));
        result = -2147467259;
        try
        {
            result = dlr(pv, iid, ppvObject, dw);
        }
        finally
        {
            LeaveCriticalSection((_RTL_CRITICAL_SECTION*)((nint)properties + 44));
        }

        return result;
    }

    /// <summary>
    /// The IUnknown part of this object lies 72 bytes past its start, so both accessors return that
    /// interior address rather than _this, unlike the base component's accessors.
    /// </summary>
    internal static unsafe IUnknown* GetPropertiesUnknown(EEPropertiesATL* _this)
    {
        return (IUnknown*)((nint)_this + 72);
    }

    internal static unsafe IUnknown* GetPropertiesControllingUnknown(EEPropertiesATL* _this)
    {
        return (IUnknown*)((nint)_this + 72);
    }

    /// <summary>
    /// Copies the base-component part through cqy, treating this object as its base layout.
    /// </summary>
    internal static unsafe EEPropertiesATL* CopyProperties(EEPropertiesATL* _this, EEPropertiesATL* other)
    {
        cqy((tcb.EEBaseComponentATL*)_this, (tcb.EEBaseComponentATL*)other);
        return _this;
    }

    internal static unsafe void* DeleteProperties(EEPropertiesATL* _this, uint flags)
    {
        frq(_this);
        if (((flags & 1) != 0))
            delete((void*)_this);

        return _this;
    }

    [SpecialName]
    internal static unsafe IEEProperties* AssignPropertiesInterface(IEEProperties* _this, IEEProperties* t)
    {
        return _this;
    }

    internal static unsafe IEEProperties* CopyPropertiesInterface(IEEProperties* _this, IEEProperties* other)
    {
        return _this;
    }

    internal static unsafe IPersistImplEE* CopyPersistImpl(IPersistImplEE* _this, IPersistImplEE* other)
    {
        return _this;
    }

    internal static unsafe void* DeletePersistImpl(IPersistImplEE* _this, uint flags)
    {
        frp(_this);
        if (((flags & 1) != 0))
            delete((void*)_this);

        return _this;
    }

    internal static unsafe IPersistStreamInitImplEE* CopyPersistStreamInitImpl(IPersistStreamInitImplEE* _this,
        IPersistStreamInitImplEE* other)
    {
        return _this;
    }

    internal static unsafe void* DeletePersistStreamInitImpl(IPersistStreamInitImplEE* _this, uint flags)
    {
        fro(_this);
        if (((flags & 1) != 0))
            delete((void*)_this);

        return _this;
    }

    internal static unsafe void LockPersistStreamInit(EEPersistStreamInitATL* _this)
    {
        InterlockedIncrement((int*)((nint)_this + 40));
        return;
    }

    internal static unsafe void UnlockPersistStreamInit(EEPersistStreamInitATL* _this)
    {
        InterlockedDecrement((int*)((nint)_this + 40));
        return;
    }

    /// <summary>
    /// Same locking pattern again: dlr runs while the section at offset 44 is held, and finally
    /// releases it even if dlr throws.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    internal static unsafe int QueryPersistStreamInitInterface(void* pv, _GUID* iid, void** ppvObject, uint dw)
    {
        int result;
        EEPersistStreamInitATL* persistStreamInit = (EEPersistStreamInitATL*)pv;
        EnterCriticalSection((_RTL_CRITICAL_SECTION*)((nint)pv + 44));
        result = -2147467259;
        try
        {
            result = dlr(pv, iid, ppvObject, dw);
        }
        finally
        {
            LeaveCriticalSection((_RTL_CRITICAL_SECTION*)((nint)persistStreamInit + 44));
        }

        return result;
    }
}
