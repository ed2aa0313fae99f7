/*
 * Reads and writes fields of native CTestCase, CTestEngine and CQualityOfServiceInfo objects
 * through raw pointers at fixed byte offsets, and adds small helpers for strings, error codes and
 * exceptions that are laid out in native memory. The engine notification handlers check the thread
 * id and the state stored at EngineStateOffset, and store the timeslot or channel they were given.
 * They then either set one of the engine's Win32 event handles or pass the thread id to routines
 * such as byn and cab. The timeslot marking methods read the slot stored at WhatTimeSlotOffset and
 * update a test case's status arrays, using UpdatePrevTimeslotStatus to keep a previous status for
 * each slot. Every offset must match the native layout exactly, because nothing here checks bounds
 * or types.
 */
using ATL;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

internal partial class Module1
{

// CTestCase layout
private const int TestCaseNameOffset = 4;
/// <summary>
/// TimeslotActive, TimeslotStatus and PrevTimeslotStatus start 32 bytes apart, so each holds eight
/// 4-byte ints, and a timeslot index outside 0 to 7 reads or writes the neighbouring field.
/// </summary>
private const int TimeslotActiveOffset = 8;
private const int TimeslotStatusOffset = 40;
private const int PrevTimeslotStatusOffset = 72;
private const int TchFrequencyOffset = 104;
/// <summary>
/// The value here is not an int: cyv copies it, and cyt compares it against the engine value at
/// EnginePlmnOffset.
/// </summary>
private const int TestCasePlmnOffset = 112;
/// <summary>
/// The SetGsmQosResult methods write 0, 1 or 2 here, and the timeslot marking methods change a slot
/// to a new status only while it is 0.
/// </summary>
private const int GsmQosResultOffset = 116;
private const int EditedOffset = 124;
private const int HsnOffset = 128;
private const int MaioOffset = 132;
private const int TestCaseStatusOffset = 136;
private const int FrequencyBandOffset = 140;

// CTestEngine layout
private const int BcchAllocTabOffset = 8;
/// <summary>
/// ClearBcchAllocation keeps calling bqy until the int at this offset reads 0.
/// </summary>
private const int BcchAllocCountOffset = 20;
/// <summary>
/// A thread id of 0 makes the posting, starting and measurement methods skip their work.
/// </summary>
private const int ThreadIdOffset = 36;
private const int HoppingOffset = 48;
private const int BusyFlagOffset = 52;
private const int TestEngineEventOffset = 56;
private const int TestStoppedEventOffset = 60;
private const int EemNewAssignedEventOffset = 64;
private const int GsmMeasurementEventOffset = 68;
private const int StopTchEventOffset = 72;
private const int StopMeasurementEventOffset = 76;
private const int QualityOfServiceEventOffset = 80;
private const int UpdateGsmReportEventOffset = 84;
private const int NeighbourMeasurementEventOffset = 88;
private const int StartMeasEventOffset = 96;
private const int EemReadyEventOffset = 100;
private const int ChannelReportEventOffset = 104;
private const int TestEngineStoppedEventOffset = 108;
private const int QualityServiceIsSetEventOffset = 112;
private const int NeighbourPlmnMeasurementEventOffset = 116;
private const int IdleChannelEventOffset = 120;
/// <summary>
/// A value of -1 makes the marking methods and SetGsmQosResult2 leave every timeslot untouched.
/// </summary>
private const int WhatTimeSlotOffset = 124;
private const int GsmReportCountOffset = 128;
/// <summary>
/// Holds a TestEngineState as an int, and most handlers branch on it.
/// </summary>
private const int EngineStateOffset = 132;
private const int EnginePlmnOffset = 136;
private const int BcchOffset = 140;
private const int WhatChannelOffset = 144;
private const int TchAllocTabOffset = 148;
private const int QosInfoOffset = 176;
private const int MeasurementDataOffset = 208;
private const int TestedHyperbandOffset = 212;
/// <summary>
/// Only one byte wide, unlike the 4-byte fields around it.
/// </summary>
private const int ExitFlagOffset = 216;

// CQualityOfServiceInfo layout
private const int SpeechCodecOffset = 8;
private const int FullRateSpeechVersionOffset = 12;
private const int SignallingPossibleOffset = 16;
private const int TimeOutOffset = 20;
/// <summary>
/// The threshold is an 8-byte double, so the copy methods move it as a double and not as two ints.
/// </summary>
private const int ThresholdOffset = 24;

// std::string layout
private const int StringSizeOffset = 16;
/// <summary>
/// When the capacity is 16 or more, the characters sit behind a pointer stored in the first word;
/// below 16 they sit inside the object itself.
/// </summary>
private const int StringCapacityOffset = 20;

/// <summary>
/// Returns 0 only when the slot's status is 6 or 7 and its previous status is none of 4, 5, 8 or 9.
/// Otherwise it returns 1 and, if the current status is 4, 5, 8 or 9, records it as the previous
/// status. For example, status 5 sets previous to 5 and returns 1, status 7 with previous 4 returns
/// 1 and changes nothing, and status 6 with previous 0 returns 0.
/// </summary>
internal static unsafe int UpdatePrevTimeslotStatus(CTestCase* testCase, int iTimeslot)
{
    int* timeslotStatus = (int*)((byte*)testCase + TimeslotStatusOffset);
    int* prevTimeslotStatus = (int*)((byte*)testCase + PrevTimeslotStatusOffset);
    int status = timeslotStatus[iTimeslot];
    if (status == 7 || status == 6)
    {
        int prevStatus = prevTimeslotStatus[iTimeslot];
        if (prevStatus != 4 && prevStatus != 5 && prevStatus != 8 && prevStatus != 9)
        {
            return 0;
        }
    }
    if (status == 4 || status == 5 || status == 8 || status == 9)
    {
        prevTimeslotStatus[iTimeslot] = status;
    }
    return 1;
}

internal static unsafe void SetEdited(CTestCase* testCase, int bEdited)
{
    *(int*)((byte*)testCase + EditedOffset) = bEdited;
}

internal static unsafe int GetEdited(CTestCase* testCase)
{
    return *(int*)((byte*)testCase + EditedOffset);
}

internal static unsafe void SetHsn(CTestCase* testCase, int hsn)
{
    *(int*)((byte*)testCase + HsnOffset) = hsn;
}

internal static unsafe void SetMaio(CTestCase* testCase, int maio)
{
    *(int*)((byte*)testCase + MaioOffset) = maio;
}

internal static unsafe void SetTestCaseStatus(CTestCase* testCase, int status)
{
    *(int*)((byte*)testCase + TestCaseStatusOffset) = status;
}

internal static unsafe int GetHsn(CTestCase* testCase)
{
    return *(int*)((byte*)testCase + HsnOffset);
}

internal static unsafe int GetMaio(CTestCase* testCase)
{
    return *(int*)((byte*)testCase + MaioOffset);
}

internal static unsafe int GetTestCaseStatus(CTestCase* testCase)
{
    return *(int*)((byte*)testCase + TestCaseStatusOffset);
}

internal static unsafe void SetFrequencyBand(CTestCase* testCase, gsm.ChannelControlHyperband band)
{
    *(int*)((byte*)testCase + FrequencyBandOffset) = (int)band;
}

internal static unsafe gsm.ChannelControlHyperband GetFrequencyBand(CTestCase* testCase)
{
    return (gsm.ChannelControlHyperband)(*(int*)((byte*)testCase + FrequencyBandOffset));
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool StringEquals(am* str1, am* str2)
{
    // True when cyt returns 0 for the first argument and the result of cyu on the second.
    return ((byte)(((cyt(str1, cyu(((bo*)(str2))))) == 0) ? 1 : 0) != 0);
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool StringEquals(am* str1, sbyte* psz2)
{
    // Same test as the overload above, except that the second argument goes straight to cyt
    // without cyu.
    return ((byte)(((cyt(str1, psz2)) == 0) ? 1 : 0) != 0);
}

[SpecialName]
internal static unsafe std.exception_ptr* AssignExceptionPtr(std.exception_ptr* target, std.exception_ptr* _Rhs)
{
    // Returns target so the call can be chained like an assignment operator.
    __ExceptionPtrCopy(((void*)(target)), ((void*)(_Rhs)));
    return target;
}

internal static unsafe uint CharLength(sbyte* _First)
{
    sbyte* end;
    uint length;
    // An empty string gives 0 without entering the scan, and the scan below relies on the first
    // character being non-zero.
    if ((*_First) == 0)
    {
        length = 0;
    }
    else
    {
        end = _First;
        {
            // The loop pre-increments, so it starts at the second character and stops with end on
            // the terminating zero.
            do {}
            while ((*(++(end))) != 0);
        }
        // The difference from end to start is the length, so "abc" stops at offset 3 and gives 3.
        length = (uint)((int)((nint)((ulong)end - (ulong)_First)));
    }
    return length;
}

internal static unsafe sbyte* MoveChars(sbyte* _First1, sbyte* _First2, uint _Count)
{
    sbyte* result;
    // A count of 0 returns the destination without calling memmove.
    if ((_Count == 0))
    {
        result = _First1;
    }
    else
    {
        // memmove copies correctly even when the ranges overlap, and it returns the destination
        // pointer.
        result = ((sbyte*)(memmove(((void*)(_First1)), ((void*)(_First2)), _Count)));
    }
    return result;
}

internal static unsafe void AssignChar(sbyte* _Left, sbyte* _Right)
{
    (*_Left) = (*_Right);
}

[SpecialName]
internal static unsafe std._Iterator_base12* CopyIteratorBase(std._Iterator_base12* iterator, std._Iterator_base12* _Right)
{
    *(int*)iterator = 0;
    *(int*)((byte*)iterator + 4) = 0;
    // The first two 4-byte words are zeroed before blk runs, so blk starts from an empty state and
    // not from whatever the memory held before.
    blk(iterator, _Right);
    return iterator;
}

internal static unsafe void DestroyIteratorBase(std._Iterator_base12* iterator)
{
}

[SpecialName]
internal static unsafe std.dg* CopyDg(std.dg* target, std.dg* source)
{
    // Returns target untouched, and nothing is read from source.
    return target;
}

internal static unsafe void DestroyRuntimeError(std.runtime_error* error)
{
    // The error is passed to czp as its std.exception base.
    czp(((std.exception*)(error)));
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool CategoryEquals(std.error_category* category, std.error_category* _Right)
{
    // Categories are equal only when they are the same object, so the comparison is by address.
    return ((byte)((category == _Right) ? 1 : 0) != 0);
}

internal static unsafe int GetErrorCodeValue(std.error_code* code)
{
    // The value sits at offset 0 and the category pointer at offset 4, the same layout that
    // error_condition uses below.
    return *(int*)code;
}

internal static unsafe std.error_category* GetErrorCodeCategory(std.error_code* code)
{
    return *(std.error_category**)((byte*)code + 4);
}

internal static unsafe std.error_condition* InitErrorCondition(std.error_condition* condition, int _Val, std.error_category* _Cat)
{
    *(int*)condition = _Val;
    *(std.error_category**)((byte*)condition + 4) = _Cat;
    return condition;
}

internal static unsafe int GetErrorConditionValue(std.error_condition* condition)
{
    return *(int*)condition;
}

internal static unsafe std.error_category* GetErrorConditionCategory(std.error_condition* condition)
{
    return *(std.error_category**)((byte*)condition + 4);
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool ErrorConditionEquals(std.error_condition* condition, std.error_condition* _Right)
{
    int result;
    // Both the category address and the value must match; for example, value 2 with category A
    // against value 2 with category B gives false.
    if (*(std.error_category**)((byte*)condition + 4) == *(std.error_category**)((byte*)_Right + 4) && *(int*)condition == *(int*)_Right)
    {
        result = 1;
    }
    else
    {
        result = 0;
    }
    return ((byte)result != 0);
}

/// <summary>
/// The category comes first and the caller's condition is filled in place and returned, so no new
/// object is created.
/// </summary>
internal static unsafe std.error_condition* MakeErrorCondition(std.error_category* category, std.error_condition* condition, int _Errval)
{
    *(int*)condition = _Errval;
    *(std.error_category**)((byte*)condition + 4) = category;
    return condition;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool CategoryEquivalent(std.error_category* category, std.error_code* _Code, int _Errval)
{
    int result;
    // True only when the code's category is this exact category and its value equals _Errval.
    if (category == *(std.error_category**)((byte*)_Code + 4) && *(int*)_Code == _Errval)
    {
        result = 1;
    }
    else
    {
        result = 0;
    }
    return ((byte)result != 0);
}

internal static unsafe void DestroySystemError(std.system_error* error)
{
    // Same teardown as DestroyRuntimeError: the error goes to czp as its std.exception base.
    czp(((std.exception*)(error)));
}

internal static unsafe void DestroyIosFailure(std.ios_base.failure* failure)
{
    czp(((std.exception*)(failure)));
}

internal static unsafe int SignalTestStopped(CTestEngine* engine)
{
    // Returns SetEvent's result, which is non-zero on success.
    return SetEvent(*(void**)((byte*)engine + TestStoppedEventOffset));
}

internal static unsafe int SignalEngineExit(CTestEngine* engine)
{
    *((sbyte*)engine + ExitFlagOffset) = 1;
    // The exit flag is written before the event is set, so code that wakes on TestEngineEvent
    // already sees the flag set to 1.
    return SetEvent(*(void**)((byte*)engine + TestEngineEventOffset));
}

internal static unsafe void ShutdownEngine(CTestEngine* engine)
{
    if (*(int*)((byte*)engine + ThreadIdOffset) != 0)
    {
        // Waits 3000 ms, not alertable, before calling cab, and only when a thread id is set.
        SleepEx(3000, 0);
        cab((uint)(*(int*)((byte*)engine + ThreadIdOffset)), 1044, 0, ((void*)(engine)));
    }
    // bpl runs whether or not a thread id was set.
    bpl(engine);
}

internal static unsafe void OnGsmMeasurement(CTestEngine* engine, int iTimeSlot)
{
    int threadId = *(int*)((byte*)engine + ThreadIdOffset);
    // Does nothing unless a thread id is set and the engine is in Testing.
    if (threadId != 0 && TestEngineState.Testing == GetEngineState(engine))
    {
        *(int*)((byte*)engine + WhatTimeSlotOffset) = iTimeSlot;
        // The measurement event is set when byb returns 0 or when bom returns 0. Only when both
        // are non-zero does the call go to byn with 1, and then no event is set.
        if ((byb(*(int*)((byte*)engine + ThreadIdOffset)) == 0))
        {
            SetEvent(*(void**)((byte*)engine + GsmMeasurementEventOffset));
        }
        else if ((bom(engine) == 0))
        {
            SetEvent(*(void**)((byte*)engine + GsmMeasurementEventOffset));
        }
        else
        {
            byn(*(int*)((byte*)engine + ThreadIdOffset), 1);
        }
    }
}

internal static unsafe void OnStopTch(CTestEngine* engine, int iTimeSlot)
{
    // Uses the same checks and branches as OnGsmMeasurement, but sets StopTchEvent.
    int threadId = *(int*)((byte*)engine + ThreadIdOffset);
    if (threadId != 0 && TestEngineState.Testing == GetEngineState(engine))
    {
        *(int*)((byte*)engine + WhatTimeSlotOffset) = iTimeSlot;
        if ((byb(*(int*)((byte*)engine + ThreadIdOffset)) == 0))
        {
            SetEvent(*(void**)((byte*)engine + StopTchEventOffset));
        }
        else if ((bom(engine) == 0))
        {
            SetEvent(*(void**)((byte*)engine + StopTchEventOffset));
        }
        else
        {
            byn(*(int*)((byte*)engine + ThreadIdOffset), 1);
        }
    }
}

internal static unsafe void OnUpdateGsmReport(CTestEngine* engine, int iTimeSlot)
{
    // Unlike the two handlers above, this one does not check the thread id and does not call byb
    // or bom.
    if ((TestEngineState.Testing == GetEngineState(engine)))
    {
        *(int*)((byte*)engine + WhatTimeSlotOffset) = iTimeSlot;
        SetEvent(*(void**)((byte*)engine + UpdateGsmReportEventOffset));
    }
}

internal static unsafe CTestCase* CopyTestCase(CTestCase* target, CTestCase* source)
{
    // The field at TestCaseNameOffset goes through cyv and not a plain int copy.
    cyv((am*)((byte*)target + TestCaseNameOffset), (am*)((byte*)source + TestCaseNameOffset));
    // Copies the ints at offsets 8 through 108: the three eight-slot arrays, the TCH frequency and
    // the int at 108.
    for (int offset = TimeslotActiveOffset; offset < TestCasePlmnOffset; offset += 4)
    {
        *(int*)((byte*)target + offset) = *(int*)((byte*)source + offset);
    }
    cyv((am*)((byte*)target + TestCasePlmnOffset), (am*)((byte*)source + TestCasePlmnOffset));
    // The upper bound is inclusive, so this copies the seven ints at offsets 116 to 140, up to and
    // including the frequency band.
    for (int offset = GsmQosResultOffset; offset <= FrequencyBandOffset; offset += 4)
    {
        *(int*)((byte*)target + offset) = *(int*)((byte*)source + offset);
    }
    return target;
}

internal static unsafe void SetEngineState(CTestEngine* engine, TestEngineState state)
{
    *(int*)((byte*)engine + EngineStateOffset) = (int)state;
}

internal static unsafe TestEngineState GetEngineState(CTestEngine* engine)
{
    return ((TestEngineState)(*(int*)((byte*)engine + EngineStateOffset)));
}

internal static unsafe int StartEngineThread(CTestEngine* engine)
{
    int result = 0;
    // Returns 0 without doing anything when no thread id is set.
    if (*(int*)((byte*)engine + ThreadIdOffset) != 0)
    {
        // The BCCH allocation is emptied before bxn receives the thread id, the engine and its
        // PLMN field.
        ClearBcchAllocation(engine);
        result = bxn(*(int*)((byte*)engine + ThreadIdOffset), engine, (am*)((byte*)engine + EnginePlmnOffset));
    }
    return result;
}

internal static unsafe int OnChannelMeasured(CTestEngine* engine, int iChannel)
{
    *(int*)((byte*)engine + WhatChannelOffset) = iChannel;
    // Raises the neighbour measurement event only when the engine is in WaitSamePLMN, the channel
    // equals the stored BCCH, and bzx for the thread id equals the tested hyperband. The channel
    // is stored even when these checks fail.
    if (TestEngineState.WaitSamePLMN == GetEngineState(engine)
        && *(int*)((byte*)engine + WhatChannelOffset) == *(int*)((byte*)engine + BcchOffset)
        && (int)bzx(*(int*)((byte*)engine + ThreadIdOffset)) == *(int*)((byte*)engine + TestedHyperbandOffset))
    {
        return SetEvent(*(void**)((byte*)engine + NeighbourMeasurementEventOffset));
    }
    return 0;
}

internal static unsafe uint GetBcch(CTestEngine* engine)
{
    return ((uint)(*(int*)((byte*)engine + BcchOffset)));
}

internal static unsafe void AddBcchIndex(CTestEngine* engine, int iIndex, uint uBCCH)
{
    // An index reported for any BCCH other than the stored one is ignored.
    if (*(int*)((byte*)engine + BcchOffset) == ((int)(uBCCH)))
    {
        fv* bcchAllocTab = (fv*)((byte*)engine + BcchAllocTabOffset);
        // bqx adds the index only when brb returns 0 for it.
        if ((nint)brb(bcchAllocTab, iIndex, 0) == 0)
        {
            bqx(bcchAllocTab, iIndex);
        }
    }
}

internal static unsafe void ClearBcchAllocation(CTestEngine* engine)
{
    // The loop ends only when the count reaches 0, so every bqy call must lower it or the loop
    // never finishes.
    while (*(int*)((byte*)engine + BcchAllocCountOffset) != 0)
    {
        bqy((fv*)((byte*)engine + BcchAllocTabOffset));
    }
}

internal static unsafe void SetBcch(CTestEngine* engine, uint uBCCH)
{
    *(int*)((byte*)engine + BcchOffset) = ((int)(uBCCH));
}

internal static unsafe void PostEngineMessage1(CTestEngine* engine)
{
    // cps runs on the engine's QoS block before the thread id check, so it runs even when no
    // thread exists.
    cps((CQualityOfServiceInfo*)((byte*)engine + QosInfoOffset));
    uint threadId = ((uint)(*(int*)((byte*)engine + ThreadIdOffset)));
    if ((threadId != 0))
    {
        // The third argument to cab tells the PostEngineMessage variants apart: 1 here, 3, 5, 4
        // and 2 in the others, and 6 or 8 in PostLockMessage.
        cab(threadId, 1044, 1, ((void*)(engine)));
    }
}

internal static unsafe void PostEngineMessage3(CTestEngine* engine)
{
    uint threadId = ((uint)(*(int*)((byte*)engine + ThreadIdOffset)));
    if ((threadId != 0))
    {
        // The tested hyperband is reset to 0 even when no thread id is set.
        cab(threadId, 1044, 3, ((void*)(engine)));
    }
    *(int*)((byte*)engine + TestedHyperbandOffset) = 0;
}

internal static unsafe void PostEngineMessage5(CTestEngine* engine)
{
    uint threadId = ((uint)(*(int*)((byte*)engine + ThreadIdOffset)));
    if ((threadId != 0))
    {
        cab(threadId, 1044, 5, ((void*)(engine)));
    }
}

internal static unsafe void PostEngineMessage4(CTestEngine* engine)
{
    uint threadId = ((uint)(*(int*)((byte*)engine + ThreadIdOffset)));
    if ((threadId != 0))
    {
        cab(threadId, 1044, 4, ((void*)(engine)));
    }
}

internal static unsafe void SetHopping(CTestEngine* engine, int bHopping)
{
    // Outside the Testing state the hopping flag keeps its old value.
    if ((TestEngineState.Testing == GetEngineState(engine)))
    {
        *(int*)((byte*)engine + HoppingOffset) = bHopping;
    }
}

internal static unsafe void AddTchFrequency(CTestEngine* engine, int iFreq)
{
    fv* tchAllocTab;
    // Without hopping, bqy runs once on the table before iFreq is added with bqx.
    if (*(int*)((byte*)engine + HoppingOffset) == 0)
    {
        tchAllocTab = (fv*)((byte*)engine + TchAllocTabOffset);
        bqy(tchAllocTab);
        bqx(tchAllocTab, iFreq);
    }
    else
    {
        tchAllocTab = (fv*)((byte*)engine + TchAllocTabOffset);
        // With hopping, iFreq is added only when brb returns 0 for it.
        if ((nint)brb(tchAllocTab, iFreq, 0) == 0)
        {
            bqx(tchAllocTab, iFreq);
        }
    }
}

internal static unsafe int IsTchAllocated(CTestEngine* engine, int iTCH)
{
    int allocated;
    // Returns 1 when brb returns a non-zero pointer for iTCH, otherwise 0.
    if ((nint)brb((fv*)((byte*)engine + TchAllocTabOffset), iTCH, 0) == 0)
    {
        allocated = 0;
    }
    else
    {
        allocated = 1;
    }
    return allocated;
}

internal static unsafe void* GetStartMeasEvent(CTestEngine* engine)
{
    return *(void**)((byte*)engine + StartMeasEventOffset);
}

internal static unsafe void StopMeasurement(CTestEngine* engine)
{
    if ((TestEngineState.Testing == GetEngineState(engine)))
    {
        // byn receives 0 here, unlike the 1 that the measurement handlers pass, and it runs before
        // the event is set.
        byn(*(int*)((byte*)engine + ThreadIdOffset), 0);
        SetEvent(*(void**)((byte*)engine + StopMeasurementEventOffset));
    }
}

internal static unsafe void RequestQualityOfService(CTestEngine* engine)
{
    if ((TestEngineState.Testing == GetEngineState(engine)))
    {
        byn(*(int*)((byte*)engine + ThreadIdOffset), 0);
        SetEvent(*(void**)((byte*)engine + QualityOfServiceEventOffset));
    }
}

internal static unsafe void CloseEventHandles(CTestEngine* engine)
{
    // After this check the busy flag is 0 in every case.
    if (*(int*)((byte*)engine + BusyFlagOffset) != 0)
    {
        *(int*)((byte*)engine + BusyFlagOffset) = 0;
    }
    // Closes each non-null handle among the sixteen event fields. The fields are not set to null
    // afterwards.
    void* testEngineEvent = *(void**)((byte*)engine + TestEngineEventOffset);
    if (testEngineEvent != null)
    {
        CloseHandle(testEngineEvent);
    }
    void* testStoppedEvent = *(void**)((byte*)engine + TestStoppedEventOffset);
    if (testStoppedEvent != null)
    {
        CloseHandle(testStoppedEvent);
    }
    void* eemNewAssignedEvent = *(void**)((byte*)engine + EemNewAssignedEventOffset);
    if (eemNewAssignedEvent != null)
    {
        CloseHandle(eemNewAssignedEvent);
    }
    void* gsmMeasurementEvent = *(void**)((byte*)engine + GsmMeasurementEventOffset);
    if (gsmMeasurementEvent != null)
    {
        CloseHandle(gsmMeasurementEvent);
    }
    void* stopTchEvent = *(void**)((byte*)engine + StopTchEventOffset);
    if (stopTchEvent != null)
    {
        CloseHandle(stopTchEvent);
    }
    void* stopMeasurementEvent = *(void**)((byte*)engine + StopMeasurementEventOffset);
    if (stopMeasurementEvent != null)
    {
        CloseHandle(stopMeasurementEvent);
    }
    void* qualityOfServiceEvent = *(void**)((byte*)engine + QualityOfServiceEventOffset);
    if (qualityOfServiceEvent != null)
    {
        CloseHandle(qualityOfServiceEvent);
    }
    void* updateGsmReportEvent = *(void**)((byte*)engine + UpdateGsmReportEventOffset);
    if (updateGsmReportEvent != null)
    {
        CloseHandle(updateGsmReportEvent);
    }
    void* neighbourMeasurementEvent = *(void**)((byte*)engine + NeighbourMeasurementEventOffset);
    if (neighbourMeasurementEvent != null)
    {
        CloseHandle(neighbourMeasurementEvent);
    }
    void* eemReadyEvent = *(void**)((byte*)engine + EemReadyEventOffset);
    if (eemReadyEvent != null)
    {
        CloseHandle(eemReadyEvent);
    }
    void* channelReportEvent = *(void**)((byte*)engine + ChannelReportEventOffset);
    if (channelReportEvent != null)
    {
        CloseHandle(channelReportEvent);
    }
    void* startMeasEvent = *(void**)((byte*)engine + StartMeasEventOffset);
    if (startMeasEvent != null)
    {
        CloseHandle(startMeasEvent);
    }
    void* testEngineStoppedEvent = *(void**)((byte*)engine + TestEngineStoppedEventOffset);
    if (testEngineStoppedEvent != null)
    {
        CloseHandle(testEngineStoppedEvent);
    }
    void* qualityServiceIsSetEvent = *(void**)((byte*)engine + QualityServiceIsSetEventOffset);
    if (qualityServiceIsSetEvent != null)
    {
        CloseHandle(qualityServiceIsSetEvent);
    }
    void* neighbourPlmnMeasurementEvent = *(void**)((byte*)engine + NeighbourPlmnMeasurementEventOffset);
    if (neighbourPlmnMeasurementEvent != null)
    {
        CloseHandle(neighbourPlmnMeasurementEvent);
    }
    void* idleChannelEvent = *(void**)((byte*)engine + IdleChannelEventOffset);
    if (idleChannelEvent != null)
    {
        CloseHandle(idleChannelEvent);
    }
}

internal static unsafe void SignalEemReady(CTestEngine* engine)
{
    // The EEM ready event is raised in three states, WaitSamePLMNInit, WaitSamePLMN and Testing,
    // and ignored in Idle.
    if (TestEngineState.WaitSamePLMNInit == GetEngineState(engine) || TestEngineState.WaitSamePLMN == GetEngineState(engine) || TestEngineState.Testing == GetEngineState(engine))
    {
        SetEvent(*(void**)((byte*)engine + EemReadyEventOffset));
    }
}

internal static unsafe void OnChannelReport(CTestEngine* engine, int iChannel)
{
    if ((TestEngineState.Testing == GetEngineState(engine)))
    {
        // In Testing, a report for any channel other than the BCCH raises the channel report
        // event.
        if (iChannel != *(int*)((byte*)engine + BcchOffset))
        {
            SetEvent(*(void**)((byte*)engine + ChannelReportEventOffset));
        }
        else if ((byb(*(int*)((byte*)engine + ThreadIdOffset)) == 0))
        {
            *(int*)((byte*)engine + GsmReportCountOffset) = *(int*)((byte*)engine + GsmReportCountOffset) + 1;
            int reportCount = *(int*)((byte*)engine + GsmReportCountOffset);
            // Reports for the BCCH are counted only while byb returns 0; the second such report
            // calls boi with TCStatus_GSMIdle and resets the count to 0, so boi runs on every
            // second BCCH report.
            if ((2 == reportCount))
            {
                boi(engine, TestCaseStatus.TCStatus_GSMIdle);
                *(int*)((byte*)engine + GsmReportCountOffset) = 0;
            }
        }
    }
    else if ((TestEngineState.WaitSamePLMN == GetEngineState(engine)))
    {
        // In WaitSamePLMN, BCCH reports are ignored.
        if (iChannel != *(int*)((byte*)engine + BcchOffset))
        {
            SetEvent(*(void**)((byte*)engine + ChannelReportEventOffset));
        }
    }
    else if ((TestEngineState.Idle == GetEngineState(engine)))
    {
        // In Idle, a BCCH report raises the channel report event and any other channel raises the
        // idle channel event. Other states do nothing.
        if (iChannel == *(int*)((byte*)engine + BcchOffset))
        {
            SetEvent(*(void**)((byte*)engine + ChannelReportEventOffset));
        }
        else
        {
            SetEvent(*(void**)((byte*)engine + IdleChannelEventOffset));
        }
    }
}

internal static unsafe void OnSamePlmnFound(CTestEngine* engine)
{
    // The move from WaitSamePLMNInit to Testing happens before the cue check and does not depend
    // on its result.
    if ((TestEngineState.WaitSamePLMNInit == GetEngineState(engine)))
    {
        SetEngineState(engine, TestEngineState.Testing);
    }
    // The neighbour PLMN event is raised in any state whenever cue returns non-zero for the
    // measurement data.
    if (cue(*(int*)((byte*)engine + MeasurementDataOffset)) != 0)
    {
        SetEvent(*(void**)((byte*)engine + NeighbourPlmnMeasurementEventOffset));
    }
}

internal static unsafe void SignalTestEngineStopped(CTestEngine* engine)
{
    SetEvent(*(void**)((byte*)engine + TestEngineStoppedEventOffset));
}

internal static unsafe void PostLockMessage(CTestEngine* engine, [MarshalAs(UnmanagedType.U1)] bool bLock)
{
    uint threadId = ((uint)(*(int*)((byte*)engine + ThreadIdOffset)));
    if ((threadId != 0))
    {
        // Locking passes 6 and unlocking passes 8. Nothing is posted when no thread id is set.
        if (bLock)
        {
            cab(threadId, 1044, 6, ((void*)(engine)));
        }
        else
        {
            cab(threadId, 1044, 8, ((void*)(engine)));
        }
    }
}

internal static unsafe void MarkTimeslotStatus4Or8(CTestEngine* engine, CTestCase* testCase)
{
    int* whatTimeSlot = (int*)((byte*)engine + WhatTimeSlotOffset);
    int* activeTimeslots = (int*)((byte*)testCase + TimeslotActiveOffset);
    int* timeslotStatus = (int*)((byte*)testCase + TimeslotStatusOffset);
    int* prevTimeslotStatus = (int*)((byte*)testCase + PrevTimeslotStatusOffset);
    int timeSlot = *whatTimeSlot;
    // -1 in WhatTimeSlot means no slot, and the whole method does nothing.
    if ((-1 != timeSlot))
    {
        // When UpdatePrevTimeslotStatus returns 1, the slot is set to its previous status; for
        // example, status 7 with previous 4 becomes 4.
        if ((UpdatePrevTimeslotStatus(testCase, timeSlot) != 0))
        {
            int current = *whatTimeSlot;
            timeslotStatus[current] = prevTimeslotStatus[current];
        }
        else if (activeTimeslots[*whatTimeSlot] != 0 && IsTchAllocated(engine, *(int*)((byte*)testCase + TchFrequencyOffset)) != 0 && 0 == *(int*)((byte*)testCase + GsmQosResultOffset))
        {
            // Reached only when UpdatePrevTimeslotStatus returned 0, the slot is active, the test
            // case's TCH frequency is allocated and the QoS result is 0. Hopping selects 8,
            // otherwise 4.
            if (*(int*)((byte*)engine + HoppingOffset) != 0)
            {
                timeslotStatus[*whatTimeSlot] = 8;
            }
            else
            {
                timeslotStatus[*whatTimeSlot] = 4;
            }
        }
    }
}

internal static unsafe void MarkTimeslotStatus5Or9(CTestEngine* engine, CTestCase* testCase)
{
    int* whatTimeSlot = (int*)((byte*)engine + WhatTimeSlotOffset);
    int* activeTimeslots = (int*)((byte*)testCase + TimeslotActiveOffset);
    int* timeslotStatus = (int*)((byte*)testCase + TimeslotStatusOffset);
    int* prevTimeslotStatus = (int*)((byte*)testCase + PrevTimeslotStatusOffset);
    int timeSlot = *whatTimeSlot;
    if ((-1 != timeSlot))
    {
        // Same flow as MarkTimeslotStatus4Or8, except that hopping writes 9 and no hopping writes
        // 5.
        if ((UpdatePrevTimeslotStatus(testCase, timeSlot) != 0))
        {
            int current = *whatTimeSlot;
            timeslotStatus[current] = prevTimeslotStatus[current];
        }
        else if (activeTimeslots[*whatTimeSlot] != 0 && IsTchAllocated(engine, *(int*)((byte*)testCase + TchFrequencyOffset)) != 0 && 0 == *(int*)((byte*)testCase + GsmQosResultOffset))
        {
            if (*(int*)((byte*)engine + HoppingOffset) != 0)
            {
                timeslotStatus[*whatTimeSlot] = 9;
            }
            else
            {
                timeslotStatus[*whatTimeSlot] = 5;
            }
        }
    }
}

internal static unsafe void MarkTimeslotStatus6(CTestEngine* engine, CTestCase* testCase)
{
    int* whatTimeSlot = (int*)((byte*)engine + WhatTimeSlotOffset);
    int* activeTimeslots = (int*)((byte*)testCase + TimeslotActiveOffset);
    int* timeslotStatus = (int*)((byte*)testCase + TimeslotStatusOffset);
    int timeSlot = *whatTimeSlot;
    if (-1 != timeSlot && activeTimeslots[timeSlot] != 0 && IsTchAllocated(engine, *(int*)((byte*)testCase + TchFrequencyOffset)) != 0 && 0 == *(int*)((byte*)testCase + GsmQosResultOffset))
    {
        // The return value is ignored; the call is made only to record a status of 4, 5, 8 or 9 as
        // the previous status.
        UpdatePrevTimeslotStatus(testCase, *whatTimeSlot);
        // The slot becomes 6 only when cyt, comparing the engine PLMN with cyu of the test case
        // PLMN, returns 0.
        if ((byte)((cyt((am*)((byte*)engine + EnginePlmnOffset), cyu((bo*)((byte*)testCase + TestCasePlmnOffset))) == 0) ? 1 : 0) != 0)
        {
            timeslotStatus[*whatTimeSlot] = 6;
        }
    }
}

internal static unsafe void MarkTimeslotStatus7(CTestEngine* engine, CTestCase* testCase)
{
    int* whatTimeSlot = (int*)((byte*)engine + WhatTimeSlotOffset);
    int* activeTimeslots = (int*)((byte*)testCase + TimeslotActiveOffset);
    int* timeslotStatus = (int*)((byte*)testCase + TimeslotStatusOffset);
    int timeSlot = *whatTimeSlot;
    // Unlike MarkTimeslotStatus6, this method does not call UpdatePrevTimeslotStatus, so the
    // previous status stays as it was.
    if (-1 != timeSlot && activeTimeslots[timeSlot] != 0 && IsTchAllocated(engine, *(int*)((byte*)testCase + TchFrequencyOffset)) != 0 && 0 == *(int*)((byte*)testCase + GsmQosResultOffset)
        && (byte)((cyt((am*)((byte*)engine + EnginePlmnOffset), cyu((bo*)((byte*)testCase + TestCasePlmnOffset))) == 0) ? 1 : 0) != 0)
    {
        timeslotStatus[*whatTimeSlot] = 7;
    }
}

internal static unsafe void SetGsmQosResult0(CTestEngine* engine, CTestCase* testCase)
{
    // The QoS result is written only when cyt, comparing the test case PLMN with cyu of the engine
    // PLMN, returns 0. The operands are in the opposite order to the marking methods.
    if ((byte)((cyt((am*)((byte*)testCase + TestCasePlmnOffset), cyu((bo*)((byte*)engine + EnginePlmnOffset))) == 0) ? 1 : 0) != 0)
    {
        *(int*)((byte*)testCase + GsmQosResultOffset) = 0;
    }
}

internal static unsafe void SetGsmQosResult1(CTestEngine* engine, CTestCase* testCase)
{
    // Same PLMN check as SetGsmQosResult0, but it writes 1.
    if ((byte)((cyt((am*)((byte*)testCase + TestCasePlmnOffset), cyu((bo*)((byte*)engine + EnginePlmnOffset))) == 0) ? 1 : 0) != 0)
    {
        *(int*)((byte*)testCase + GsmQosResultOffset) = 1;
    }
}

internal static unsafe void SetGsmQosResult2(CTestEngine* engine, CTestCase* testCase)
{
    // Same PLMN check, and after writing 2 it may also change the current slot.
    if ((byte)((cyt((am*)((byte*)testCase + TestCasePlmnOffset), cyu((bo*)((byte*)engine + EnginePlmnOffset))) == 0) ? 1 : 0) != 0)
    {
        *(int*)((byte*)testCase + GsmQosResultOffset) = 2;
        int* timeslotStatus = (int*)((byte*)testCase + TimeslotStatusOffset);
        int* prevTimeslotStatus = (int*)((byte*)testCase + PrevTimeslotStatusOffset);
        int timeSlot = *(int*)((byte*)engine + WhatTimeSlotOffset);
        if ((-1 != timeSlot))
        {
            // The slot keeps its value if either its previous or its current status is 4, 5, 8 or
            // 9.
            int prevStatus = prevTimeslotStatus[timeSlot];
            if (prevStatus == 8 || prevStatus == 4 || prevStatus == 5 || prevStatus == 9)
            {
                return;
            }
            int status = timeslotStatus[timeSlot];
            if (status == 8 || status == 4 || status == 5 || status == 9)
            {
                return;
            }
            // Otherwise the slot becomes 7; for example, previous 0 and current 6 gives 7.
            timeslotStatus[timeSlot] = 7;
        }
    }
}

internal static unsafe void SetQualityOfServiceInfo(CTestEngine* engine, CQualityOfServiceInfo* qoSInfo)
{
    // Copies only bytes 8 to 31: four ints and the double. Bytes 0 to 7 of the engine's QoS block
    // are left unchanged.
    byte* target = (byte*)engine + QosInfoOffset;
    *(int*)(target + SpeechCodecOffset) = *(int*)((byte*)qoSInfo + SpeechCodecOffset);
    *(int*)(target + FullRateSpeechVersionOffset) = *(int*)((byte*)qoSInfo + FullRateSpeechVersionOffset);
    *(int*)(target + SignallingPossibleOffset) = *(int*)((byte*)qoSInfo + SignallingPossibleOffset);
    *(int*)(target + TimeOutOffset) = *(int*)((byte*)qoSInfo + TimeOutOffset);
    *(double*)(target + ThresholdOffset) = *(double*)((byte*)qoSInfo + ThresholdOffset);
}

/// <summary>
/// Copies the same field range as SetQualityOfServiceInfo and returns target, leaving bytes 0 to 7
/// of target as they were.
/// </summary>
internal static unsafe CQualityOfServiceInfo* CopyQualityOfServiceInfo(CQualityOfServiceInfo* target, CQualityOfServiceInfo* source)
{
    *(int*)((byte*)target + SpeechCodecOffset) = *(int*)((byte*)source + SpeechCodecOffset);
    *(int*)((byte*)target + FullRateSpeechVersionOffset) = *(int*)((byte*)source + FullRateSpeechVersionOffset);
    *(int*)((byte*)target + SignallingPossibleOffset) = *(int*)((byte*)source + SignallingPossibleOffset);
    *(int*)((byte*)target + TimeOutOffset) = *(int*)((byte*)source + TimeOutOffset);
    *(double*)((byte*)target + ThresholdOffset) = *(double*)((byte*)source + ThresholdOffset);
    return target;
}

internal static unsafe int IsQualityOfServiceMet(CTestEngine* engine)
{
    int* measurementData = (int*)((byte*)engine + MeasurementDataOffset);
    CQualityOfServiceInfo* qosInfo = (CQualityOfServiceInfo*)((byte*)engine + QosInfoOffset);
    // Starts as met, so when none of the five checks is enabled the result is 1.
    int met = 1;
    // Each check runs only if its enabling function (ctw, ctx, ctz, cud, cub) returns non-zero.
    // Once any check fails, met stays 0 to the end.
    if (ctw(*measurementData) != 0)
    {
        int withinLimit;
        // A measured value equal to the limit passes; for example, 5 against a limit of 5 passes
        // and 6 fails.
        if (ctj(*measurementData) > cpn(qosInfo))
        {
            withinLimit = 0;
        }
        else
        {
            withinLimit = 1;
        }
        met = withinLimit;
    }
    if (ctx(*measurementData) != 0)
    {
        int withinLimit;
        if (ctl(*measurementData) > cpp(qosInfo))
        {
            withinLimit = 0;
        }
        else
        {
            withinLimit = 1;
        }
        if (met != 0 && withinLimit != 0)
        {
            met = 1;
        }
        else
        {
            met = 0;
        }
    }
    if (ctz(*measurementData) != 0)
    {
        double value = ctn(*measurementData);
        int withinLimit;
        // This is the only check on a double, and it is written as <=. A NaN from either side
        // therefore fails.
        if (value <= cpr(qosInfo))
        {
            withinLimit = 1;
        }
        else
        {
            withinLimit = 0;
        }
        if (met != 0 && withinLimit != 0)
        {
            met = 1;
        }
        else
        {
            met = 0;
        }
    }
    if (cud(*measurementData) != 0)
    {
        int withinLimit;
        if (ctt(*measurementData) > cpl(qosInfo))
        {
            withinLimit = 0;
        }
        else
        {
            withinLimit = 1;
        }
        if (met != 0 && withinLimit != 0)
        {
            met = 1;
        }
        else
        {
            met = 0;
        }
    }
    if (cub(*measurementData) != 0)
    {
        int withinLimit;
        if (ctr(*measurementData) > cpj(qosInfo))
        {
            withinLimit = 0;
        }
        else
        {
            withinLimit = 1;
        }
        if (met != 0 && withinLimit != 0)
        {
            met = 1;
        }
        else
        {
            met = 0;
        }
    }
    // Returns 1 only when every enabled check passed.
    return met;
}

internal static unsafe void SignalQualityOfServiceSet(CTestEngine* engine)
{
    SetEvent(*(void**)((byte*)engine + QualityServiceIsSetEventOffset));
}

internal static unsafe int PostEngineMessage2(CTestEngine* engine)
{
    uint threadId = ((uint)(*(int*)((byte*)engine + ThreadIdOffset)));
    if ((threadId != 0))
    {
        cab(threadId, 1044, 2, ((void*)(engine)));
    }
    // Returns 1 whether or not a message was posted.
    return 1;
}

internal static unsafe void SetTestedHyperband(CTestEngine* engine, gsm.ChannelControlHyperband band)
{
    *(int*)((byte*)engine + TestedHyperbandOffset) = (int)band;
}

internal static unsafe gsm.ChannelControlHyperband GetTestedHyperband(CTestEngine* engine)
{
    return ((gsm.ChannelControlHyperband)(*(int*)((byte*)engine + TestedHyperbandOffset)));
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool StringNotEquals(am* str1, sbyte* psz2)
{
    int result;
    // This is the opposite of StringEquals: it returns false exactly when cyt returns 0.
    if ((cyt(str1, psz2) == 0))
    {
        result = 0;
    }
    else
    {
        result = 1;
    }
    return ((byte)result != 0);
}

internal static unsafe std.dh* ConstructString(std.dh* str, sbyte* _Ptr)
{
    *(int*)((byte*)str + StringSizeOffset) = 0;
    *(int*)((byte*)str + StringCapacityOffset) = 0;
    // The size and capacity fields are zeroed before bpv runs with false, so bpv starts from an
    // empty object.
    bpv(str, false, 0);
    sbyte* end;
    uint length;
    // The length is found the same way as in CharLength; an empty input gives 0 and bpt is still
    // called.
    if ((*_Ptr == 0))
    {
        length = 0;
    }
    else
    {
        end = _Ptr;
        {
            do {}
            while ((*(++(end))) != 0);
        }
        length = (uint)((int)((nint)((ulong)end - (ulong)_Ptr)));
    }
    // bpt receives the pointer and the computed length, not counting the terminating zero.
    bpt(str, _Ptr, length);
    return str;
}

internal static unsafe void DestroyString(std.dh* str)
{
    // Unlike ConstructString, bpv receives true here.
    bpv(str, true, 0);
}

internal static unsafe std.dh* AssignString(std.dh* str, sbyte* _Ptr)
{
    sbyte* end;
    uint length;
    if ((*_Ptr == 0))
    {
        length = 0;
    }
    else
    {
        end = _Ptr;
        {
            do {}
            while ((*(++(end))) != 0);
        }
        length = (uint)((int)((nint)((ulong)end - (ulong)_Ptr)));
    }
    // Uses the same length scan as ConstructString but zeroes no fields first, and returns
    // whatever bpt returns.
    return bpt(str, _Ptr, length);
}

internal static unsafe uint GetStringSize(std.dh* str)
{
    // Reads the int at StringSizeOffset.
    return (uint)(*(int*)((byte*)str + StringSizeOffset));
}

internal static unsafe std.ez* ConstructEz(std.ez* allocator)
{
    // Returns the argument unchanged.
    return allocator;
}

internal static unsafe std.fa* ConstructFa(std.fa* value, std.ez* allocator)
{
    *(int*)((byte*)value + StringSizeOffset) = 0;
    *(int*)((byte*)value + StringCapacityOffset) = 0;
    // Only the two ints at offsets 16 and 20 are zeroed; the allocator argument is not used.
    return value;
}

internal static unsafe std.fb* GetFb(std.fa* value, std.fb* result)
{
    return result;
}

internal static unsafe std.fb* IdentityFb(std.fb* value)
{
    return value;
}

internal static unsafe void DeallocateFb(std.fb* allocator, sbyte* _Ptr, uint _Count)
{
    // The count is ignored, and the pointer is passed straight to delete.
    delete(((void*)(_Ptr)));
}

internal static unsafe std.fe* ConstructFe(std.fe* value)
{
    *(int*)((byte*)value + StringSizeOffset) = 0;
    *(int*)((byte*)value + StringCapacityOffset) = 0;
    return value;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsInsideString(std.dh* str, sbyte* _Ptr)
{
    // A null pointer is never inside.
    if ((_Ptr != null))
    {
        sbyte* data;
        sbyte* begin;
        uint capacity = (uint)(*(int*)((byte*)str + StringCapacityOffset));
        // Capacity 16 or more reads the buffer address from the first word; otherwise the buffer
        // starts at the object itself.
        if ((16 <= capacity))
        {
            begin = *(sbyte**)str;
        }
        else
        {
            begin = ((sbyte*)(str));
        }
        if (_Ptr >= begin)
        {
            if ((16 <= capacity))
            {
                data = *(sbyte**)str;
            }
            else
            {
                data = ((sbyte*)(str));
            }
            // The end is exclusive: with size 5, begin+4 is inside and begin+5, the terminator's
            // position, is not.
            if (data + *(int*)((byte*)str + StringSizeOffset) > _Ptr)
            {
                return true;
            }
        }
    }
    return false;
}

[SpecialName]
internal static unsafe std.ez* CopyEz(std.ez* target, std.ez* source)
{
    return target;
}

internal static unsafe void DeallocateEz(std.ez* allocator, sbyte* _Ptr, uint count)
{
    // The count is ignored, as in DeallocateFb.
    delete(((void*)(_Ptr)));
}

[SpecialName]
internal static unsafe std.fh* CopyFh(std.fh* target, std.fh* source)
{
    return target;
}

internal static unsafe uint GetStringMaxSize(std.dh* str)
{
    // A fixed 4294967294, one less than uint.MaxValue, whatever str holds.
    return 4294967294;
}
}
