/*
 * Static helpers that work on native objects through raw pointers and fixed byte offsets. They
 * adjust interlocked reference counts and return interface pointers at known offsets. They keep
 * managed objects reachable from native memory through GCHandle slots, and use those slots to run
 * a COM-style enumerator over service-provider information. The rest gives copy and move semantics
 * to BSTR, VARIANT, handle and registry-key wrappers, and turns CRT error codes and HRESULTs into
 * MFC exceptions. A slot must get its handle from ConstructRoot before SetRoot or GetRoot touch
 * it, and Initialize must run before Next, Skip, Reset or Clone, or GetRoot yields null.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    internal static unsafe void Destroy(std.du* e, char** _Ptr)
    {
    }

    /// <summary>
    /// Returns the same pointer it was given, so construction can be chained in an expression.
    /// </summary>
    internal static unsafe _variant_t* Construct(_variant_t* e)
    {
        VariantInit((tagVARIANT*)e);
        return e;
    }

    /// <summary>
    /// The count is in characters and memmove takes bytes, so it is shifted left by one (two bytes
    /// per char): moving 5 chars moves 10 bytes. Because memmove is used, the source and
    /// destination may overlap.
    /// </summary>
    internal static unsafe char* wmemmove(char* _S1, char* _S2, uint _N)
    {
        return (char*)memmove(_S1, _S2, _N << 1);
    }

    internal static unsafe IUnknown* GetUnknown(NORRIRA.Integration.PostProcessing.ServiceProviderInformations* e)
    {
        return (IUnknown*)e;
    }

    /// <summary>
    /// Increments the int at offset 4 with an interlocked operation; InternalFinalConstructRelease
    /// decrements that same int, so the two calls are meant to be used as a pair.
    /// </summary>
    internal static unsafe void InternalFinalConstructAddRef(NORRIRA.Integration.PostProcessing.ServiceProviderInformations* e)
    {
        InterlockedIncrement((int*)((byte*)e + 4));
    }

    internal static unsafe void InternalFinalConstructRelease(NORRIRA.Integration.PostProcessing.ServiceProviderInformations* e)
    {
        InterlockedDecrement((int*)((byte*)e + 4));
    }

    internal static unsafe IUnknown* GetControllingUnknown(NORRIRA.Integration.PostProcessing.ServiceProviderInformations* e)
    {
        return (IUnknown*)e;
    }

    internal static unsafe IUnknown* GetRawUnknown(NORRIRA.Integration.PostProcessing.ServiceProviderInformations* e)
    {
        return (IUnknown*)e;
    }

    internal static unsafe IEnumUnknown* AsEnumUnknown(IEnumUnknown* e)
    {
        return e;
    }

    internal static unsafe int FinalConstruct(NORRIRA.Integration.PostProcessing.ServiceProviderInformations* e)
    {
        return 0;
    }

    /// <summary>
    /// Points both handles at null instead of freeing them, which drops the references to the
    /// managed enumerable (offset 40) and enumerator (offset 36). The handles stay allocated, so
    /// DestroyRoot can still free them later.
    /// </summary>
    internal static unsafe void FinalRelease(NORRIRA.Integration.PostProcessing.ServiceProviderInformations* e)
    {
        SetRoot((py*)((byte*)e + 40), null);
        SetRoot((px*)((byte*)e + 36), null);
    }

    /// <summary>
    /// Stores the sequence at offset 40 for Clone and a fresh enumerator over it at offset 36 for
    /// Next, Skip and Reset. Both slots need handles from ConstructRoot first, because SetRoot only
    /// retargets an existing handle.
    /// </summary>
    internal static unsafe void Initialize(NORRIRA.Integration.PostProcessing.ServiceProviderInformations* e, IEnumerable<NORRIRA.Domain.Route.IServiceProviderInformation> informations)
    {
        SetRoot((py*)((byte*)e + 40), informations);
        SetRoot((px*)((byte*)e + 36), informations.GetEnumerator());
    }

    /// <summary>
    /// Fetches up to celt items by advancing the enumerator stored at offset 36 and writing each
    /// converted Current into rgelt. Example: celt 3 with two items left fills rgelt[0..1], sets
    /// *pceltFetched to 2 and returns 0. It returns 1 only when nothing was fetched, which includes
    /// celt 0. pceltFetched may be null.
    /// </summary>
    internal static unsafe int Next(NORRIRA.Integration.PostProcessing.ServiceProviderInformations* e, uint celt, IUnknown** rgelt, uint* pceltFetched)
    {
        px* enumeratorRoot = (px*)((byte*)e + 36);
        uint fetched = 0u;
        while (celt > 0u && GetRoot(enumeratorRoot).MoveNext())
        {
            rgelt[fetched] = dpm(GetRoot(enumeratorRoot).Current);
            celt = celt - 1u;
            fetched = fetched + 1u;
        }

        if (pceltFetched != null)
        {
            *pceltFetched = fetched;
        }

        return fetched == 0u ? 1 : 0;
    }

    /// <summary>
    /// Advances the shared enumerator celt times without checking the result of MoveNext, so
    /// skipping past the end still returns 0.
    /// </summary>
    internal static unsafe int Skip(NORRIRA.Integration.PostProcessing.ServiceProviderInformations* e, uint celt)
    {
        px* enumeratorRoot = (px*)((byte*)e + 36);
        while (celt > 0u)
        {
            GetRoot(enumeratorRoot).MoveNext();
            celt = celt - 1u;
        }

        return 0;
    }

    internal static unsafe int Reset(NORRIRA.Integration.PostProcessing.ServiceProviderInformations* e)
    {
        GetRoot((px*)((byte*)e + 36)).Reset();
        return 0;
    }

    /// <summary>
    /// Hands the stored sequence (offset 40), not the current enumerator, to etb, so the result
    /// does not copy the current position.
    /// </summary>
    internal static unsafe int Clone(NORRIRA.Integration.PostProcessing.ServiceProviderInformations* e, IEnumUnknown** ppenum)
    {
        *ppenum = etb(GetRoot((py*)((byte*)e + 40)));
        return 0;
    }

    /// <summary>
    /// Allocates a normal GCHandle so the managed enumerator stays reachable while only native
    /// memory refers to it. The handle's pointer value is written into the first pointer-sized
    /// field of the slot.
    /// </summary>
    internal static unsafe px* ConstructRoot(px* e, IEnumerator<NORRIRA.Domain.Route.IServiceProviderInformation> t)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc(t);
        *(void**)e = handle.ToPointer();
        return e;
    }

    /// <summary>
    /// Frees the handle and nulls the slot. Later SetRoot or GetRoot calls on this slot fail in
    /// GCHandle.FromIntPtr until ConstructRoot runs again.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void DestroyRoot(px* e)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)e));
        handle.Free();
        *(void**)e = null;
    }

    /// <summary>
    /// Changes the target of the handle that is already stored, with no new allocation. Null is an
    /// allowed target and is how FinalRelease lets go of the enumerator.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe px* SetRoot(px* e, IEnumerator<NORRIRA.Domain.Route.IServiceProviderInformation> t)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)e));
        handle.Target = t;
        return e;
    }

    /// <summary>
    /// Casts the handle's target back to the enumerator type; it returns null after FinalRelease or
    /// before Initialize.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe IEnumerator<NORRIRA.Domain.Route.IServiceProviderInformation> GetRoot(px* e)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)e));
        return (IEnumerator<NORRIRA.Domain.Route.IServiceProviderInformation>)handle.Target;
    }

    /// <summary>
    /// Same pattern as the enumerator overload, but for the sequence slot that Clone reads.
    /// </summary>
    internal static unsafe py* ConstructRoot(py* e, IEnumerable<NORRIRA.Domain.Route.IServiceProviderInformation> t)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc(t);
        *(void**)e = handle.ToPointer();
        return e;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void DestroyRoot(py* e)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)e));
        handle.Free();
        *(void**)e = null;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe py* SetRoot(py* e, IEnumerable<NORRIRA.Domain.Route.IServiceProviderInformation> t)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)e));
        handle.Target = t;
        return e;
    }

    [SecuritySafeCritical]
    internal static unsafe IEnumerable<NORRIRA.Domain.Route.IServiceProviderInformation> GetRoot(py* e)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)e));
        return (IEnumerable<NORRIRA.Domain.Route.IServiceProviderInformation>)handle.Target;
    }

    internal static unsafe uint InternalAddRef(ATL.pz* e)
    {
        return (uint)InterlockedIncrement((int*)((byte*)e + 4));
    }

    /// <summary>
    /// The interface pointer returned sits 88 bytes into the object, not at its start; the
    /// reference count these Subscriber helpers touch is at offset 40.
    /// </summary>
    internal static unsafe IUnknown* GetControllingUnknown(NORRIRA.Integration.Base.Subscriber* e)
    {
        return (IUnknown*)((byte*)e + 88);
    }

    internal static unsafe void InternalFinalConstructAddRef(NORRIRA.Integration.Base.Subscriber* e)
    {
        InterlockedIncrement((int*)((byte*)e + 40));
    }

    internal static unsafe void InternalFinalConstructRelease(NORRIRA.Integration.Base.Subscriber* e)
    {
        InterlockedDecrement((int*)((byte*)e + 40));
    }

    internal static unsafe IUnknown* GetControllingUnknown(NORRIRA.Integration.Base.SynchronizedSubscriber* e)
    {
        return (IUnknown*)((byte*)e + 88);
    }

    internal static unsafe void InternalFinalConstructAddRef(NORRIRA.Integration.Base.SynchronizedSubscriber* e)
    {
        InterlockedIncrement((int*)((byte*)e + 40));
    }

    internal static unsafe void InternalFinalConstructRelease(NORRIRA.Integration.Base.SynchronizedSubscriber* e)
    {
        InterlockedDecrement((int*)((byte*)e + 40));
    }

    internal static unsafe int UpdateRegistry(int bRegister)
    {
        return ehr(afo, 102, bRegister, 0);
    }

    /// <summary>
    /// For this subscriber type the controlling and raw unknown are both the interface at offset
    /// 200.
    /// </summary>
    internal static unsafe IUnknown* GetControllingUnknown(NORRIRA.Integration.PostProcessing.SynchronizedSubscriber* e)
    {
        return (IUnknown*)((byte*)e + 200);
    }

    internal static unsafe IUnknown* GetRawUnknown(NORRIRA.Integration.PostProcessing.SynchronizedSubscriber* e)
    {
        return (IUnknown*)((byte*)e + 200);
    }

    internal static unsafe bool IsActive(NORRIRA.Integration.PostProcessing.SynchronizedSubscriber* e)
    {
        return fsr();
    }

    /// <summary>
    /// Forwards active to fsq and cipher to fsp; neither call receives e.
    /// </summary>
    internal static unsafe void Configure(NORRIRA.Integration.PostProcessing.SynchronizedSubscriber* e, bool active, bool cipher, uint level)
    {
        fsq(active);
        fsp(cipher);
    }

    internal static unsafe AFX_MODULE_STATE* GetModuleState(NORRIRA.Integration.PostProcessing.SynchronizedSubscriber* e)
    {
        return AfxGetStaticModuleState();
    }

    internal static unsafe ATL.qa* Construct(ATL.qa* e)
    {
        return e;
    }

    internal static unsafe int Process(ATL.qa* e, IStorage* storage)
    {
        return 0;
    }

    internal static unsafe int Process(ATL.qa* e)
    {
        return 0;
    }

    internal static unsafe sbyte* GetEmptyName()
    {
        return null;
    }

    /// <summary>
    /// A null pv is passed on to evj as null; a non-null pv goes to evk. In both cases riid and ppv
    /// are passed through unchanged.
    /// </summary>
    internal static unsafe int CreateInstance(void* pv, _GUID* riid, void** ppv)
    {
        int result;
        if (pv == null)
        {
            result = evj(null, riid, ppv);
        }
        else
        {
            result = evk(pv, riid, ppv);
        }
        return result;
    }

    internal static unsafe uint InternalAddRef(ATL.qg* e)
    {
        return (uint)InterlockedIncrement((int*)((byte*)e + 40));
    }

    /// <summary>
    /// Initializes the critical section at offset 60 and, only on success, sets the byte 24 bytes
    /// into it (offset 84) to 1. Failing results are returned as they are; any success code becomes
    /// 0, so an hr of 1 returns 0.
    /// </summary>
    internal static unsafe int InitialConstruct(ATL.qh* e)
    {
        byte* criticalSection = (byte*)e + 60;
        int hr = cpd((ATL.CComCriticalSection*)criticalSection);
        if (hr >= 0)
        {
            *(sbyte*)(criticalSection + 24) = 1;
        }
        return hr < 0 ? hr : 0;
    }

    /// <summary>
    /// The component base at offset 16 does the real work; FinalRelease(ATL.qh*) hands the same
    /// sub-object to fqx.
    /// </summary>
    internal static unsafe int FinalConstruct(ATL.qh* e)
    {
        return fqw((tcb.EEBaseComponentATL*)((byte*)e + 16));
    }

    internal static unsafe uint InternalAddRef(ATL.qh* e)
    {
        return (uint)InterlockedIncrement((int*)((byte*)e + 4));
    }

    internal static unsafe IUnknown* GetOuterUnknown(ATL.qi* e)
    {
        return *(IUnknown**)((byte*)e + 40);
    }

    internal static unsafe void FinalRelease(ATL.qi* e)
    {
        euy((NORRIRA.Integration.PostProcessing.SynchronizedSubscriber*)e);
    }

    internal static unsafe void FinalRelease(ATL.qh* e)
    {
        fqx((tcb.EEBaseComponentATL*)((byte*)e + 16));
    }

    /// <summary>
    /// Codes 0 and 80 are returned unchanged. Codes 22 and 34, and any other code not listed, reach
    /// AfxThrowInvalidArgException, while code 12 first reaches AfxThrowMemoryException.
    /// </summary>
    internal static int AfxCrtErrorCheck(int error)
    {
        switch (error)
        {
            case 0:
            case 80:
                break;
            case 12:
                AfxThrowMemoryException();
                AfxThrowInvalidArgException();
                break;
            case 22:
            case 34:
                AfxThrowInvalidArgException();
                break;
            default:
                AfxThrowInvalidArgException();
                return 0;
        }
        return error;
    }

    /// <summary>
    /// Raises the exception with no arguments (count 0, null array).
    /// </summary>
    internal static unsafe void RaiseStructuredException(uint dwExceptionCode, uint dwExceptionFlags)
    {
        RaiseException(dwExceptionCode, dwExceptionFlags, 0u, null);
    }

    /// <summary>
    /// One specific HRESULT is sent to AfxThrowMemoryException; every other value, including
    /// success values, ends in AfxThrowOleException.
    /// </summary>
    internal static void ThrowHResult(int hr)
    {
        if (hr == -2147024882)
        {
            AfxThrowMemoryException();
        }
        AfxThrowOleException(hr);
    }

    /// <summary>
    /// Applies the same code-to-exception mapping as AfxCrtErrorCheck to the result of wcsncpy_s,
    /// so callers get back 0 or 80 or an exception.
    /// </summary>
    internal static unsafe int CopyStringChecked(char* _Dest, uint _SizeInChars, char* _Source, uint _Count)
    {
        int error = wcsncpy_s(_Dest, _SizeInChars, _Source, _Count);
        switch (error)
        {
            case 0:
            case 80:
                break;
            case 12:
                AfxThrowMemoryException();
                AfxThrowInvalidArgException();
                break;
            case 22:
            case 34:
                AfxThrowInvalidArgException();
                break;
            default:
                AfxThrowInvalidArgException();
                return 0;
        }
        return error;
    }

    internal static unsafe ATL.CComBSTR* ConstructEmpty(ATL.CComBSTR* e)
    {
        *(char**)e = null;
        return e;
    }

    /// <summary>
    /// A null source gives a null copy without error. The exception is raised only when the source
    /// held a string and allocation returned null. The destination field is written before that
    /// check.
    /// </summary>
    internal static unsafe ATL.CComBSTR* CopyConstruct(ATL.CComBSTR* e, ATL.CComBSTR* src)
    {
        char* copy = Copy(src);
        *(char**)e = copy;
        if (*(char**)src != null && copy == null)
        {
            ThrowHResult(-2147024882);
        }
        return e;
    }

    internal static unsafe uint GetLength(ATL.CComBSTR* e)
    {
        return SysStringLen(*(char**)e);
    }

    internal static unsafe char* GetString(ATL.CComBSTR* e)
    {
        return *(char**)e;
    }

    internal static unsafe char** GetAddress(ATL.CComBSTR* e)
    {
        return (char**)e;
    }

    /// <summary>
    /// Copies by byte length, so the new BSTR has exactly the source's length, including any
    /// embedded null characters.
    /// </summary>
    internal static unsafe char* Copy(ATL.CComBSTR* e)
    {
        char* bstr = *(char**)e;
        if (bstr == null)
        {
            return null;
        }
        return SysAllocStringByteLen((sbyte*)bstr, SysStringByteLen(bstr));
    }

    internal static unsafe bool IsNull(ATL.CComBSTR* e)
    {
        return *(char**)e == null;
    }

    /// <summary>
    /// nNull is ignored; only the stored pointer is compared with null.
    /// </summary>
    internal static unsafe bool NotEqualsNull(ATL.CComBSTR* e, int nNull)
    {
        return *(char**)e != null;
    }

    internal static unsafe bool EqualsNull(ATL.CComBSTR* e, int nNull)
    {
        return *(char**)e == null;
    }

    internal static unsafe void Destroy(ATL.CComBSTR* e)
    {
        SysFreeString(*(char**)e);
    }

    /// <summary>
    /// The type field is zeroed first because VariantCopy clears its destination, which must
    /// therefore hold a valid variant. On failure the variant is set to type 10 with hr at offset
    /// 8, then the HRESULT is thrown.
    /// </summary>
    internal static unsafe ATL.CComVariant* CopyConstruct(ATL.CComVariant* e, ATL.CComVariant* varSrc)
    {
        *(short*)e = 0;
        int hr = VariantCopy((tagVARIANT*)e, (tagVARIANT*)varSrc);
        if (hr < 0)
        {
            *(short*)e = 10;
            *(int*)((byte*)e + 8) = hr;
            ThrowHResult(hr);
        }
        return e;
    }

    internal static unsafe int Copy(ATL.CComVariant* e, tagVARIANT* pSrc)
    {
        return VariantCopy((tagVARIANT*)e, pSrc);
    }

    /// <summary>
    /// Same failure handling as CopyConstruct, but for a variant that already exists, so
    /// VariantCopy clears its old contents first.
    /// </summary>
    internal static unsafe void InternalCopy(ATL.CComVariant* e, tagVARIANT* pSrc)
    {
        int hr = VariantCopy((tagVARIANT*)e, pSrc);
        if (hr < 0)
        {
            *(short*)e = 10;
            *(int*)((byte*)e + 8) = hr;
            ThrowHResult(hr);
        }
    }

    internal static unsafe ATL.CFileTimeSpan* Assign(ATL.CFileTimeSpan* e, ATL.CFileTimeSpan* span)
    {
        *(long*)e = *(long*)span;
        return e;
    }

    internal static int _AfxInitManaged()
    {
        return 0;
    }

    /// <summary>
    /// arSrc is not read; only the sub-object at offset 20 of the new archive is set up by ful.
    /// </summary>
    internal static unsafe CArchive* CopyConstruct(CArchive* e, CArchive* arSrc)
    {
        ful((ATL.ra*)((byte*)e + 20));
        return e;
    }

    internal static unsafe CDumpContext* CopyConstruct(CDumpContext* e, CDumpContext* dcSrc)
    {
        return e;
    }

    /// <summary>
    /// The handle is read before the source is cleared, so moving an object onto itself keeps its
    /// handle. Afterward the source holds null and does not own it.
    /// </summary>
    internal static unsafe ATL.CHandle* MoveConstruct(ATL.CHandle* e, ATL.CHandle* h)
    {
        void* handle = *(void**)h;
        *(void**)h = null;
        *(void**)e = handle;
        return e;
    }

    internal static unsafe void Attach(ATL.CHandle* e, void* h)
    {
        *(void**)e = h;
    }

    /// <summary>
    /// Gives up ownership without closing: the caller receives the handle and the wrapper holds
    /// null.
    /// </summary>
    internal static unsafe void* Detach(ATL.CHandle* e)
    {
        void* handle = *(void**)e;
        *(void**)e = null;
        return handle;
    }

    internal static unsafe ATL.CAtlReleaseManagedClassFactories* Construct(ATL.CAtlReleaseManagedClassFactories* e)
    {
        return e;
    }

    /// <summary>
    /// Registers faw to run at process or domain exit through _atexit_m.
    /// </summary>
    internal static unsafe void RegisterReleaseOnExit()
    {
        _atexit_m(&faw);
    }

    /// <summary>
    /// All three source fields (key, access flags at 4, transaction manager at 8) are read before
    /// the source is cleared. This order is what makes a move of an object onto itself keep its
    /// values.
    /// </summary>
    internal static unsafe ATL.CRegKey* MoveConstruct(ATL.CRegKey* e, ATL.CRegKey* key)
    {
        uint samWow64 = *(uint*)((byte*)key + 4);
        ATL.CAtlTransactionManager* transactionManager = *(ATL.CAtlTransactionManager**)((byte*)key + 8);
        HKEY__* hKey = *(HKEY__**)key;
        *(HKEY__**)key = null;
        *(uint*)((byte*)key + 4) = 0u;
        *(ATL.CAtlTransactionManager**)((byte*)key + 8) = null;
        *(HKEY__**)e = hKey;
        *(uint*)((byte*)e + 4) = samWow64;
        *(ATL.CAtlTransactionManager**)((byte*)e + 8) = transactionManager;
        return e;
    }

    internal static unsafe HKEY__* Detach(ATL.CRegKey* e)
    {
        HKEY__* hKey = *(HKEY__**)e;
        *(HKEY__**)e = null;
        *(uint*)((byte*)e + 4) = 0u;
        *(ATL.CAtlTransactionManager**)((byte*)e + 8) = null;
        return hKey;
    }

    /// <summary>
    /// Replaces the key and resets the flags and transaction manager without closing any key the
    /// object held before.
    /// </summary>
    internal static unsafe void Attach(ATL.CRegKey* e, HKEY__* hKey)
    {
        *(HKEY__**)e = hKey;
        *(uint*)((byte*)e + 4) = 0u;
        *(ATL.CAtlTransactionManager**)((byte*)e + 8) = null;
    }

    /// <summary>
    /// Returns the offset in characters of the part after the last backslash, slash or colon,
    /// walking with CharNextW so multi-unit characters are skipped whole. Example: for
    /// "C:\dir\file.txt" the candidate moves to 2, 3, then 7, and 7 is returned. A null or
    /// separator-free path returns 0.
    /// </summary>
    internal static unsafe uint GetFileNameOffset(char* lpszPathName)
    {
        if (lpszPathName == null)
        {
            return 0u;
        }

        char* fileName = lpszPathName;
        char* current = lpszPathName;
        while (*current != '\0')
        {
            char* next = CharNextW(current);
            char c = *current;
            if (c == '\\' || c == '/' || c == ':')
            {
                fileName = next;
            }
            current = next;
        }
        return (uint)(fileName - lpszPathName);
    }

    internal static unsafe void Destroy(ATL.CComTypeInfoHolder.stringdispid* e)
    {
        SysFreeString(*(char**)e);
    }

    /// <summary>
    /// The copy shares the source's data block instead of duplicating it, and raises the reference
    /// count at offset 8 of that block. A null source yields null with no count change.
    /// </summary>
    internal static unsafe _bstr_t* CopyConstruct(_bstr_t* e, _bstr_t* s)
    {
        byte* data = *(byte**)s;
        *(byte**)e = data;
        if (data != null)
        {
            InterlockedIncrement((int*)(data + 8));
        }
        return e;
    }

    internal static unsafe void AddRef(_bstr_t* e)
    {
        byte* data = *(byte**)e;
        if (data != null)
        {
            InterlockedIncrement((int*)(data + 8));
        }
    }

    /// <summary>
    /// The returned value is read again after the interlocked increment, in a separate step.
    /// </summary>
    internal static unsafe uint AddRef(_bstr_t.Data_t* e)
    {
        int* referenceCount = (int*)((byte*)e + 8);
        InterlockedIncrement(referenceCount);
        return (uint)*referenceCount;
    }

    internal static unsafe tcl.ECrtDbg* Assign(tcl.ECrtDbg* e, tcl.ECrtDbg* source)
    {
        return e;
    }

    /// <summary>
    /// Runs fum on the object, then frees its memory only when bit 0 of flags is set: flags 1
    /// deletes, flags 0 does not. The pointer is returned either way.
    /// </summary>
    internal static unsafe void* ScalarDelete(tcl.ECrtDbg* e, uint flags)
    {
        fum(e);
        if ((flags & 1u) != 0u)
        {
            delete(e);
        }
        return e;
    }

    internal static unsafe int GetSize(ATL.sp* e)
    {
        return *(int*)((byte*)e + 4);
    }

    /// <summary>
    /// Frees the buffer and nulls it, then zeroes the size at offset 4 and the int at offset 8 even
    /// when no buffer existed.
    /// </summary>
    internal static unsafe void RemoveAll(ATL.sp* e)
    {
        void* data = *(void**)e;
        if (data != null)
        {
            free(data);
            *(void**)e = null;
        }
        *(int*)((byte*)e + 4) = 0;
        *(int*)((byte*)e + 8) = 0;
    }

    /// <summary>
    /// Valid indexes are 0 through size minus 1, with the size read from offset 4. With size 3,
    /// index 3 or -1 raises the structured exception and returns null if execution continues.
    /// </summary>
    internal static unsafe ushort* GetElement(ATL.sp* e, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((byte*)e + 4))
        {
            return *(ushort**)e + nIndex;
        }
        RaiseException(3221225612u, 1u, 0u, null);
        return null;
    }

    internal static unsafe ATL.rc* ConstructEmpty(ATL.rc* e)
    {
        *(void**)e = null;
        return e;
    }

    internal static unsafe ITypeLib* GetTypeLib(ATL.sr* e)
    {
        return *(ITypeLib**)e;
    }

    internal static unsafe ITypeLib** GetTypeLibAddress(ATL.sr* e)
    {
        return (ITypeLib**)e;
    }

    internal static unsafe ATL.ss* GetTypeLibMember(ATL.sr* e)
    {
        return *(ATL.ss**)e;
    }

    internal static unsafe ATL.sr* ConstructEmpty(ATL.sr* e)
    {
        *(void**)e = null;
        return e;
    }

    internal static unsafe IUnknown* GetUnknown(NORRIRA.Integration.PostProcessing.SystemInformation* e)
    {
        return (IUnknown*)e;
    }

    internal static unsafe void InternalFinalConstructAddRef(NORRIRA.Integration.PostProcessing.SystemInformation* e)
    {
        InterlockedIncrement((int*)((byte*)e + 4));
    }

    internal static unsafe void InternalFinalConstructRelease(NORRIRA.Integration.PostProcessing.SystemInformation* e)
    {
        InterlockedDecrement((int*)((byte*)e + 4));
    }

    internal static unsafe IUnknown* GetControllingUnknown(NORRIRA.Integration.PostProcessing.SystemInformation* e)
    {
        return (IUnknown*)e;
    }

    internal static unsafe IUnknown* GetRawUnknown(NORRIRA.Integration.PostProcessing.SystemInformation* e)
    {
        return (IUnknown*)e;
    }

    internal static unsafe IEESystemInformation* AsSystemInformation(IEESystemInformation* e)
    {
        return e;
    }

    internal static unsafe int FinalConstruct(NORRIRA.Integration.PostProcessing.SystemInformation* e)
    {
        return 0;
    }

    /// <summary>
    /// Drops the reference to the managed system information held in the slot at offset 36 while
    /// keeping its handle allocated.
    /// </summary>
    internal static unsafe void FinalRelease(NORRIRA.Integration.PostProcessing.SystemInformation* e)
    {
        SetRoot((zg*)((byte*)e + 36), null);
    }

    internal static unsafe void Initialize(NORRIRA.Integration.PostProcessing.SystemInformation* e, NORRIRA.Domain.Route.ISystemInformation systemInformation)
    {
        SetRoot((zg*)((byte*)e + 36), systemInformation);
    }

    internal static unsafe zg* ConstructRoot(zg* e, NORRIRA.Domain.Route.ISystemInformation t)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc(t);
        *(void**)e = handle.ToPointer();
        return e;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void DestroyRoot(zg* e)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)e));
        handle.Free();
        *(void**)e = null;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe zg* SetRoot(zg* e, NORRIRA.Domain.Route.ISystemInformation t)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)e));
        handle.Target = t;
        return e;
    }

    internal static unsafe uint InternalAddRef(ATL.zh* e)
    {
        return (uint)InterlockedIncrement((int*)((byte*)e + 4));
    }

    internal static unsafe std.ios_base* Left(std.ios_base* _Iosbase)
    {
        fun(_Iosbase, 64, 448);
        return _Iosbase;
    }

    /// <summary>
    /// Copies four string members laid out 24 bytes apart (offsets 4, 28, 52, 76) with fwa, then
    /// the one-byte field at offset 100.
    /// </summary>
    internal static unsafe tcl.FileName* Assign(tcl.FileName* e, tcl.FileName* source)
    {
        fwa((std.bt*)((byte*)e + 4), (std.bt*)((byte*)source + 4));
        fwa((std.bt*)((byte*)e + 28), (std.bt*)((byte*)source + 28));
        fwa((std.bt*)((byte*)e + 52), (std.bt*)((byte*)source + 52));
        fwa((std.bt*)((byte*)e + 76), (std.bt*)((byte*)source + 76));
        *(sbyte*)((byte*)e + 100) = *(sbyte*)((byte*)source + 100);
        return e;
    }

    internal static unsafe void ApplyDefaultSlash(tcl.FileName* e)
    {
        fdt(e, tcl.FileName.slash.Backward);
    }

    /// <summary>
    /// Same pattern as the other ScalarDelete: fut runs first, and memory is freed only when bit 0
    /// of flags is set.
    /// </summary>
    internal static unsafe void* ScalarDelete(tcl.FileName* e, uint flags)
    {
        fut(e);
        if ((flags & 1u) != 0u)
        {
            delete(e);
        }
        return e;
    }

    internal static unsafe void Term(tcb.EAtlModule* e)
    {
        fes((ATL.aae*)e);
    }

    /// <summary>
    /// The type-library flag handed to fev comes from cbq, the value GetRegisterTypeLib returns;
    /// the bRegTypeLib argument is not read.
    /// </summary>
    internal static unsafe int RegisterServer(tcb.EAtlModule* e, int bRegTypeLib)
    {
        int registerTypeLib = cbq ? 1 : 0;
        return fev((ATL.aae*)e, registerTypeLib);
    }

    internal static unsafe int UnregisterServer(tcb.EAtlModule* e, int bUnRegTypeLib)
    {
        int unregisterTypeLib = cbq ? 1 : 0;
        return few((ATL.aae*)e, unregisterTypeLib);
    }

    internal static unsafe bool GetRegisterTypeLib(tcb.EAtlModule* e)
    {
        return cbq;
    }

    /// <summary>
    /// The ints at offsets 16 and 20 are zeroed before enf runs; end then takes _Right with 0 and
    /// uint.MaxValue as its range arguments.
    /// </summary>
    internal static unsafe std.cf* CopyConstruct(std.cf* e, std.cf* _Right)
    {
        *(int*)((byte*)e + 16) = 0;
        *(int*)((byte*)e + 20) = 0;
        enf(e, false, 0u);
        end(e, _Right, 0u, uint.MaxValue);
        return e;
    }

    /// <summary>
    /// Returns 0 only when dwReason is 1 and bwe is set; every other case returns 1.
    /// </summary>
    internal static unsafe int OnDllMain(ATL.aae* e, uint dwReason, void* __unnamed001)
    {
        if (dwReason == 1u && bwe)
        {
            return 0;
        }
        return 1;
    }

    internal static unsafe int RegisterServer(ATL.aaf* e)
    {
        return fef(1);
    }

    internal static unsafe int UnregisterServer(ATL.aaf* e)
    {
        return fef(0);
    }

    internal static unsafe std.dx* SelectOnCopy(std.dx* e, std.dx* h)
    {
        return h;
    }

    internal static unsafe std.dx* CopyConstruct(std.dx* e, std.du* _Right)
    {
        return e;
    }

    internal static unsafe std.du* CopyConstruct(std.du* e, std.du* _Al)
    {
        return e;
    }

    internal static unsafe std.du* SelectOnCopy(std.du* e, std.du* h)
    {
        return h;
    }

    /// <summary>
    /// Lock and Unlock share the count at offset 8 and return its new value from the interlocked
    /// operation.
    /// </summary>
    internal static unsafe int Unlock(ATL.CAtlModule* e)
    {
        return InterlockedDecrement((int*)((byte*)e + 8));
    }

    internal static unsafe int Lock(ATL.CAtlModule* e)
    {
        return InterlockedIncrement((int*)((byte*)e + 8));
    }

    internal static unsafe uint GetTimeout(CWinApp* e)
    {
        return 5000u;
    }

    internal static unsafe void* GetEmptyHandle(CWinApp* e)
    {
        return null;
    }

    internal static unsafe uint GetDefaultValue(CWinApp* e)
    {
        return 0u;
    }

    /// <summary>
    /// Masks a single bit, so the result is 32 or 0, not 1 or 0: a field value of 0x2F gives 32.
    /// </summary>
    internal static unsafe int GetSettingFlag(CWinApp* e)
    {
        return *(int*)((byte*)e + 172) & 32;
    }
}
