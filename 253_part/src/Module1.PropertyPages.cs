/*
 * Provides the low-level helpers behind two property pages and the objects they use, working on
 * raw field offsets rather than declared members. The helpers cover COM string and variant
 * wrappers, narrow and wide strings with a small inline buffer, GDI+ value copies and status
 * recording, handle and registry-key ownership transfers, and plain get/set accessors for small
 * data records. The _bstr_t helpers share one 12-byte block: the wide string at offset 0, a narrow
 * copy built on demand at 4, and a reference count at 8. That block is created by cgl/cgk or cpe,
 * read by cpc/cpd, and torn down by chx and cia. The test-case page keeps a modified flag at
 * offset 400, which its one-line handlers set through cku, a mode flag at 404, and the control
 * pointer at 408, which ckz uses when the mode is on. Allocation and copy failures in the wrapper
 * constructors become exceptions through chr, crz or _com_issue_error.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using std;
using ATL;


internal partial class Module1
{
	/// <summary>
	/// Turns the nonzero/zero result of IsEqualGUID into a bool, so equal GUIDs give true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool chp(_GUID* guidOne, _GUID* guidOther)
	{
		return IsEqualGUID(guidOne, guidOther) != 0;
	}

	internal unsafe static void* chq(uint nSize)
	{
		return @new(nSize);
	}

	internal static void chr(int hr)
	{
		// This HRESULT gets an MFC memory exception and every other code gets an OLE exception, so
		// the method never returns normally.
		if (hr == -2147024882)
		{
			AfxThrowMemoryException();
		}
		AfxThrowOleException(hr);
	}

	internal static int HRESULT_FROM_WIN32(uint x)
	{
		// Values whose int form is zero or negative are returned unchanged, so existing HRESULTs
		// pass through. Others keep their low 16 bits and are tagged: x = 5 gives (5 & 0xFFFF) |
		// 0x80070000 = 0x80070005, which is -2147024891.
		return (int)((((int)x <= 0) ? x : ((x & 65535U) | 2147942400U)));
	}

	internal unsafe static int chs(CArchive* b)
	{
		// Returns only bit 0 of the int at offset 24, so the result is always 0 or 1.
		return *(int*)((long)b + 24L) & 1;
	}

	internal unsafe static void cht(_variant_t* b)
	{
		VariantClear((tagVARIANT*)b);
	}

	internal unsafe static void* chu(uint sz)
	{
		return @new(sz);
	}

	/// <summary>
	/// Initializes a BSTR data block: no narrow copy yet at offset 4 and a reference count of 1 at
	/// offset 8. With fCopy and a non-null string, it stores a fresh byte-exact copy of the string
	/// and issues an error if that allocation fails. Otherwise it takes the given pointer as is,
	/// including null.
	/// </summary>
	internal unsafe static _bstr_t.Data_t* cgl(_bstr_t.Data_t* b, char* bstr, [MarshalAs(UnmanagedType.U1)] bool fCopy)
	{
		*(int*)((long)b + 4L) = 0;
		*(int*)((long)b + 8L) = 1;
		if (fCopy && bstr != null)
		{
			char* ptr = SysAllocStringByteLen((sbyte*)bstr, SysStringByteLen(bstr));
			*(int*)b = (int)ptr;
			if (ptr == null)
			{
				_com_issue_error(-2147024882);
			}
		}
		else
		{
			*(int*)b = (int)bstr;
		}
		return b;
	}

	internal unsafe static _bstr_t* cgk(_bstr_t* b, char* bstr, [MarshalAs(UnmanagedType.U1)] bool fCopy)
	{
		// Allocates the 12-byte data block. The flag and finally free it only if cgl throws
		// partway, so a failed construction does not leak the block.
		_bstr_t.Data_t* ptr = (_bstr_t.Data_t*)@new(12u);
		bool flag = false;
		_bstr_t.Data_t* ptr2;
		try
		{
			if (ptr != null)
			{
				ptr2 = cgl(ptr, bstr, fCopy);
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
				delete(ptr);
			}
		}
		*(int*)b = (int)ptr2;
		// A failed allocation stores null into the wrapper first and then raises the same
		// out-of-memory HRESULT that chr handles.
		if (ptr2 == null)
		{
			_com_issue_error(-2147024882);
		}
		return b;
	}

	internal unsafe static char** chv(_bstr_t.Data_t* b)
	{
		return (char**)b;
	}

	/// <summary>
	/// Frees the wide string and the cached narrow copy, zeroing each pointer after freeing it. A
	/// second call on the same block therefore frees nothing.
	/// </summary>
	internal unsafe static void chx(_bstr_t.Data_t* b)
	{
		uint num = (uint)(*(int*)b);
		if (num != 0)
		{
			SysFreeString(num);
			*(int*)b = 0;
		}
		num = (uint)(*(int*)((long)b + 4L));
		if (num != 0)
		{
			cyx(num);
			*(int*)((long)b + 4L) = 0;
		}
	}

	internal unsafe static void chy(_bstr_t.Data_t* b)
	{
		chx(b);
	}

	/// <summary>
	/// Bit 0 of flags also frees the block itself. The returned pointer is then dangling and must not
	/// be dereferenced.
	/// </summary>
	internal unsafe static void* chz(_bstr_t.Data_t* b, uint flags)
	{
		chx(b);
		if ((flags & 1) != 0)
		{
			delete(b);
		}
		return b;
	}

	internal unsafe static uint cia(_bstr_t.Data_t* b)
	{
		// Drops the shared reference count atomically. Only the caller that brings it to 0 frees
		// the strings and the block, and every caller gets the new count.
		uint num = (uint)InterlockedDecrement((int*)((long)b + 8L));
		if (num == 0 && b != null)
		{
			chx(b);
			delete(b);
		}
		return num;
	}

	internal unsafe static void cib(_bstr_t* b)
	{
		// Releases this wrapper's reference and nulls its pointer, so calling again is a no-op.
		// cic below does exactly the same.
		uint num = (uint)(*(int*)b);
		if (num != 0)
		{
			cia((_bstr_t.Data_t*)num);
			*(int*)b = 0;
		}
	}

	internal unsafe static void cic(_bstr_t* b)
	{
		uint num = (uint)(*(int*)b);
		if (num != 0)
		{
			cia((_bstr_t.Data_t*)num);
			*(int*)b = 0;
		}
	}

	internal unsafe static CObject* cie()
	{
		// Creates the general page: 440 bytes are allocated and constructed by cii. If cii throws,
		// the unwind helper runs bsg on the memory, and the result is null if allocation returned
		// null.
		CTestOfTCHPpgGeneral* ptr = (CTestOfTCHPpgGeneral*)@new(440u);
		bool flag = false;
		CTestOfTCHPpgGeneral* ptr2;
		try
		{
			if (ptr != null)
			{
				ptr2 = cii(ptr);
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
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&bsg), ptr);
			}
		}
		return (CObject*)ptr2;
	}

	internal unsafe static CRuntimeClass* cif()
	{
		return ddm();
	}

	internal unsafe static void cil(CTestOfTCHPpgGeneral* b, CDataExchange* pDX)
	{
		// Binds control 213 to the member at offset 200, control 212 to the member at 316, and
		// check box 215 to the int at 432, which ciw and cix also read and write.
		DDX_Control(pDX, 213, (CWnd*)((byte*)b + 200));
		DDX_Control(pDX, 212, (CWnd*)((byte*)b + 316));
		DDX_Check(pDX, 215, (int*)((byte*)b + 432));
		// The first field of CDataExchange is MFC's save-and-validate flag. Only when data is
		// flowing from the dialog into members are cis and then cip called, after the bindings
		// above have been refreshed.
		if (*(int*)pDX != 0)
		{
			cis(b, pDX);
			cip(b);
		}
	}

	internal unsafe static AFX_MSGMAP* cim(CTestOfTCHPpgGeneral* b)
	{
		return cin();
	}

	internal unsafe static void cio(CTestOfTCHPpgGeneral* b)
	{
	}

	/// <summary>
	/// Keeps the control pointer at offset 436. The page does not own it, and nothing here frees
	/// it.
	/// </summary>
	internal unsafe static void cir(CTestOfTCHPpgGeneral* b, CTestOfTCHCtrl* pCTestoftchCtrl)
	{
		*(int*)((byte*)b + 436) = (int)pCTestoftchCtrl;
	}

	internal unsafe static int ciw(CTestOfTCHPpgGeneral* b)
	{
		return *(int*)((byte*)b + 432);
	}

	internal unsafe static void cix(CTestOfTCHPpgGeneral* b, int selection)
	{
		*(int*)((byte*)b + 432) = selection;
	}

	internal unsafe static dh* bpr(dh* b)
	{
		*(int*)((long)b + 16L) = 0;
		*(int*)((long)b + 20L) = 0;
		bpv(b, false, 0u);
		return b;
	}

	internal unsafe static dh* ciy(dh* b, sbyte* _Ptr)
	{
		uint num;
		// An empty string is handled before the do-while, which would otherwise step past the
		// terminator. For "abc" the loop stops at index 3, giving length 3.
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
			num = (uint)((int)(ptr - _Ptr));
		}
		return bpt(b, _Ptr, num);
	}

	internal unsafe static uint ciz(dh* b, dh* _Right, uint _Off)
	{
		uint num = (uint)(*(int*)((long)_Right + 16L));
		// Strings with capacity of 16 or more keep their characters in a heap buffer whose pointer
		// is at offset 0; smaller ones store them inline at the object itself. The matching data
		// pointer and the size from offset 16 are passed on to the four-argument overload.
		return ciz(b, (16u <= (uint)(*(int*)((long)_Right + 20L))) ? ((sbyte*)(*(int*)_Right)) : ((sbyte*)_Right), _Off, num);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cja(jz* b, int @null)
	{
		// Any nonzero second argument raises an error instead of testing. Otherwise the result is
		// true when the wrapped pointer is zero.
		if (@null != 0)
		{
			_com_issue_error(-2147467261);
		}
		return *(int*)b == 0;
	}

	internal unsafe static am* cjc(fx* b, __POSITION* position)
	{
		return (am*)((byte*)position + 8);
	}

	/// <summary>
	/// Destroys the element stored 8 bytes into the node, then pushes the node onto the free list
	/// at offset 16 by linking it to the old head. It decrements the count at offset 12, and when
	/// that count reaches 0 it calls cdd.
	/// </summary>
	internal unsafe static void cjk(fx* b, fx.CNode* node)
	{
		cyy((am*)((byte*)node + 8));
		*(int*)node = *(int*)((long)b + 16L);
		*(int*)((long)b + 16L) = (int)node;
		*(int*)((long)b + 12L) = *(int*)((long)b + 12L) + -1;
		if (*(int*)((long)b + 12L) == 0)
		{
			cdd(b);
		}
	}

	internal unsafe static int cjn(CDialog* b, uint nIDTemplate, CWnd* pParentWnd)
	{
		// The template ID is cast to 16 bits before forwarding, so 0x10065 would become 0x0065.
		return cjn(b, (ushort)nIDTemplate, pParentWnd);
	}

	internal unsafe static int cjo(CComboBox* b, int nSelect)
	{
		// These combo-box wrappers send a message to the window handle stored at offset 32 and
		// return SendMessageA's result unchanged.
		return SendMessageA(*(int*)((long)b + 32L), 334u, (uint)nSelect, 0);
	}

	internal unsafe static int cjp(CComboBox* b, sbyte* lpszString)
	{
		return SendMessageA(*(int*)((long)b + 32L), 323u, 0u, lpszString);
	}

	internal unsafe static int cjq(CComboBox* b)
	{
		return SendMessageA(*(int*)((long)b + 32L), 327u, 0u, 0);
	}

	internal unsafe static CObject* cjt()
	{
		CTestOfTCHPpgTestCase* ptr = (CTestOfTCHPpgTestCase*)@new(556u);
		bool flag = false;
		CTestOfTCHPpgTestCase* ptr2;
		try
		{
			if (ptr != null)
			{
				ptr2 = cjz(ptr);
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
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&bsg), ptr);
			}
		}
		return (CObject*)ptr2;
	}

	internal unsafe static CRuntimeClass* cju()
	{
		return ddm();
	}

	internal unsafe static AFX_MSGMAP* cjx(CTestOfTCHPpgTestCase* b)
	{
		return cjy();
	}

	/// <summary>
	/// Stores the control pointer and turns the mode flag off. While the mode flag is 0, ckz never
	/// calls into the control.
	/// </summary>
	internal unsafe static void ckg(CTestOfTCHPpgTestCase* b, CTestOfTCHCtrl* pCTestoftchCtrl)
	{
		*(int*)((byte*)b + 408) = (int)pCTestoftchCtrl;
		*(int*)((byte*)b + 404) = 0;
	}

	internal unsafe static void ckj(CTestOfTCHPpgTestCase* b)
	{
		cku(b);
	}

	internal unsafe static void ckk(CTestOfTCHPpgTestCase* b)
	{
		cku(b);
	}

	internal unsafe static void ckl(CTestOfTCHPpgTestCase* b)
	{
		cku(b);
	}

	internal unsafe static void ckm(CTestOfTCHPpgTestCase* b)
	{
		cku(b);
	}

	internal unsafe static void ckn(CTestOfTCHPpgTestCase* b)
	{
		cku(b);
	}

	internal unsafe static void cko(CTestOfTCHPpgTestCase* b)
	{
		cku(b);
	}

	internal unsafe static void ckp(CTestOfTCHPpgTestCase* b)
	{
		cku(b);
	}

	internal unsafe static void ckq(CTestOfTCHPpgTestCase* b)
	{
		cku(b);
	}

	internal unsafe static void ckr(CTestOfTCHPpgTestCase* b)
	{
		cku(b);
	}

	internal unsafe static void cks(CTestOfTCHPpgTestCase* b)
	{
		cku(b);
	}

	internal unsafe static void ckt(CTestOfTCHPpgTestCase* b)
	{
		cku(b);
	}

	/// <summary>
	/// Marks the page as modified and then calls ddo with 1. The handlers above and cla all go
	/// through here, so any change to their behavior applies to each of them.
	/// </summary>
	internal unsafe static void cku(CTestOfTCHPpgTestCase* b)
	{
		*(int*)((byte*)b + 400) = 1;
		ddo((CPropertyPage*)b, 1);
	}

	/// <summary>
	/// Clears only the flag; ddo is not called again with 0.
	/// </summary>
	internal unsafe static void ckv(CTestOfTCHPpgTestCase* b)
	{
		*(int*)((byte*)b + 400) = 0;
	}

	internal unsafe static int ckw(CTestOfTCHPpgTestCase* b)
	{
		return *(int*)((byte*)b + 400);
	}

	internal unsafe static void ckx(CTestOfTCHPpgTestCase* b, int bMode)
	{
		*(int*)((byte*)b + 404) = bMode;
	}

	internal unsafe static int cky(CTestOfTCHPpgTestCase* b)
	{
		return *(int*)((byte*)b + 404);
	}

	internal unsafe static void ckz(CTestOfTCHPpgTestCase* b)
	{
		// The base handler ddn runs first. The control is called with byp(control, 0) only when
		// the mode flag is set and a control pointer has been stored.
		ddn((CWnd*)b);
		if (*(int*)((byte*)b + 404) != 0)
		{
			uint num = (uint)(*(int*)((byte*)b + 408));
			if (num != 0)
			{
				byp(num, 0);
			}
		}
	}

	internal unsafe static void cla(CTestOfTCHPpgTestCase* b)
	{
		cku(b);
	}

	internal unsafe static int clj(CComboBox* b, int nStartAfter, sbyte* lpszString)
	{
		return SendMessageA(*(int*)((long)b + 32L), 332u, (uint)nStartAfter, lpszString);
	}

	internal unsafe static void cln(CErrorInfo* b, int maio)
	{
		*(int*)((byte*)b + 4) = maio;
	}

	internal unsafe static void clo(CErrorInfo* b, int HSN)
	{
		*(int*)((long)b + 8L) = HSN;
	}

	internal unsafe static int clp(CErrorInfo* b)
	{
		return *(int*)((long)b + 4L);
	}

	internal unsafe static int clq(CErrorInfo* b)
	{
		return *(int*)((long)b + 8L);
	}

	/// <summary>
	/// Counts UTF-16 code units, not bytes: pointer subtraction on char* divides by 2, so L"ab"
	/// gives 2.
	/// </summary>
	internal unsafe static uint clr(char* _First)
	{
		uint result;
		if (*_First == 0)
		{
			result = 0u;
		}
		else
		{
			char* ptr = _First;
			for (;;)
			{
				ptr++;
				if (*(short*)ptr == 0)
				{
					break;
				}
			}
			result = (uint)((int)(ptr - _First));
		}
		return result;
	}

	internal unsafe static char* clt(char* _First1, char* _First2, uint _Count)
	{
		char* result;
		// A zero count returns the destination without calling memmove. Otherwise _Count
		// characters (_Count × 2 bytes) are moved, and overlapping ranges are allowed.
		if (_Count == 0)
		{
			result = _First1;
		}
		else
		{
			result = (char*)memmove(_First1, _First2, _Count << 1);
		}
		return result;
	}

	internal unsafe static void clu(char* _Left, char* _Right)
	{
		*(short*)_Left = *(short*)_Right;
	}

	internal unsafe static void clv(void* in_pVoid)
	{
		GdipFree(in_pVoid);
	}

	/// <summary>
	/// Memory from GdipAlloc must be released with GdipFree, as clv and clx do, not with delete.
	/// </summary>
	internal unsafe static void* clw(uint in_size)
	{
		return (void*)GdipAlloc(in_size);
	}

	internal unsafe static void clx(void* in_pVoid)
	{
		GdipFree(in_pVoid);
	}

	/// <summary>
	/// These four copy operators copy both 4-byte fields and return the destination so assignments
	/// can be chained.
	/// </summary>
	[SpecialName]
	internal unsafe static Gdiplus.SizeF* cly(Gdiplus.SizeF* b, Gdiplus.SizeF* size)
	{
		*(float*)b = *(float*)size;
		*(float*)((long)b + 4L) = *(float*)((long)size + 4L);
		return b;
	}

	[SpecialName]
	internal unsafe static Gdiplus.Size* clz(Gdiplus.Size* b, Gdiplus.Size* size)
	{
		*(int*)b = *(int*)size;
		*(int*)((long)b + 4L) = *(int*)((long)size + 4L);
		return b;
	}

	[SpecialName]
	internal unsafe static Gdiplus.PointF* cma(Gdiplus.PointF* b, Gdiplus.PointF* point)
	{
		*(float*)b = *(float*)point;
		*(float*)((long)b + 4L) = *(float*)((long)point + 4L);
		return b;
	}

	[SpecialName]
	internal unsafe static Gdiplus.Point* cmb(Gdiplus.Point* b, Gdiplus.Point* point)
	{
		*(int*)b = *(int*)point;
		*(int*)((long)b + 4L) = *(int*)((long)point + 4L);
		return b;
	}

	internal unsafe static Gdiplus.Status cme(Gdiplus.Image* b, Gdiplus.Status status)
	{
		// Records only failures at offset 8. An Ok status leaves any earlier error in place, so
		// the stored value is the most recent failure, not the most recent call.
		if (status != 0)
		{
			*(int*)((long)b + 8L) = (int)status;
			return status;
		}
		return Gdiplus.Status.Ok;
	}

	[SpecialName]
	internal unsafe static Gdiplus.StringFormat* cmg(Gdiplus.StringFormat* b, Gdiplus.StringFormat* source)
	{
		*(int*)b = 0;
		*(int*)((long)b + 4L) = (int)GdipCloneStringFormat(*(int*)source, (Gdiplus.GpStringFormat**)b);
		return b;
	}

	internal unsafe static void cmi(Gdiplus.GraphicsPath* b, Gdiplus.GpPath* nativePath)
	{
		*(int*)b = (int)nativePath;
	}

	internal unsafe static Gdiplus.Status cmj(Gdiplus.GraphicsPath* b, Gdiplus.Status status)
	{
		if (status != 0)
		{
			*(int*)((long)b + 4L) = (int)status;
			return status;
		}
		return Gdiplus.Status.Ok;
	}

	internal unsafe static Gdiplus.Status cmm(Gdiplus.Image* b, char* filename, _GUID* clsidEncoder, Gdiplus.EncoderParameters* encoderParams)
	{
		// Saves through the native image handle at offset 4 and records a failing status the same
		// way cme does.
		Gdiplus.Status status = GdipSaveImageToFile(*(int*)((long)b + 4L), filename, clsidEncoder, encoderParams);
		Gdiplus.Status result;
		if (status != 0)
		{
			*(int*)((long)b + 8L) = (int)status;
			result = status;
		}
		else
		{
			result = Gdiplus.Status.Ok;
		}
		return result;
	}

	internal unsafe static void cmn(Gdiplus.Image* b, Gdiplus.GpImage* nativeImage)
	{
		*(int*)((long)b + 4L) = (int)nativeImage;
	}

	internal unsafe static void cmv(HTMLReportGen* b, CTestOfTCHCtrl* pCTestOfTCHCtrl, CTestOfTCHPpgQuality* pCTestOfTCHPpgQuality)
	{
		*(int*)((long)b + 4L) = (int)pCTestOfTCHCtrl;
		*(int*)((long)b + 8L) = (int)pCTestOfTCHPpgQuality;
	}

	/// <summary>
	/// Wide string from a null-terminated pointer: size and capacity are zeroed and cnm runs with
	/// false. The length is then counted, L"hi" giving 2, and assigned through the three-argument
	/// cnk.
	/// </summary>
	internal unsafe static dt* cni(dt* b, char* _Ptr)
	{
		*(int*)((long)b + 16L) = 0;
		*(int*)((long)b + 20L) = 0;
		cnm(b, false, 0u);
		uint num;
		if (*(short*)_Ptr == 0)
		{
			num = 0u;
		}
		else
		{
			char* ptr = _Ptr;
			do
			{
				ptr++;
			}
			while (*(short*)ptr != 0);
			num = (uint)((int)(ptr - _Ptr));
		}
		cnk(b, _Ptr, num);
		return b;
	}

	internal unsafe static void cnj(dt* b)
	{
		// Passes true where the constructor passes false. The constructor, not this method,
		// initializes the fields that cnm works on.
		cnm(b, true, 0u);
	}

	internal unsafe static dt* cnk(dt* b, char* _Ptr)
	{
		uint num;
		if (*(short*)_Ptr == 0)
		{
			num = 0u;
		}
		else
		{
			char* ptr = _Ptr;
			do
			{
				ptr++;
			}
			while (*(short*)ptr != 0);
			num = (uint)((int)(ptr - _Ptr));
		}
		return cnk(b, _Ptr, num);
	}

	internal unsafe static uint cnl(dt* b)
	{
		return (uint)(*(int*)((long)b + 16L));
	}

	internal unsafe static fh* bqj(fh* b)
	{
		return b;
	}

	internal unsafe static fi* cnn(fi* b, fh* allocator)
	{
		*(int*)((long)b + 16L) = 0;
		*(int*)((long)b + 20L) = 0;
		return b;
	}

	internal unsafe static fj* cno(fi* b, fj* d)
	{
		return d;
	}

	internal unsafe static void cnq(dt* b, uint _Newsize)
	{
		*(int*)((long)b + 16L) = (int)_Newsize;
		// Wide strings use inline storage while capacity is below 8 characters. The terminator is
		// written at index _Newsize, so _Newsize must not exceed the capacity: with size 3 it
		// writes 0 at character 3.
		char* ptr = ((8u <= (uint)(*(int*)((long)b + 20L))) ? ((char*)(*(int*)b)) : ((char*)b));
		*(short*)((byte*)ptr + (ulong)(_Newsize * 2u)) = 0;
	}

	internal unsafe static fj* cnr(fj* b)
	{
		return b;
	}

	internal unsafe static void cns(fj* b, char* _Ptr, uint _Count)
	{
		delete(_Ptr);
	}

	internal unsafe static fm* cnt(fm* b)
	{
		*(int*)((long)b + 16L) = 0;
		*(int*)((long)b + 20L) = 0;
		return b;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cnv(dt* b, char* _Ptr)
	{
		// True only when _Ptr lies inside the current characters, from data to data + size. For a
		// size-4 string at address X, that is byte addresses X through X+7, which lets callers
		// spot a source that aliases the string itself.
		if (_Ptr != null)
		{
			char* ptr = (char*)(*(int*)b);
			uint num = (uint)(*(int*)((long)b + 20L));
			if (8u > num)
			{
				ptr = (char*)b;
			}
			if ((ulong)_Ptr >= (ulong)ptr)
			{
				char* ptr2 = (char*)(*(int*)b);
				if (8u > num)
				{
					ptr2 = (char*)b;
				}
				if ((ulong)(*(int*)((long)b + 16L) * 2 + (long)ptr2) > (ulong)_Ptr)
				{
					return true;
				}
			}
		}
		return false;
	}

	internal unsafe static void cny(fh* b, char* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	internal unsafe static uint coa(dt* b)
	{
		return 2147483646u;
	}

	internal unsafe static char* coc(fj* b, uint _Count)
	{
		void* ptr = null;
		// A zero count returns null without any call. A count above 2147483647 or a failed new
		// calls czb and returns null. A count of 5 requests 10 bytes.
		if (_Count != 0)
		{
			if (_Count <= 2147483647U)
			{
				ptr = @new(_Count << 1);
			}
			if (ptr == null)
			{
				czb();
				return null;
			}
		}
		return (char*)ptr;
	}

	internal unsafe static uint cod(fj* b)
	{
		return 2147483647u;
	}

	internal unsafe static char* coe(fh* b, uint _Count)
	{
		void* ptr = null;
		if (_Count != 0)
		{
			if (_Count <= 2147483647U)
			{
				ptr = @new(_Count << 1);
			}
			if (ptr == null)
			{
				czb();
				return null;
			}
		}
		return (char*)ptr;
	}

	internal unsafe static uint cof(fh* _Al)
	{
		return 2147483647u;
	}

	internal unsafe static uint cog(fh* b)
	{
		return 2147483647u;
	}

	internal unsafe static void cok(fj* b, char** _Ptr, char** _V0)
	{
		char** ptr = _Ptr;
		bool flag = false;
		try
		{
			// Placement-stores the pointer value only when the slot is non-null. The finally frees
			// the slot only if that store did not complete.
			if (_Ptr != null)
			{
				*(int*)_Ptr = (int)(*_V0);
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal unsafe static void col(fj* b, char** _Ptr)
	{
	}

	internal unsafe static char* com(char* _Val)
	{
		return _Val;
	}

	internal unsafe static char* con(uint _Count, char* __unnamed001)
	{
		void* ptr = null;
		if (_Count != 0)
		{
			if (_Count <= 2147483647U)
			{
				ptr = @new(_Count << 1);
			}
			if (ptr == null)
			{
				czb();
				return null;
			}
		}
		return (char*)ptr;
	}

	internal unsafe static char** cot(char** _Arg)
	{
		return _Arg;
	}

	internal unsafe static void cou(fh* _Al, char** _Ptr, char** _V0)
	{
		char** ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = (int)(*_V0);
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal unsafe static void cov(fh* _Al, char** _Ptr)
	{
	}

	internal unsafe static void cow(fh* b, char** _Ptr, char** _V0)
	{
		char** ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = (int)(*_V0);
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal unsafe static void cox(fh* b, char** _Ptr)
	{
	}

	internal unsafe static sbyte* cpc(_bstr_t.Data_t* b)
	{
		// Builds the narrow copy from the wide string on first use and caches it at offset 4.
		// Later calls return the same pointer until chx frees it.
		if (*(int*)((long)b + 4L) == 0)
		{
			*(int*)((long)b + 4L) = (int)ddt(*(int*)b);
		}
		return (sbyte*)(*(int*)((long)b + 4L));
	}

	internal unsafe static sbyte* cpd(_bstr_t* b)
	{
		// An empty wrapper yields null; otherwise it behaves like cpc.
		uint num = (uint)(*(int*)b);
		if (num != 0)
		{
			_bstr_t.Data_t* ptr = (_bstr_t.Data_t*)num;
			if (*(int*)((long)ptr + 4L) == 0)
			{
				*(int*)((long)ptr + 4L) = (int)ddt(*(int*)ptr);
			}
			return (sbyte*)(*(int*)((long)ptr + 4L));
		}
		return null;
	}

	internal unsafe static _bstr_t* cpe(_bstr_t* b, sbyte* s)
	{
		if (s != null)
		{
			uint num = (uint)(*(int*)b);
			sbyte* ptr;
			if (num != 0)
			{
				_bstr_t.Data_t* ptr2 = (_bstr_t.Data_t*)num;
				if (*(int*)((long)ptr2 + 4L) == 0)
				{
					*(int*)((long)ptr2 + 4L) = (int)ddt(*(int*)ptr2);
				}
				ptr = (sbyte*)(*(int*)((long)ptr2 + 4L));
			}
			else
			{
				ptr = null;
			}
			// Assigning the wrapper its own cached narrow string returns at once. Releasing first
			// would free the very string being assigned.
			if (ptr == s)
			{
				return b;
			}
		}
		uint num2 = (uint)(*(int*)b);
		if (num2 != 0)
		{
			cia((_bstr_t.Data_t*)num2);
			*(int*)b = 0;
		}
		// A new block is built with no narrow copy, a count of 1, and a wide string converted by
		// dar. The flag and finally free the block if that conversion throws.
		_bstr_t.Data_t* ptr3 = (_bstr_t.Data_t*)@new(12u);
		bool flag = false;
		_bstr_t.Data_t* result;
		try
		{
			if (ptr3 != null)
			{
				*(int*)((long)ptr3 + 4L) = 0;
				*(int*)((long)ptr3 + 8L) = 1;
				*(int*)ptr3 = (int)dar(s);
				result = ptr3;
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
				delete(ptr3);
			}
		}
		*(int*)b = (int)result;
		if (result == null)
		{
			_com_issue_error(-2147024882);
		}
		return b;
	}

	internal unsafe static _bstr_t* cgk(_bstr_t* b)
	{
		*(int*)b = 0;
		return b;
	}

	internal unsafe static char* wmemmove(char* _S1, char* _S2, uint _N)
	{
		return (char*)memmove(_S1, _S2, _N << 1);
	}

	internal unsafe static void cpi(CQualityOfServiceInfo* b, int rxLev)
	{
		*(int*)((long)b + 8L) = rxLev;
	}

	internal unsafe static int cpj(CQualityOfServiceInfo* b)
	{
		return *(int*)((long)b + 8L);
	}

	internal unsafe static void cpk(CQualityOfServiceInfo* b, int sqi)
	{
		*(int*)((long)b + 12L) = sqi;
	}

	internal unsafe static int cpl(CQualityOfServiceInfo* b)
	{
		return *(int*)((long)b + 12L);
	}

	internal unsafe static void cpm(CQualityOfServiceInfo* b, int caMinusOne)
	{
		*(int*)((long)b + 16L) = caMinusOne;
	}

	internal unsafe static int cpn(CQualityOfServiceInfo* b)
	{
		return *(int*)((long)b + 16L);
	}

	internal unsafe static void cpo(CQualityOfServiceInfo* b, int caPlusOne)
	{
		*(int*)((long)b + 20L) = caPlusOne;
	}

	internal unsafe static int cpp(CQualityOfServiceInfo* b)
	{
		return *(int*)((long)b + 20L);
	}

	internal unsafe static void cpq(CQualityOfServiceInfo* b, double ci)
	{
		*(double*)((long)b + 24L) = ci;
	}

	internal unsafe static double cpr(CQualityOfServiceInfo* b)
	{
		return *(double*)((long)b + 24L);
	}

	internal unsafe static void cps(CQualityOfServiceInfo* b)
	{
		*(int*)((long)b + 8L) = 1000;
		*(int*)((long)b + 12L) = -1000;
		*(int*)((long)b + 16L) = -1000;
		*(int*)((long)b + 20L) = -1000;
		*(double*)((long)b + 24L) = -1000.0;
	}

	internal unsafe static int cpt(CComCriticalSection* b)
	{
		// Always reports 0 once the critical section has been deleted.
		DeleteCriticalSection((_RTL_CRITICAL_SECTION*)b);
		return 0;
	}

	[SpecialName]
	internal unsafe static CComBSTR* cpx(CComBSTR* b, CComBSTR* src)
	{
		char* ptr = cpy(src);
		*(int*)b = (int)ptr;
		// An error is raised only when the source held a string and the copy came back null.
		// Copying an empty source leaves a null pointer without an error.
		if (*(int*)src != 0 && ptr == null)
		{
			chr(-2147024882);
		}
		return b;
	}

	internal unsafe static char* cpy(CComBSTR* b)
	{
		uint num = (uint)(*(int*)b);
		if (num == 0)
		{
			return null;
		}
		if (num != 0)
		{
			// Copies by byte length, so embedded nulls and odd byte counts survive exactly.
			return SysAllocStringByteLen((sbyte*)(*(int*)b), SysStringByteLen(num));
		}
		return SysAllocStringByteLen((sbyte*)0, 0u);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cpz(CComBSTR* b)
	{
		return *(int*)b == 0;
	}

	[SpecialName]
	internal unsafe static CComVariant* crg(CComVariant* b, CComVariant* varSrc)
	{
		*(short*)b = 0;
		int num = VariantCopy((tagVARIANT*)b, (tagVARIANT*)varSrc);
		// On failure, type 10 and the failing HRESULT at offset 8 are stored before chr throws, so
		// the object is left in a defined state.
		if (num < 0)
		{
			*(short*)b = 10;
			*(int*)((long)b + 8L) = num;
			chr(num);
		}
		return b;
	}

	internal unsafe static int crh(CComVariant* b, tagVARIANT* pSrc)
	{
		// Returns VariantCopy's HRESULT without throwing, unlike cri.
		return VariantCopy((tagVARIANT*)b, pSrc);
	}

	internal unsafe static void cri(CComVariant* b, tagVARIANT* pSrc)
	{
		int num = VariantCopy((tagVARIANT*)b, pSrc);
		if (num < 0)
		{
			*(short*)b = 10;
			*(int*)((long)b + 8L) = num;
			chr(num);
		}
	}

	[SpecialName]
	internal unsafe static CFileTimeSpan* crj(CFileTimeSpan* b, CFileTimeSpan* span)
	{
		*(long*)b = *(long*)span;
		return b;
	}

	[SpecialName]
	internal unsafe static CArchive* crk(CArchive* b, CArchive* arSrc)
	{
		cyw((am*)((byte*)b + 20));
		return b;
	}

	[SpecialName]
	internal unsafe static CDumpContext* crl(CDumpContext* b, CDumpContext* dcSrc)
	{
		return b;
	}

	[SpecialName]
	internal unsafe static CHandle* crm(CHandle* b, CHandle* h)
	{
		// Moves ownership: the source handle is cleared before it is stored, so only one object
		// ever holds it.
		HKEY__* ptr = (HKEY__*)(*(int*)h);
		*(int*)h = 0;
		*(int*)b = (int)ptr;
		return b;
	}

	internal unsafe static void crn(CHandle* b, void* h)
	{
		*(int*)b = (int)h;
	}

	internal unsafe static void* cro(CHandle* b)
	{
		// Detaches the handle: the caller now owns it, and the wrapper holds 0.
		void* result = (void*)(*(int*)b);
		*(int*)b = 0;
		return result;
	}

	internal unsafe static CAtlReleaseManagedClassFactories* crq(CAtlReleaseManagedClassFactories* b)
	{
		return b;
	}

	internal unsafe static void crs()
	{
		// Registers crt to run at exit through _atexit_m.
		_atexit_m((delegate*<void>)(&crt));
	}

	[SpecialName]
	internal unsafe static CRegKey* cru(CRegKey* b, CRegKey* key)
	{
		// Moves all three registry-key fields (handle, offset 4, transaction manager) and zeroes
		// the source, so only the destination closes the key.
		uint num = (uint)(*(int*)((byte*)key + 4));
		CAtlTransactionManager* val = (CAtlTransactionManager*)(*(int*)((byte*)key + 8));
		HKEY__* ptr = (HKEY__*)(*(int*)key);
		*(int*)key = 0;
		*(int*)((byte*)key + 4) = 0;
		*(int*)((byte*)key + 8) = 0;
		*(int*)b = (int)ptr;
		*(int*)((byte*)b + 4) = (int)num;
		*(int*)((byte*)b + 8) = (int)val;
		return b;
	}

	internal unsafe static HKEY__* crv(CRegKey* b)
	{
		HKEY__* result = (HKEY__*)(*(int*)b);
		*(int*)b = 0;
		*(int*)((byte*)b + 4) = 0;
		*(int*)((byte*)b + 8) = 0;
		return result;
	}

	internal unsafe static void crw(CRegKey* b, HKEY__* hKey)
	{
		*(int*)b = (int)hKey;
		*(int*)((byte*)b + 4) = 0;
		*(int*)((byte*)b + 8) = 0;
	}

	internal static void crz(int hr)
	{
		// Only negative HRESULTs raise an error, so positive success codes such as 1 pass.
		if (hr < 0)
		{
			_com_issue_error(hr);
		}
	}

	[SpecialName]
	internal unsafe static _variant_t* cgh(_variant_t* b, _variant_t* varSrc)
	{
		// VariantInit gives VariantCopy a valid empty destination to clear. Any failing HRESULT is
		// then raised.
		VariantInit((tagVARIANT*)b);
		int num = VariantCopy((tagVARIANT*)b, (tagVARIANT*)varSrc);
		if (num < 0)
		{
			_com_issue_error(num);
		}
		return b;
	}
}
