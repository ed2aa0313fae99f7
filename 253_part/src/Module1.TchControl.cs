using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    //
    // Summary:
    //     Allocate storage for at least _Count objects of type sbyte.
    //
    // Parameters:
    //   _Count:
    //     Number of objects to allocate storage for.
    //
    // Returns:
    //     Pointer to allocated storage, or NULL if _Count == 0.
    internal static unsafe sbyte* bqn(std.fb* self, uint _Count)
    {
        void* storage = null;
        // A zero count returns null without allocating. A failed allocation calls czb and then
        // returns null.
        if (_Count != 0)
        {
            if (uint.MaxValue < _Count)
            {
                czb();
                return null;
            }
            storage = @new(_Count);
            if (storage == null)
            {
                czb();
                return null;
            }
        }
        return (sbyte*)storage;
    }

    //
    // Summary:
    //     Compute the maximum allocation size, in bytes, that can be expected to succeed
    //     under the simplest conditions. This quantity is essentially the largest number
    //     of elements you might request as the _Count argument to a call to allocate.
    //
    // Returns:
    //     Number of bytes.
    internal static unsafe uint bqo(std.fb* self)
    {
        return uint.MaxValue;
    }

    //
    // Summary:
    //     Allocate storage for at least _Count objects of type sbyte.
    //
    // Parameters:
    //   _Count:
    //     Number of objects to allocate storage for.
    //
    // Returns:
    //     Pointer to allocated storage, or NULL if _Count == 0.
    internal static unsafe sbyte* bqp(std.ez* self, uint _Count)
    {
        void* storage = null;
        // Same rules as bqn: zero gives null, and a failed allocation calls czb and returns null.
        if (_Count != 0)
        {
            if (uint.MaxValue < _Count)
            {
                czb();
                return null;
            }
            storage = @new(_Count);
            if (storage == null)
            {
                czb();
                return null;
            }
        }
        return (sbyte*)storage;
    }

    //
    // Summary:
    //     Compute the maximum allocation size, in bytes, that can be expected to succeed
    //     under the simplest conditions. This quantity is essentially the largest number
    //     of elements you might request as the _Count argument to a call to allocate.
    //
    // Returns:
    //     Number of bytes.
    internal static unsafe uint bqq(std.ez* _Al)
    {
        return uint.MaxValue;
    }

    //
    // Summary:
    //     Compute the maximum allocation size, in bytes, that can be expected to succeed
    //     under the simplest conditions. This quantity is essentially the largest number
    //     of elements you might request as the _Count argument to a call to allocate.
    //
    // Returns:
    //     Number of bytes.
    internal static unsafe uint bqr(std.ez* self)
    {
        return uint.MaxValue;
    }

    //
    // Summary:
    //     Determine whether this list is empty.
    //
    // Parameters:
    //   self:
    //     Pointer to a list object.
    //
    // Returns:
    //     TRUE if there are no elements in this list; otherwise FALSE.
    internal static unsafe int bqw(fv* self)
    {
        // The element count is the int at +12.
        return (*(int*)((nint)self + 12) == 0) ? 1 : 0;
    }

    //
    // Summary:
    //     Remove all elements from the list and free its storage blocks.
    //
    // Parameters:
    //   self:
    //     Pointer to a list object.
    internal static unsafe void bqy(fv* self)
    {
        *(int*)((nint)self + 12) = 0;
        *(int*)((nint)self + 16) = 0;
        *(int*)((nint)self + 8) = 0;
        *(int*)((nint)self + 4) = 0;
        // The block chain at +20 is released after the count and head and tail words are zeroed.
        // Its pointer is then cleared, so the list is left empty and consistent.
        cze(*(int*)((nint)self + 20));
        *(int*)((nint)self + 20) = 0;
    }

    //
    // Summary:
    //     Get the position of the head of the list.
    //
    // Parameters:
    //   self:
    //     Pointer to a list object.
    //
    // Returns:
    //     Position of the head element of the list.
    internal static unsafe __POSITION* bqz(fv* self)
    {
        return (__POSITION*)*(int*)((nint)self + 4);
    }

    //
    // Parameters:
    //   rPosition:
    //     IN/OUT value of position: pointer to input POSITION.
    internal static unsafe int* bra(fv* self, __POSITION** rPosition)
    {
        // The position moves to the next node (link at offset 0) before the current node's data is
        // returned. A null position after the call means the last element was returned.
        fv.CNode* node = (fv.CNode*)*(int*)rPosition;
        *(int*)rPosition = *(int*)node;
        return (int*)((nint)node + 8);
    }

    //
    // Summary:
    //     Determine whether this list is empty.
    //
    // Parameters:
    //   self:
    //     Pointer to a list object.
    //
    // Returns:
    //     TRUE if there are no elements in this list; otherwise FALSE.
    internal static unsafe int bre(fy* self)
    {
        return (*(int*)((nint)self + 12) == 0) ? 1 : 0;
    }

    //
    // Summary:
    //     CTestCase& accessor.
    //
    // Parameters:
    //   position:
    //     the POSITION object.
    internal unsafe static CTestCase* brf(fy* self, __POSITION* position)
    {
        // The element starts 8 bytes into the node, after its link words. position must be a real
        // node, not null.
        return (CTestCase*)((nint)position + 8);
    }

    //
    // Summary:
    //     Get the POSITION of a particular item in the list.
    //
    // Parameters:
    //   self:
    //     Pointer to a list object.
    //
    //   nIndex:
    //     List index of item whose position will be returned.
    //
    // Returns:
    //     Position of item, if the item is in the list. 0 (NULL) = out of bounds.
    internal unsafe static __POSITION* brg(fy* self, int nIndex)
    {
        // An index outside 0 to count-1 (count is at +12) returns null instead of walking past the
        // tail.
        if (nIndex < *(int*)((nint)self + 12) && nIndex >= 0)
        {
            fy.CNode* node = (fy.CNode*)*(int*)((nint)self + 4);
            if (nIndex != 0)
            {
                do
                {
                    nIndex--;
                    // Each step follows the next link stored at offset 0 of the node. Index 2
                    // takes two hops from the head.
                    node = (fy.CNode*)*(int*)node;
                }
                while (nIndex != 0);
            }
            return (__POSITION*)node;
        }
        return null;
    }

    //
    // Summary:
    //     Construct an object.
    //
    // Parameters:
    //   _Ptr:
    //     Pointer to the object to construct.
    //
    //   _V0:
    //     Initial value to store.
    internal static unsafe void brh(std.fb* self, sbyte** _Ptr, sbyte** _V0)
    {
        sbyte** place = _Ptr;
        bool constructed = false;
        try
        {
            // A null place makes the call do nothing.
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }
            *(int*)_Ptr = *(int*)_V0;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                // Reached only if the copy above did not complete.
                Module1.delete(place, _Ptr);
            }
        }
    }

    //
    // Summary:
    //     Destruct an object.
    //
    // Parameters:
    //   _Ptr:
    //     Pointer to the object to destruct.
    //
    // Remarks:
    //     Calls destructor, but does not deallocate storage.
    internal static unsafe void bri(std.fb* self, sbyte** _Ptr)
    {
    }

    //
    // Summary:
    //     Returns the given pointer unchanged.
    //
    // Returns:
    //     _Val.
    internal static unsafe sbyte* brj(sbyte* _Val)
    {
        return _Val;
    }

    //
    // Summary:
    //     Allocate storage for at least _Count objects of type sbyte.
    //
    // Parameters:
    //   _Count:
    //     Number of objects to allocate storage for.
    //
    // Returns:
    //     Pointer to allocated storage, or NULL if _Count == 0.
    internal static unsafe sbyte* brk(uint _Count, sbyte* hint)
    {
        void* ptr = null;
        // hint is not used. A zero count or a failed allocation returns null.
        if (_Count != 0)
        {
            if (uint.MaxValue < _Count)
            {
                czb();
                return null;
            }
            ptr = @new(_Count);
            if (ptr == null)
            {
                czb();
                return null;
            }
        }
        return (sbyte*)ptr;
    }

    //
    // Summary:
    //     Compare two elements for equality.
    //
    // Parameters:
    //   pElement1:
    //     First element to compare.
    //
    //   pElement2:
    //     Second element to compare.
    //
    // Returns:
    //     TRUE if pElement1 == pElement2; otherwise FALSE.
    internal static unsafe int brs(int* pElement1, int* pElement2)
    {
        if (pElement1 == null || pElement2 == null)
        {
            Module1.AfxThrowInvalidArgException();
        }
        // Compares the values pointed to, not the pointers. If either pointer is null, an
        // exception is thrown before the compare.
        return (*pElement1 != *pElement2) ? 0 : 1;
    }

    //
    // Summary:
    //     Read or write an array of integral raw data.
    //
    // Parameters:
    //   ar:
    //     The CArchive object to which the array should be read or written.
    //
    //   pElements:
    //     Pointer to the integral data to be written or read.
    //
    //   nCount:
    //     The number of integral elements.
    //
    // Remarks:
    //     For storing, the data is written to the archive. For loading, the raw data is
    //     read directly from the archive.
    internal static unsafe void brt(CArchive* ar, int* pElements, int nCount)
    {
        // A null buffer is allowed only with a zero count.
        if (nCount != 0 && pElements == null)
        {
            Module1.AfxThrowInvalidArgException();
        }
        // Bit 0 of the mode word at +24 sets the direction. When it is clear, the data goes
        // through czh with no length check. When it is set, the data is read through czi and every
        // chunk is checked.
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            uint remaining = (uint)nCount;
            int* ptr = pElements;
            if ((uint)nCount > 0u)
            {
                do
                {
                    // Each chunk holds at most 536870911 elements. At 4 bytes each that is at most
                    // 2147483644 bytes, which still fits the signed int used to move ptr forward.
                    // For example, an nCount of 600000000 is handled as 536870911 and then
                    // 63129089.
                    int chunk = (remaining >= 536870911u) ? 536870911 : ((int)remaining);
                    uint chunkCount = (uint)chunk;
                    Module1.czh(ar, ptr, chunkCount * 4u);
                    remaining -= chunkCount;
                    ptr = (int*)((int)(chunkCount * 4u) + (nint)ptr);
                }
                while (remaining > 0u);
                return;
            }
        }
        else
        {
            uint remaining = (uint)nCount;
            int* ptr2 = pElements;
            if ((uint)nCount > 0u)
            {
                do
                {
                    uint uNumObjects = (uint)((remaining >= 536870911u) ? 536870911 : ((int)remaining));
                    uint byteCount = uNumObjects * 4u;
                    // On this branch, a transfer shorter than the chunk throws an archive
                    // exception and stops the loop.
                    if (Module1.czi(ar, ptr2, byteCount) != byteCount)
                    {
                        Module1.AfxThrowArchiveException(3, null);
                        return;
                    }
                    remaining -= uNumObjects;
                    ptr2 = (int*)((int)byteCount + (nint)ptr2);
                }
                while (remaining > 0u);
            }
        }
    }

    //
    // Summary:
    //     Returns the argument unchanged.
    internal unsafe static sbyte** bru(sbyte** _Arg)
    {
        return _Arg;
    }

    //
    // Summary:
    //     Construct an object.
    //
    // Parameters:
    //   _Al:
    //     The allocator.
    //
    //   _Ptr:
    //     Pointer to the object to construct.
    //
    //   _V0:
    //     Initial value to store.
    internal static unsafe void brv(std.ez* _Al, sbyte** _Ptr, sbyte** _V0)
    {
        sbyte** place = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }
            *(int*)_Ptr = *(int*)_V0;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Module1.delete(place, _Ptr);
            }
        }
    }

    //
    // Summary:
    //     Destruct an object.
    //
    // Parameters:
    //   _Al:
    //     The allocator.
    //
    //   _Ptr:
    //     Pointer to the object to destruct.
    //
    // Remarks:
    //     Calls destructor, but does not deallocate storage.
    internal static unsafe void brw(std.ez* _Al, sbyte** _Ptr)
    {
    }

    //
    // Summary:
    //     Construct an object.
    //
    // Parameters:
    //   _Ptr:
    //     Pointer to the object to construct.
    //
    //   _V0:
    //     Initial value to store.
    internal static unsafe void brx(std.ez* self, sbyte** _Ptr, sbyte** _V0)
    {
        sbyte** place = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }
            *(int*)_Ptr = *(int*)_V0;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Module1.delete(place, _Ptr);
            }
        }
    }

    //
    // Summary:
    //     Destruct an object.
    //
    // Parameters:
    //   _Ptr:
    //     Pointer to the object to destruct.
    //
    // Remarks:
    //     Calls destructor, but does not deallocate storage.
    internal static unsafe void bry(std.ez* self, sbyte** _Ptr)
    {
    }

    internal static unsafe void brz(CObject* self, CDumpContext* dc)
    {
    }

    internal static unsafe void bsa(CObject* self)
    {
    }

    internal static unsafe void delete(void* memory, void* place)
    {
    }

    //
    // Summary:
    //     Read raw data from the CArchive object at the current position.
    //
    // Parameters:
    //   lpBuf:
    //     The buffer that receives the data read at the current position.
    //
    //   nCount:
    //     The number of bytes to be read from the archive.
    internal static unsafe void bsb(CArchive* self, void* lpBuf, uint nCount)
    {
        // A read that returns fewer bytes than requested throws instead of giving back partial
        // data.
        if (Module1.czi(self, lpBuf, nCount) != nCount)
        {
            Module1.AfxThrowArchiveException(3, null);
        }
    }

    internal static unsafe void* @new(uint size, void* _Where)
    {
        return _Where;
    }

    internal unsafe static void* bsc(CPlex* self)
    {
        // The data follows the 4-byte link at the start of the block.
        return (void*)((nint)self + 4);
    }

    internal static unsafe void bsd(CObject* self, CArchive* ar)
    {
    }

    internal static unsafe void bse(CObject* self)
    {
    }

    //
    // Summary:
    //     Retrieves a pointer to this object.
    //
    // Returns:
    //     A non-const pointer to this object.
    internal static unsafe CObject* bsf(CObject* self)
    {
        return self;
    }

    internal static unsafe void bsg(void* p)
    {
        Module1.delete(p);
    }

    //
    // Summary:
    //     Determines whether an archive is in reading or storing mode.
    //
    // Returns:
    //     TRUE if the archive is loading; FALSE if it is storing.
    internal static unsafe int bsh(CArchive* self)
    {
        return (~*(int*)((nint)self + 24)) & 1;
    }

    //
    // Summary:
    //     Retrieves the message map for this class.
    //
    // Returns:
    //     A pointer to the AFX_MSGMAP structure that holds this object's message-dispatch
    //     map.
    internal static unsafe AFX_MSGMAP* bsl(CTestListCtrl* self)
    {
        return Module1.bsm();
    }

    //
    // Summary:
    //     WM_KEYDOWN message handler.
    //
    // Parameters:
    //   nChar:
    //     Specifies the virtual key code of the key being pressed. Contains the character
    //     code value of the key.
    //
    //   nRepCnt:
    //     Specifies the repeat count, the number of times the keystroke is repeated as a
    //     result of the user's holding down the key.
    //
    //   nFlags:
    //     Specifies the scan code, key transition code, previous key state, and context
    //     code.
    internal static unsafe void bso(CTestListCtrl* self, uint nChar, uint nRepCnt, uint nFlags)
    {
        // Only the Up and Down arrows (38 and 40) refresh the stored selection index.
        if (nChar == 38 || nChar == 40)
        {
            // LVM_GETITEMCOUNT is sent to the window handle at +32.
            int itemCount = (int)Module1.SendMessageA((HWND__*)*(int*)((nint)self + 32), 4100u, 0u, 0);
            int index = 0;
            if (0 < itemCount)
            {
                do
                {
                    // LVM_GETITEMSTATE is sent with the LVIS_SELECTED mask. The first selected row
                    // is stored at +116 and the scan stops. If no row is selected, +116 keeps its
                    // earlier value.
                    if (Module1.SendMessageA((HWND__*)*(int*)((nint)self + 32), 4140u, (uint)index, 2) == 2)
                    {
                        *(int*)((nint)self + 116) = index;
                        break;
                    }
                    index++;
                }
                while (index < itemCount);
            }
        }
        if (nChar == 46)
        {
            // Delete is passed to the parent window as WM_KEYDOWN with VK_DELETE and the same flags,
            // so the parent runs its own Delete handling.
            Module1.SendMessageA((HWND__*)*(int*)((nint)Module1.czq(Module1.GetParent((HWND__*)*(int*)((nint)self + 32))) + 32), 256u, 46u, (int)nFlags);
        }
        // The default handler runs for every key, after the steps above.
        Module1.czr((CWnd*)self);
    }

    //
    // Summary:
    //     WM_KEYDOWN message handler.
    //
    // Parameters:
    //   nChar:
    //     The virtual-key code of the nonsystem key that has been pressed. Contains the character
    //     code value of the key.
    //
    //   nRepCnt:
    //     The number of times the keystroke is repeated as a result of the user's holding
    //     down the key.
    //
    //   nFlags:
    //     Dependent on the scan code, key transition code, previous key state, and context
    //     code.
    internal static unsafe void bsq(CWnd* self, uint nChar, uint nRepCnt, uint nFlags)
    {
        Module1.czr(self);
    }

    //
    // Summary:
    //     Returns a pointer to the parent window.
    //
    // Returns:
    //     A pointer to the parent window if it has one; otherwise NULL if there is no parent
    //     window.
    internal static unsafe CWnd* evtador(CWnd* self)
    {
        return Module1.czq(Module1.GetParent((HWND__*)*(int*)((nint)self + 32)));
    }

    //
    // Summary:
    //     Sends a message to this window.
    //
    // Parameters:
    //   message:
    //     Specifies the Windows message being sent.
    //
    //   wParam:
    //     Specifies additional message-dependent information.
    //
    //   lParam:
    //     Contains additional message-dependent information.
    //
    // Returns:
    //     The return value depends on the message number.
    internal static unsafe int bss(CWnd* self, uint message, uint wParam, int lParam)
    {
        return Module1.SendMessageA((HWND__*)*(int*)((nint)self + 32), message, wParam, lParam);
    }

    //
    // Summary:
    //     Call this function to have Windows send a message directly to this window's window
    //     procedure.
    //
    // Parameters:
    //   message:
    //     Specifies the message to be sent.
    //
    //   wParam:
    //     A word-sized, message-dependent value.
    //
    //   lParam:
    //     A long-sized, message-dependent value.
    //
    // Returns:
    //     The value returned from the message's processing.
    internal static unsafe int bst(CWnd* self, uint message, uint wParam, int lParam)
    {
        return Module1.SendMessageA((HWND__*)*(int*)((nint)self + 32), message, wParam, lParam);
    }

    //
    // Summary:
    //     Use this member function to request information about a given item in a list view
    //     control.
    //
    // Parameters:
    //   nItem:
    //     The zero-based index of the item.
    //
    //   nMask:
    //     A set of mask bits that specify the list view item attributes to retrieve. To
    //     retrieve more than one attribute, combine the mask bits by using the bitwise OR
    //     operator.
    internal static unsafe uint bsu(CListCtrl* self, int nItem, uint nMask)
    {
        return (uint)Module1.SendMessageA((HWND__*)*(int*)((nint)self + 32), 4140u, (uint)nItem, (int)nMask);
    }

    //
    // Summary:
    //     Called to send a message directly to a control.
    //
    // Parameters:
    //   hWnd:
    //     Handle to the window.
    //
    //   Msg:
    //     Message number.
    //
    //   wParam:
    //     Specifies additional message-dependent information.
    //
    //   lParam:
    //     Specifies additional message-dependent information.
    //
    // Returns:
    //     The result of the message processing, which depends on the message sent.
    internal unsafe static int SendMessage(HWND__* hWnd, uint Msg, uint wParam, int lParam)
    {
        return Module1.SendMessageA(hWnd, Msg, wParam, lParam);
    }

    //
    // Summary:
    //     Call this member function to determine the number of list view items in a list
    //     view control.
    //
    // Returns:
    //     The number of items in the list view control if successful; otherwise it returns
    //     zero.
    internal static unsafe int bsv(CListCtrl* self)
    {
        return Module1.SendMessageA((HWND__*)*(int*)((nint)self + 32), 4100u, 0u, 0);
    }

    //
    // Summary:
    //     WM_LBUTTONDOWN message handler.
    //
    // Parameters:
    //   nFlags:
    //     Indicates whether various virtual keys are down.
    //
    //   point:
    //     Specifies the x- and y-coordinate of the cursor. These coordinates are always
    //     relative to the upper-left corner of the window.
    internal static unsafe void bsw(CWnd* self, uint nFlags, CPoint point)
    {
        Module1.czr(self);
    }

    internal unsafe static void bsy(CWnd* self, CDataExchange* pDX)
    {
    }

    //
    // Summary:
    //     Call this member function to disable input to the CWnd object.
    internal static unsafe void bsz(CWnd* self)
    {
        Module1.EnableWindow((HWND__*)*(int*)((nint)self + 32), 0);
    }

    //
    // Summary:
    //     Call this member function to enable mouse and keyboard input to the CWnd object.
    internal static unsafe void bta(CWnd* self)
    {
        Module1.EnableWindow((HWND__*)*(int*)((nint)self + 32), 1);
    }

    internal static unsafe uint bth(CWinApp* self)
    {
        return 5000u;
    }

    internal unsafe static void* bti(CWinApp* self)
    {
        return null;
    }

    internal static unsafe uint btj(CWinApp* self)
    {
        return 0;
    }

    internal static unsafe int btk(CWinApp* self)
    {
        // These getters return the masked bit itself (32, 16, 8, 4, 2 or 1), not 1. Callers must
        // test the result against zero.
        return *(int*)((nint)self + 172) & 32;
    }

    internal static unsafe int btl(CWinApp* self)
    {
        return *(int*)((nint)self + 172) & 16;
    }

    internal static unsafe int btm(CWinApp* self)
    {
        return *(int*)((nint)self + 172) & 8;
    }

    internal static unsafe int btn(CWinApp* self)
    {
        return *(int*)((nint)self + 172) & 4;
    }

    internal static unsafe int bto(CWinApp* self)
    {
        return *(int*)((nint)self + 172) & 2;
    }

    internal static unsafe int btp(CWinApp* self)
    {
        return *(int*)((nint)self + 172) & 1;
    }

    //
    // Summary:
    //     Returns the application object of the current module state.
    internal static unsafe CWinApp* AfxGetApp()
    {
        // The application object pointer is the word at offset 4 of the module state.
        return (CWinApp*)*(int*)((nint)Module1.AfxGetModuleState() + 4);
    }

    internal static int _AfxInitManaged()
    {
        return 0;
    }

    //
    // Parameters:
    //   _First1:
    //     Beginning of sequence to compare.
    //
    //   _First2:
    //     Beginning of sequence to compare.
    //
    //   _Count:
    //     Number of characters to compare.
    //
    // Returns:
    //     Result of the comparison.
    //
    // Remarks:
    //     Returns -1 if _First1 < _First2.
    //     Returns 0 if _First1 == _First2.
    //     Returns +1 if _First1 > _First2.
    //
    //     The values for the comparison own their bits and have unsigned representations.
    internal static unsafe int btq(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        // Bytes are compared unsigned, so 0x80 ranks above 0x7F. The comparison stops at the first
        // difference and does not stop at a zero byte. A _Count of zero compares equal.
        byte* first = (byte*)_First1;
        byte* second = (byte*)_First2;
        for (uint i = 0; i < _Count; i++)
        {
            if (first[i] < second[i])
            {
                return -1;
            }
            if (first[i] > second[i])
            {
                return 1;
            }
        }
        return 0;
    }

    internal static unsafe void btr(std._Iterator_base0* self, void* other)
    {
    }

    internal static unsafe LorrevexDecodeIEItemStruct* btu(LorrevexDecodeIEItemStruct* self, ushort _mobileSystem, uint _ieIx, uint _ieArg, ushort _flags)
    {
        *(short*)self = (short)_mobileSystem;
        *(int*)((nint)self + 4) = (int)_ieIx;
        *(int*)((nint)self + 8) = (int)_ieArg;
        *(short*)((nint)self + 12) = (short)_flags;
        return self;
    }

    internal static unsafe LorrevexDecodedIEValueStruct* btv(LorrevexDecodedIEValueStruct* self)
    {
        *(int*)self = 1;
        *(int*)((nint)self + 4) = 4;
        *(int*)((nint)self + 24) = 0;
        // The two leading fields and the word at +24 are set before the VARIANT at +8 is
        // initialized. btw must run later to release what the VARIANT holds.
        Module1.VariantInit((tagVARIANT*)((nint)self + 8));
        return self;
    }

    internal static unsafe void btw(LorrevexDecodedIEValueStruct* self)
    {
        // Releases whatever the VARIANT at +8 holds. Pairs with btv.
        Module1.VariantClear((tagVARIANT*)((nint)self + 8));
    }

    internal static unsafe int btx(CSyncObject* self, int count, int* previousCount)
    {
        return 1;
    }

    internal static unsafe int bty(CCriticalSection* self)
    {
        if (Module1.InitializeCriticalSectionAndSpinCount((_RTL_CRITICAL_SECTION*)((nint)self + 8), 0u) == 0)
        {
            uint error = Module1.GetLastError();
            // Values of zero or less are returned as they are. A positive Win32 code becomes an
            // HRESULT by keeping its low 16 bits and setting 0x80070000, so error 5 gives
            // 0x80070005. Success returns 0.
            return (int)(((int)error <= 0) ? error : ((error & 65535u) | 2147942400u));
        }
        return 0;
    }

    internal static unsafe int buc(CCriticalSection* self)
    {
        Module1.EnterCriticalSection((_RTL_CRITICAL_SECTION*)((nint)self + 8));
        return 1;
    }

    /// <summary>
    /// The timeout is ignored. The call blocks until the section is entered and always returns 1.
    /// </summary>
    internal static unsafe int buc(CCriticalSection* self, uint dwTimeout)
    {
        Module1.EnterCriticalSection((_RTL_CRITICAL_SECTION*)((nint)self + 8));
        return 1;
    }

    internal static unsafe int bud(CCriticalSection* self)
    {
        Module1.LeaveCriticalSection((_RTL_CRITICAL_SECTION*)((nint)self + 8));
        return 1;
    }

    internal static void bue(System.Threading.Tasks.Task<NORRIRA.Domain.ServiceModel.ServiceExecutionSummary> task)
    {
        // Reading Exception marks a faulted task's exception as observed, so it is not reported as
        // unobserved when the task is finalized. The value itself is not used.
        AggregateException exception = task.Exception;
    }

    internal unsafe static CObject* buf()
    {
        CTestOfTCHCtrl* control = (CTestOfTCHCtrl*)Module1.@new(2320u);
        bool constructed = false;
        CTestOfTCHCtrl* result;
        try
        {
            if (control != null)
            {
                result = Module1.bvc(control);
                constructed = true;
            }
            else
            {
                result = null;
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                // If bvc throws, the 2320 bytes are released through bsg. A null allocation
                // returns null and constructs nothing.
                Module1.___CxxCallUnwindDelDtor(&bsg, control);
            }
        }
        return (CObject*)result;
    }

    //
    // Summary:
    //     Describes static properties of a derived class.
    //
    // Returns:
    //     A pointer to a CRuntimeClass indicating properties of the class.
    internal unsafe static CRuntimeClass* bug()
    {
        return Module1.dda();
    }

    internal unsafe static AFX_MSGMAP* buj(CTestOfTCHCtrl* self)
    {
        return Module1.buk();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool bus(CTestOfTCHCtrl* self)
    {
        return Module1.dcx();
    }

    internal unsafe static void but(CTestOfTCHCtrl* self, [MarshalAs(UnmanagedType.U1)] bool active, [MarshalAs(UnmanagedType.U1)] bool cipher, uint level)
    {
        Module1.dcw(active);
        Module1.dcv(cipher);
    }

    internal static unsafe uint bux(CTestOfTCHCtrl* self)
    {
        return 1u;
    }

    internal static unsafe uint bva(CTestOfTCHCtrl* self)
    {
        return 1u;
    }

    internal static unsafe uint bvb(CTestOfTCHCtrl* self)
    {
        return 131473u;
    }

    internal static unsafe void bvg(CTestOfTCHCtrl* self)
    {
        Module1.dch((IEEBackplaneComponentImpl*)self);
        // self is expected to point 536 bytes into the object that bza receives. dch runs on this
        // subobject first, then bza runs on the whole control.
        Module1.bza((CTestOfTCHCtrl*)((nint)self - 536));
    }

    internal unsafe static void bvm(CTestOfTCHCtrl* self)
    {
        Module1.bvx(self);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bvn(CTestOfTCHCtrl* self, StatusBarInfo* rStatusBarInfo)
    {
        return true;
    }

    //
    // Summary:
    //     Deletes the selected test cases from the control's list.
    internal unsafe static void bvo(CTestOfTCHCtrl* self)
    {
        // LVM_GETSELECTEDCOUNT is sent to the list view whose handle is at +1940.
        uint count = (uint)Module1.SendMessageA((HWND__*)*(int*)((nint)self + 1940), 4146u, 0u, 0);
        // Runs only when something is selected. With no selection, the list, the view and the
        // flags are left as they are.
        if (0u != count)
        {
            if (0u < count)
            {
                uint remaining = count;
                do
                {
                    // Each pass asks for the first selected row from the top (start index -1). The
                    // row found on the previous pass has just been deleted, so this returns the
                    // next selected row. The number of passes is the selection count, read once
                    // before the loop.
                    int index = Module1.SendMessageA((HWND__*)*(int*)((nint)self + 1940), 4108u, uint.MaxValue, 2);
                    if (-1 != index)
                    {
                        // The test-case list at +640 and the list view share indices. The entry is
                        // removed from the list first and then the row with the same index, so the
                        // two must stay in step.
                        Module1.cdq((fy*)((nint)self + 640), Module1.brg((fy*)((nint)self + 640), index));
                        Module1.SendMessageA((HWND__*)*(int*)((nint)self + 1940), 4104u, (uint)index, 0);
                    }
                    remaining -= 1;
                }
                while (remaining > 0u);
            }
            Module1.bvr(self);
            *(int*)((nint)self + 2132) = 1;
            Module1.byo(self);
        }
    }

    internal unsafe static void bvw(CTestOfTCHCtrl* self, uint nType, int cx, int cy)
    {
        Module1.dbt((CControlWindow*)self, nType, cx, cy);
        // After the base handler runs, the list child at +1908 is resized to fill the whole cx by
        // cy area.
        Module1.dbs((CWnd*)((nint)self + 1908), 0, 0, cx, cy, 0u);
    }

    //
    // Summary:
    //     Perform control initializations.
    internal unsafe static void bvy(CTestOfTCHCtrl* self)
    {
        // bxw and bxp always run. Everything after them runs only when bws returns nonzero. In
        // that case the flags at +2124, +2132 and +2156 are set before byo and byy run.
        Module1.bxw(self);
        Module1.bxp(self);
        if (Module1.bws(self) != 0)
        {
            Module1.byj(self);
            Module1.bwv(self);
            Module1.bxu(self);
            *(int*)((nint)self + 2124) = 1;
            *(int*)((nint)self + 2132) = 1;
            *(int*)((nint)self + 2156) = 0;
            Module1.byo(self);
            Module1.byy(self);
        }
    }

    internal static unsafe void bwc(CTestOfTCHCtrl* self)
    {
        Module1.bvk(self, 41001u);
    }

    internal static unsafe void bwd(CTestOfTCHCtrl* self)
    {
        Module1.bvk(self, 41003u);
    }

    internal static unsafe void bwe(CTestOfTCHCtrl* self)
    {
        Module1.bvk(self, 41004u);
    }

    //
    // Summary:
    //     Constructor.
    internal unsafe static CTestOfTCHCtrl.TestEngineInfo* bwt(CTestOfTCHCtrl.TestEngineInfo* self)
    {
        // TestEngineInfo is 8 bytes: an int at offset 0 and a string at offset 4. Only the string
        // needs construction.
        Module1.cyw((ATL.am*)((nint)self + 4));
        return self;
    }

    //
    // Summary:
    //     Destructor.
    internal unsafe static void bwu(CTestOfTCHCtrl.TestEngineInfo* self)
    {
        // Only the string at +4 needs destruction. The int at offset 0 is left as it is.
        Module1.cyy((ATL.am*)((nint)self + 4));
    }

    internal static unsafe void bxf(CTestOfTCHCtrl* self)
    {
        // With an empty list, lastIndex is -1, so the stored current index becomes -1 and no row
        // is highlighted.
        int lastIndex = *(int*)((nint)self + 652) - 1;
        // The current index at +2024 is clamped to the last row. For example, with 3 rows an index
        // of 5 becomes 2.
        if (lastIndex <= *(int*)((nint)self + 2024))
        {
            *(int*)((nint)self + 2024) = lastIndex;
        }
        int current = *(int*)((nint)self + 2024);
        // -1 means there is no current row.
        if (-1 != current)
        {
            Module1.dbb((CListCtrl*)((nint)self + 1908), current, 3u, 3u);
        }
    }

    //
    // Summary:
    //     Get the IBackplane interface.
    //
    // Returns:
    //     0 indicates failure.
    internal static unsafe IBackplane* bxo(CTestOfTCHCtrl* self)
    {
        return (IBackplane*)*(int*)((nint)self + 540);
    }

    //
    // Summary:
    //     Clear the state of the selected list items.
    internal unsafe static void bxp(CTestOfTCHCtrl* self)
    {
        uint count = (uint)Module1.SendMessageA((HWND__*)*(int*)((nint)self + 1940), 4146u, 0u, 0);
        // Runs once per selected row counted here, and only when the test-case list is not empty.
        if (0u != count && *(int*)((nint)self + 652) != 0 && 0u < count)
        {
            uint remaining = count;
            do
            {
                int index = Module1.SendMessageA((HWND__*)*(int*)((nint)self + 1940), 4108u, uint.MaxValue, 3);
                if (-1 != index)
                {
                    Module1.cha((CListCtrl*)((nint)self + 1908), index, 0, 8u, 0, 0, 0u, 3u, 0);
                }
                remaining -= 1;
            }
            while (remaining > 0u);
        }
    }

    //
    // Summary:
    //     Signal the control's event.
    internal unsafe static void bxv(CTestOfTCHCtrl* self)
    {
        Module1.SetEvent((void*)*(int*)((nint)self + 2140));
    }

    internal unsafe static void bxx(CTestOfTCHCtrl* self)
    {
        Module1.bya(self);
    }

    //
    // Summary:
    //     WM_LBUTTONDBLCLK message handler.
    //
    // Parameters:
    //   nFlags:
    //     Indicates whether various virtual keys are down.
    //
    //   point:
    //     Specifies the x- and y-coordinate of the cursor. These coordinates are always
    //     relative to the upper-left corner of the window.
    internal static unsafe void bxy(CTestOfTCHCtrl* self, uint nFlags, CPoint point)
    {
        // A double click runs command 41003 only while +2124 is zero. The base handler runs in
        // either case.
        if (*(int*)((nint)self + 2124) == 0)
        {
            Module1.bvk(self, 41003u);
        }
        Module1.das((COleControl*)self, nFlags, point);
    }

    internal static unsafe int byb(CTestOfTCHCtrl* self)
    {
        int result = 0;
        if (*(int*)((nint)self + 652) != 0)
        {
            // Returns 1 only with a non-empty list and +1644 at zero. An empty list gives 0.
            result = ((*(int*)((nint)self + 1644) != 0) ? 0 : 1);
        }
        return result;
    }

    //
    // Summary:
    //     Passes the archive and file to the HTML report generator.
    //
    // Parameters:
    //   ar:
    //     The archive used by the report generator.
    internal unsafe static void bye(CTestOfTCHCtrl* self, CArchive* ar, CFile* file)
    {
        Module1.cmw((HTMLReportGen*)((nint)self + 2176), ar, file);
    }

    //
    // Summary:
    //     WM_KEYDOWN message handler.
    //
    // Parameters:
    //   nChar:
    //     Specifies the virtual key code of the key being pressed. Contains the character
    //     code value of the key.
    //
    //   nRepCnt:
    //     Specifies the repeat count, the number of times the keystroke is repeated as a
    //     result of the user's holding down the key.
    //
    //   nFlags:
    //     Specifies the scan code, key transition code, previous key state, and context
    //     code.
    internal unsafe static void byh(CTestOfTCHCtrl* self, uint nChar, uint nRepCnt, uint nFlags)
    {
        // Delete removes the selected test cases before the base handler sees the key.
        if (nChar == 46)
        {
            Module1.bvo(self);
        }
        Module1.daq((COleControl*)self, nChar, nRepCnt, nFlags);
    }

    //
    // Summary:
    //     Sets the selected and focused state on every item in the list.
    internal static unsafe void byk(CTestOfTCHCtrl* self)
    {
        int count = *(int*)((nint)self + 652);
        // Runs once per entry in the test-case list (count at +652). An empty list does nothing.
        if (count != 0)
        {
            int total = count;
            int index = 0;
            if (0 < total)
            {
                CTestOfTCHCtrl* listWindow = (CTestOfTCHCtrl*)((nint)self + 1940);
                do
                {
                    HWND__* handle = (HWND__*)*(int*)listWindow;
                    if (-1 != Module1.SendMessageA(handle, 4108u, uint.MaxValue, 0))
                    {
                        Module1.dbb((CListCtrl*)((nint)self + 1908), index, 3u, 3u);
                    }
                    index++;
                }
                while (index < total);
            }
        }
    }

    internal static unsafe void byn(CTestOfTCHCtrl* self, int bEnable)
    {
        *(int*)((nint)self + 2156) = bEnable;
    }

    internal static unsafe int bzc(CTestOfTCHCtrl* self)
    {
        return *(int*)((nint)self + 2152);
    }

    internal static unsafe void bzd(CTestOfTCHCtrl* self, int channelNumber)
    {
        *(int*)((nint)self + 2152) = channelNumber;
    }

    internal static unsafe int bze(CTestOfTCHCtrl* self)
    {
        int result;
        // Returns 1 only when the flag at +2124 is zero and the flag at +2128 is nonzero.
        if (*(int*)((nint)self + 2124) == 0 && *(int*)((nint)self + 2128) != 0)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return result;
    }

    internal static unsafe int bzf(CTestOfTCHCtrl* self)
    {
        int result = 0;
        // Same test as bze, but it also needs a non-empty test-case list (count at +652).
        if (*(int*)((nint)self + 652) != 0 && *(int*)((nint)self + 2124) == 0)
        {
            result = ((*(int*)((nint)self + 2128) == 0) ? 0 : 1);
        }
        return result;
    }

    internal static unsafe int bzg(CTestOfTCHCtrl* self)
    {
        return Module1.bzf(self);
    }

    internal static unsafe int bzh(CTestOfTCHCtrl* self)
    {
        return Module1.bze(self);
    }

    internal static unsafe int bzi(CTestOfTCHCtrl* self)
    {
        return Module1.bze(self);
    }

    internal static unsafe int bzj(CTestOfTCHCtrl* self)
    {
        return Module1.bze(self);
    }

    internal static unsafe int bzk(CTestOfTCHCtrl* self)
    {
        return Module1.bzf(self);
    }

    internal static unsafe int bzl(CTestOfTCHCtrl* self)
    {
        return Module1.bzf(self);
    }

    internal static unsafe int bzm(CTestOfTCHCtrl* self)
    {
        return Module1.bzf(self);
    }

    internal static unsafe int bzn(CTestOfTCHCtrl* self)
    {
        int result = 0;
        // Returns 0 whenever bzr is nonzero, whatever bzf would give.
        if (Module1.bzr(self) == 0)
        {
            result = Module1.bzf(self);
        }
        return result;
    }

    internal static unsafe int bzo(CTestOfTCHCtrl* self)
    {
        return *(int*)((nint)self + 2124);
    }

    internal static unsafe int bzp(CTestOfTCHCtrl* self)
    {
        int result = 0;
        // All four must hold: bzr returns 0 (the word at +1628 is nonzero), +1644 is zero, +2124
        // is nonzero, and +2156 (set by byn) is nonzero.
        if (Module1.bzr(self) == 0 && *(int*)((nint)self + 1644) == 0 && *(int*)((nint)self + 2124) != 0)
        {
            result = ((*(int*)((nint)self + 2156) == 0) ? 0 : 1);
        }
        return result;
    }

    internal static unsafe int bzq(CTestOfTCHCtrl* self)
    {
        return Module1.bzp(self);
    }

    internal static unsafe int bzr(CTestOfTCHCtrl* self)
    {
        return (*(int*)((nint)self + 1628) == 0) ? 1 : 0;
    }

    internal static unsafe int bzs(CTestOfTCHCtrl* self)
    {
        return Module1.ciw((CTestOfTCHPpgGeneral*)((nint)self + 1448));
    }

    internal static unsafe int bzu(CTestOfTCHCtrl* self)
    {
        return *(int*)((nint)self + 1644);
    }

    internal static unsafe void bzw(CTestOfTCHCtrl* self, int band)
    {
        // The result is stored at +2192 and read back by bzx as gsm.ChannelControlHyperband. A
        // band not listed here stores 0, the same value bzy resets it to.
        switch (band)
        {
            case 850:
                *(int*)((nint)self + 2192) = 5;
                return;
            case 900:
                *(int*)((nint)self + 2192) = 2;
                return;
            case 1800:
                *(int*)((nint)self + 2192) = 3;
                return;
            case 1900:
                *(int*)((nint)self + 2192) = 4;
                return;
            default:
                *(int*)((nint)self + 2192) = 0;
                break;
        }
    }

    internal static unsafe gsm.ChannelControlHyperband bzx(CTestOfTCHCtrl* self)
    {
        return (gsm.ChannelControlHyperband)(*(int*)((nint)self + 2192));
    }

    /// <summary>
    /// Clears both the hyperband at +2192 and the channel number at +2152.
    /// </summary>
    internal static unsafe void bzy(CTestOfTCHCtrl* self)
    {
        *(int*)((nint)self + 2192) = 0;
        *(int*)((nint)self + 2152) = 0;
    }

    internal static unsafe void cab(CTestOfTCHCtrl* self, uint message, uint wParam, int lParam)
    {
        // The message is posted, not sent. The call returns at once without waiting for the window
        // at +2228 to handle it.
        Module1.PostMessageA((HWND__*)*(int*)((nint)self + 2228), message, wParam, lParam);
    }

    internal static unsafe void cac(CTestOfTCHCtrl* self, uint wParam, int lParam)
    {
        // Request codes 0 through 8 each have a handler. Any other wParam is ignored.
        switch (wParam)
        {
            case 0u:
                Module1.cad(self, lParam);
                return;
            case 1u:
                Module1.cae(self, lParam);
                return;
            case 2u:
                Module1.caf(self, lParam);
                return;
            case 3u:
                Module1.cag(self, lParam);
                return;
            case 4u:
                Module1.cah(self, lParam);
                return;
            case 5u:
                Module1.cai(self, lParam);
                return;
            // Codes 6 and 8 both go to caj: 6 with lock set to true, 8 with lock set to false.
            case 6u:
                Module1.caj(self, true, lParam);
                return;
            // Code 7 runs bym(0), bxt and byz, in that order.
            case 7u:
                Module1.bym(self, 0);
                Module1.bxt(self);
                Module1.byz(self);
                return;
            case 8u:
                Module1.caj(self, false, lParam);
                return;
            default:
                return;
        }
    }

    internal static unsafe void caj(CTestOfTCHCtrl* self, [MarshalAs(UnmanagedType.U1)] bool bLock, int lParam)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool bpq(ATL.am* str1, ATL.am* str2)
    {
        return Module1.cyt(str1, Module1.cyu((ATL.bo*)str2)) != 0;
    }

    //
    // Summary:
    //     Compare two strings.
    //
    // Returns:
    //     true if strings are equal; otherwise false is returned.
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bpq(sbyte* psz1, ATL.am* str2)
    {
        return Module1.cyt(str2, psz1) != 0;
    }

    //
    // Summary:
    //     Assigns a byte string to this string.
    internal static unsafe int can(std.dh* self, sbyte* _Ptr)
    {
        uint length;
        if (*_Ptr == 0)
        {
            length = 0;
        }
        else
        {
            sbyte* ptr = _Ptr;
            do
            {
                ptr++;
            }
            while (*ptr != 0);
            length = (uint)(int)((nint)ptr - (nint)_Ptr);
        }
        // Replaces the whole current contents, from offset 0 for the current length held at +16.
        // "abc" gives a length of 3, and an empty string gives 0.
        return Module1.can(self, 0u, (uint)*(int*)((nint)self + 16), _Ptr, length);
    }

    internal static unsafe eu* cao(eu* self)
    {
        *(int*)self = 0;
        return self;
    }

    internal static unsafe eu* cao(eu* self, int @null)
    {
        *(int*)self = 0;
        // Only zero is accepted. Any other value raises E_POINTER after the pointer has been
        // cleared.
        if (@null != 0)
        {
            _com_issue_error(-2147467261);
        }
        return self;
    }

    internal static unsafe std.ka* car(std.ka* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    internal unsafe static void cas(std.ka* self)
    {
        Module1.cbs(self);
    }

    internal unsafe static std.kb* cat(std.ka* self, std.kb* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    internal unsafe static std.kb* cau(std.ka* self, std.kb* result)
    {
        *(int*)result = *(int*)((nint)self + 4);
        return result;
    }

    internal static unsafe uint cav(std.ka* self)
    {
        // Elements are 8 bytes, so begin 0x1000 and end 0x1018 give 3.
        return (uint)(*(int*)((nint)self + 4) - *(int*)self >> 3);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool caw(std.ka* self)
    {
        // The vector is empty when begin equals end.
        return ((byte)((*(int*)self == *(int*)((nint)self + 4)) ? 1 : 0) != 0);
    }

    internal unsafe static void cax(std.ka* self, CTestOfTCHCtrl.TestEngineInfo* _Val)
    {
        uint last = (uint)(*(int*)((nint)self + 4));
        // True only when _Val lies in the range from begin up to, but not including, end. That is,
        // the value being appended is itself an element of this vector.
        bool inside = !((nuint)(nint)_Val >= last) && !((uint)(*(int*)self) > (nuint)(nint)_Val);
        if (inside)
        {
            // The index is taken before any growth because cbr can move the storage. If the value
            // lies inside this vector, _Val would then point into freed memory. Elements are 8
            // bytes, so a _Val 16 bytes past the start gives index 2.
            nint index = (nint)_Val - *(int*)self >> 3;
            // An end word equal to the capacity word at +8 means there is no free slot, so the
            // vector grows by one before anything is built at the end.
            if ((int)last == *(int*)((nint)self + 8))
            {
                Module1.cbr(self, 1u);
            }
            // The source is found again from the index against the buffer, which may now be new. A
            // pointer taken before growth would be stale.
            CTestOfTCHCtrl.TestEngineInfo* source = (CTestOfTCHCtrl.TestEngineInfo*)(index * 8 + *(int*)self);
            CTestOfTCHCtrl.TestEngineInfo* target = (CTestOfTCHCtrl.TestEngineInfo*)*(int*)((nint)self + 4);
            CTestOfTCHCtrl.TestEngineInfo* place = target;
            bool constructed = false;
            try
            {
                if (target != null)
                {
                    *(int*)target = *(int*)source;
                    Module1.cyw((ATL.am*)((nint)target + 4), (ATL.am*)((nint)source + 4));
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    Module1.delete(place, target);
                }
            }
            *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 8;
            return;
        }
        // A value from outside the vector is not touched by growth, so _Val is used directly on
        // this path.
        if ((int)last == *(int*)((nint)self + 8))
        {
            Module1.cbr(self, 1u);
        }
        CTestOfTCHCtrl.TestEngineInfo* newElement = (CTestOfTCHCtrl.TestEngineInfo*)*(int*)((nint)self + 4);
        CTestOfTCHCtrl.TestEngineInfo* newPlace = newElement;
        bool copied = false;
        try
        {
            if (newElement != null)
            {
                *(int*)newElement = *(int*)_Val;
                Module1.cyw((ATL.am*)((nint)newElement + 4), (ATL.am*)((nint)_Val + 4));
            }
            copied = true;
        }
        finally
        {
            if (!copied)
            {
                Module1.delete(newPlace, newElement);
            }
        }
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 8;
    }

    internal static unsafe jz* caz(jz* self)
    {
        *(int*)self = 0;
        return self;
    }

    internal static unsafe tc.IEEProfile* cbc(jz* self)
    {
        // Never returns null. A zero pointer raises E_POINTER through _com_issue_error.
        uint result = (uint)(*(int*)self);
        if (result == 0)
        {
            _com_issue_error(-2147467261);
        }
        return (tc.IEEProfile*)result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cbd(jz* self)
    {
        int result;
        if (*(int*)self == 0)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return (byte)result != 0;
    }

    internal static unsafe std.kb* cbe(std.kb* self)
    {
        *(int*)self = 0;
        return self;
    }

    internal static unsafe CTestOfTCHCtrl.TestEngineInfo* cbf(std.kb* self)
    {
        return (CTestOfTCHCtrl.TestEngineInfo*)*(int*)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cbh(std.jp* self, std.jp* _Right)
    {
        // True when the two iterators hold different addresses.
        return ((byte)((((byte)((*(int*)self == *(int*)_Right) ? 1 : 0)) == 0) ? 1 : 0) != 0);
    }
}
