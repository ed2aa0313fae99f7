/*
 * Builds, moves, swaps and tears down two-word records in unmanaged memory, with pointers stored
 * as 32-bit words: the word at +0 is an object pointer and the word at +4 is the _Ref_count_base
 * pointer, as the reset helpers such as cbx show. Before any record is overwritten or freed, a
 * nonzero old +4 word is handed to bqn. The allocators check the element count against a limit,
 * call @new, call dhc and return null on failure, and return null for a zero count. The
 * construct-in-place helpers skip a null target and call delete only if the copy step throws.
 * Alongside these sit a string-buffer move, two byte-to-number conversions, an ordering test on
 * CellPointer, and tree-node accessors that read the payload 16 bytes into a node.
 */
using System;
using System.Runtime.InteropServices;
using NORRIRA.Empsl.Runtime;
using norrira.mtr.decoder;

internal partial class Module1
{
  /// <summary>
  /// Only the node pointer is kept, in the first word of a; _Plist is ignored.
  /// </summary>
  internal static unsafe std.pd* cad(std.pd* a, std.ol* _Pnode, std.os* _Plist)
  {
    *(int*)a = (int)_Pnode;
    return a;
  }

  /// <summary>
  /// Allocates _Count elements of 28 bytes each. 153391689 is the largest count whose byte size
  /// fits in 32 bits: 153391689 * 28 = 4294967292. One more would wrap the multiplication, so
  /// larger counts are treated as a failed allocation.
  /// </summary>
  internal static unsafe std.nk* caf(std.ot* a, uint _Count)
  {
    void* v;
    if (_Count != 0)
    {
      if ((uint)153391689 < _Count)
        v = null;
      else
        v = @new(_Count * 28U);
      // A count over the limit and a null result from @new both end here: dhc is called and null
      // is returned.
      if (v == null)
      {
        Module1.dhc();
        return (std.nk*)null;
      }
    }
    else
      v = null;
    return (std.nk*)v;
  }

  internal static unsafe std.nn* cag(std.ou* a, uint _Count)
  {
    void* v;
    if (_Count != 0)
    {
      if ((uint)153391689 < _Count)
        v = null;
      else
        v = @new(_Count * 28U);
      if (v == null)
      {
        Module1.dhc();
        return (std.nn*)null;
      }
    }
    else
      v = null;
    return (std.nn*)v;
  }

  internal static unsafe std.nk* cah(std.ox* a, uint _Count)
  {
    void* v;
    if (_Count != 0)
    {
      if ((uint)153391689 < _Count)
        v = null;
      else
        v = @new(_Count * 28U);
      if (v == null)
      {
        Module1.dhc();
        return (std.nk*)null;
      }
    }
    else
      v = null;
    return (std.nk*)v;
  }

  internal static unsafe std.nn* cai(std.oy* a, uint _Count)
  {
    void* v;
    if (_Count != 0)
    {
      if ((uint)153391689 < _Count)
        v = null;
      else
        v = @new(_Count * 28U);
      if (v == null)
      {
        Module1.dhc();
        return (std.nn*)null;
      }
    }
    else
      v = null;
    return (std.nn*)v;
  }

  internal static unsafe std.mm* cap(std.mm* _Val) => _Val;

  /// <summary>
  /// Clears both words at _Ptr, so the target starts out as an empty record before cam fills it
  /// from _V0.
  /// </summary>
  internal static unsafe void caq(std.ob* a, std.mm* _Ptr, std.mm* _V0)
  {
    std.mm* mmPtr = _Ptr;
    // Both branches set the flag, so the finally block calls delete only when cam throws before
    // the flag is set.
    bool flag = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*) _Ptr = 0;
        *(int*) ((byte*) _Ptr + 4) = 0;
        Module1.cam((std.np*) _Ptr, (std.np*) _V0);
        flag = true;
      }
      else
        flag = true;
    }
    finally
    {
      if (!flag)
        Module1.delete((void*) mmPtr, (void*) _Ptr);
    }
  }

  /// <summary>
  /// The same construction as caq, but without the delete-on-throw guard.
  /// </summary>
  internal static unsafe void car(std.ob* a, std.mm* _Ptr, std.mm* _V0)
  {
    if (_Ptr == null)
      return;
    *(int*) _Ptr = 0;
    *(int*) ((byte*) _Ptr + 4) = 0;
    Module1.cam((std.np*) _Ptr, (std.np*) _V0);
  }

  internal static unsafe Log* cas(Log* _Arg) => _Arg;

  internal static unsafe StatusUpdaterInterface** cat(
    StatusUpdaterInterface** _Arg)
  {
    return _Arg;
  }

  internal static unsafe ContextUpdaterInterface** cau(
    ContextUpdaterInterface** _Arg)
  {
    return _Arg;
  }

  internal static unsafe std.mq* cav(std.mq* _Val) => _Val;

  internal static unsafe std.mt* caw(std.mt* _Val) => _Val;

  internal static unsafe std.mu* cax(std.mu* _Val) => _Val;

  internal static unsafe std.ol** cay(std.ol** _Val) => _Val;

  internal static unsafe void caz(std.oq* a, std.ol** _Ptr) {}

  internal static unsafe std.nk** cba(std.nk** _Val) => _Val;

  internal static unsafe void cbb(std.ot* a, std.nk** _Ptr) {}

  internal static unsafe int* cbc(std.mu* _Val) => (int*) _Val;

  internal static unsafe std.nn** cbd(std.nn** _Val) => _Val;

  internal static unsafe void cbe(std.ou* a, std.nn** _Ptr) {}

  /// <summary>
  /// Swaps the single pointer words that _Left and _Right point to, going through a temporary.
  /// </summary>
  internal static unsafe void cbf(std._Ref_count_base** _Left, std._Ref_count_base** _Right)
  {
    std._Ref_count_base* refCountBase = (std._Ref_count_base*) *(int*) _Left;
    *(int*) _Left = *(int*) _Right;
    *(int*) _Right = (int) refCountBase;
  }

  internal static unsafe void cbg(std.mw** _Left, std.mw** _Right)
  {
    std.mw* mwPtr = (std.mw*) *(int*) _Left;
    *(int*) _Left = *(int*) _Right;
    *(int*) _Right = (int) mwPtr;
  }

  internal static unsafe std.ow* cbi(std.ow* _Val) => _Val;

  internal static unsafe void cbj(std.oq* a, std.ow* _Ptr) {}

  internal static unsafe std.mq* cbk(std.mq* _Val) => _Val;

  /// <summary>
  /// _Ptr is read as a 4-byte word followed by a two-word record, so its control word sits at +8.
  /// The record is not freed here.
  /// </summary>
  internal static unsafe void cbl(std.ot* a, std.mq* _Ptr)
  {
    uint num = *(uint*) ((byte*) _Ptr + 4 + 4);
    if ((int) num == 0)
      return;
    Module1.bqn(num);
  }

  internal static unsafe std.mu* cbm(std.mu* _Val) => _Val;

  internal static unsafe void cbn(std.ou* a, std.mu* _Ptr)
  {
    uint num = *(uint*) ((byte*) _Ptr + 4 + 4);
    if ((int) num == 0)
      return;
    Module1.bqn(num);
  }

  /// <summary>
  /// Walks the 8-byte records in [_First, _Last) and passes each nonzero control word at +4 to bqn.
  /// For two records at 0x100 it reads 0x104, then 0x10C, then stops, because the pointer is now
  /// 0x114 and 0x114 - 4 equals _Last at 0x110.
  /// </summary>
  internal static unsafe void cbo(std.mm* _First, std.mm* _Last, std.ob* _Al)
  {
    // An empty range returns at once; without this check the do-while would read at least one
    // record past _Last.
    if (_First == _Last)
      return;
    std.mm* mmPtr = (std.mm*) ((byte*) _First + 4);
    do
    {
      uint num = *(uint*) mmPtr;
      if ((int) num != 0)
        Module1.bqn(num);
      mmPtr = (std.mm*) ((byte*) mmPtr + 8);
    }
    while ((byte*) mmPtr - 4 != (byte*) _Last);
  }

  /// <summary>
  /// The allocator for 8-byte records: 536870911 &lt;&lt; 3 = 4294967288, the largest size that
  /// fits in 32 bits, so a bigger count fails the same way as in caf.
  /// </summary>
  internal static unsafe std.mm* cbp(uint _Count, std.mm* __unnamed001)
  {
    void* v;
    if (_Count != 0)
    {
      if ((uint) 536870911 < _Count)
        v = null;
      else
        v = @new(_Count << 3);
      if (v == null)
      {
        Module1.dhc();
        return (std.mm*) null;
      }
    }
    else
      v = null;
    return (std.mm*) v;
  }

  /// <summary>
  /// Copies a single pointer word into the slot at _Ptr; a null slot is skipped.
  /// </summary>
  internal static unsafe void cbq(std.ot* a, std.nk** _Ptr, std.nk** _V0)
  {
    std.nk** nkPtr = _Ptr;
    bool flag = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*) _Ptr = *(int*) _V0;
        flag = true;
      }
      else
        flag = true;
    }
    finally
    {
      if (!flag)
        Module1.delete((void*) nkPtr, (void*) _Ptr);
    }
  }

  internal static unsafe void cbr(std.ou* a, std.nn** _Ptr, std.nn** _V0)
  {
    std.nn** nnPtr = _Ptr;
    bool flag = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*) _Ptr = *(int*) _V0;
        flag = true;
      }
      else
        flag = true;
    }
    finally
    {
      if (!flag)
        Module1.delete((void*) nnPtr, (void*) _Ptr);
    }
  }

  internal static unsafe std.nk* cbs(uint _Count, std.nk* __unnamed001)
  {
    void* v;
    if (_Count != 0)
    {
      if ((uint)153391689 < _Count)
        v = null;
      else
        v = @new(_Count * 28U);
      if (v == null)
      {
        Module1.dhc();
        return (std.nk*) null;
      }
    }
    else
      v = null;
    return (std.nk*) v;
  }

  internal static unsafe std.nn* cbt(uint _Count, std.nn* __unnamed001)
  {
    void* v;
    if (_Count != 0)
    {
      if ((uint)153391689 < _Count)
        v = null;
      else
        v = @new(_Count * 28U);
      if (v == null)
      {
        Module1.dhc();
        return (std.nn*) null;
      }
    }
    else
      v = null;
    return (std.nn*) v;
  }

  /// <summary>
  /// Reset: the old control word is passed to bqn if it is nonzero, then the new control block and
  /// the new object pointer are stored. The release comes first so that the old +4 value is read
  /// before it is overwritten.
  /// </summary>
  internal static unsafe void cbx(
    std.np* a,
    std.mn* _Other_ptr,
    std._Ref_count_base* _Other_rep)
  {
    uint num = *(uint*) ((byte*) a + 4);
    if ((int) num != 0)
      Module1.bqn(num);
    *(int*) ((byte*) a + 4) = (int) _Other_rep;
    *(int*) a = (int) _Other_ptr;
  }

  internal static unsafe void cby(std.nq* a, std.mp* _Other_ptr, std._Ref_count_base* _Other_rep)
  {
    uint num = *(uint*) ((byte*) a + 4);
    if ((int) num != 0)
      Module1.bqn(num);
    *(int*) ((byte*) a + 4) = (int) _Other_rep;
    *(int*) a = (int) _Other_ptr;
  }

  internal static unsafe void cbz(
    std.ny* a,
    std.mw* _Other_ptr,
    std._Ref_count_base* _Other_rep)
  {
    uint num = *(uint*) ((byte*) a + 4);
    if ((int) num != 0)
      Module1.bqn(num);
    *(int*) ((byte*) a + 4) = (int) _Other_rep;
    *(int*) a = (int) _Other_ptr;
  }

  internal static unsafe int* cca(int* _Arg) => _Arg;

  internal static unsafe std.mm* ccb(std.mm* _Arg) => _Arg;

  /// <summary>
  /// Starts the record as empty, then lets cdo take ownership of _Px.
  /// </summary>
  internal static unsafe std.mv* ccc(std.mv* a, std.mw* _Px)
  {
    *(int*) a = 0;
    *(int*) ((byte*) a + 4) = 0;
    Module1.cdo(a, _Px);
    return a;
  }

  internal static unsafe std.mv* ccd(std.mv* _Arg) => _Arg;

  /// <summary>
  /// Lays out the record as the integer copied from *_Val1, followed by a two-word record at +4.
  /// That record is zeroed and then filled from _Val2 by cao.
  /// </summary>
  internal static unsafe std.me* cce(
    std.me* a,
    int* _Val1,
    std.mv* _Val2,
    void** __unnamed002)
  {
    *(int*) a = *_Val1;
    std.mv* mvPtr = (std.mv*) ((byte*) a + 4);
    *(int*) mvPtr = 0;
    *(int*) ((byte*) mvPtr + 4) = 0;
    Module1.cao((std.ny*) mvPtr, (std.ny*) _Val2);
    return a;
  }

  /// <summary>
  /// Copies the leading integer, then bux moves _Right's record at +4 into a's record at +4, which
  /// leaves _Right's record with both words at zero.
  /// </summary>
  internal static unsafe std.me* ccf(std.me* a, std.me* _Right, void** __unnamed001)
  {
    *(int*) a = *(int*) _Right;
    Module1.bux((std.ny*) ((byte*) a + 4), (std.ny*) ((byte*) _Right + 4));
    return a;
  }

  internal static unsafe std.me* ccg(std.me* _Arg) => _Arg;

  internal static unsafe bool* cck(bool* _Arg) => _Arg;

  internal static unsafe void ccl(std.nz* _Al, std.mm* _Ptr, std.mm* _V0)
  {
    std.mm* mmPtr = _Ptr;
    bool flag = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*) _Ptr = 0;
        *(int*) ((byte*) _Ptr + 4) = 0;
        Module1.cam((std.np*) _Ptr, (std.np*) _V0);
        flag = true;
      }
      else
        flag = true;
    }
    finally
    {
      if (!flag)
        Module1.delete((void*) mmPtr, (void*) _Ptr);
    }
  }

  internal static unsafe std.mm* ccm(std.mm* _Arg) => _Arg;

  internal static unsafe void ccn(std.nz* _Al, std.mm* _Ptr, std.mm* _V0)
  {
    if (_Ptr == null)
      return;
    *(int*) _Ptr = 0;
    *(int*) ((byte*) _Ptr + 4) = 0;
    Module1.cam((std.np*) _Ptr, (std.np*) _V0);
  }

  internal static unsafe void cco(std.ov* _Al, std.ol** _Ptr) {}

  internal static unsafe void ccp(std.ox* _Al, std.nk** _Ptr) {}

  internal static unsafe void ccq(std.oy* _Al, std.nn** _Ptr) {}

  internal static unsafe std._Ref_count_base** ccr(std._Ref_count_base** _Arg) => _Arg;

  internal static unsafe std.mw** ccs(std.mw** _Arg) => _Arg;

  /// <summary>
  /// Forwards to cea with a default nonscalar tag and a 0 argument; the range and destination are
  /// passed through unchanged.
  /// </summary>
  internal static unsafe std.mm* cct(std.mm* _First, std.mm* _Last, std.mm* _Dest, std.ob* _Al)
  {
    std._Nonscalar_ptr_iterator_tag nonscalarPtrIteratorTag = default(std._Nonscalar_ptr_iterator_tag);
    return Module1.cea(_First, _Last, _Dest, _Al, 0U, nonscalarPtrIteratorTag);
  }

  internal static unsafe void ccu(std.ov* _Al, std.ow* _Ptr) {}

  internal static unsafe void ccv(std.ox* _Al, std.mq* _Ptr)
  {
    uint num = *(uint*) ((byte*) _Ptr + 4 + 4);
    if ((int) num == 0)
      return;
    Module1.bqn(num);
  }

  internal static unsafe void ccw(std.oy* _Al, std.mu* _Ptr)
  {
    uint num = *(uint*) ((byte*) _Ptr + 4 + 4);
    if ((int) num == 0)
      return;
    Module1.bqn(num);
  }

  /// <summary>
  /// Always returns the default tag, whatever source and destination are.
  /// </summary>
  internal static unsafe std._Nonscalar_ptr_iterator_tag ccx(std.mm* source, std.mm* destination)
  {
    return default(std._Nonscalar_ptr_iterator_tag);
  }

  internal static unsafe void cbo(
    std.mm* _First,
    std.mm* _Last,
    std.ob* _Al,
    std._Nonscalar_ptr_iterator_tag __unnamed003)
  {
    if (_First == _Last)
      return;
    std.mm* mmPtr = (std.mm*) ((byte*) _First + 4);
    do
    {
      uint num = *(uint*) mmPtr;
      if ((int) num != 0)
        Module1.bqn(num);
      mmPtr = (std.mm*) ((byte*) mmPtr + 8);
    }
    while ((byte*) mmPtr - 4 != (byte*) _Last);
  }

  internal static unsafe std.nk** ccy(std.nk** _Arg) => _Arg;

  internal static unsafe void ccz(std.ox* _Al, std.nk** _Ptr, std.nk** _V0)
  {
    std.nk** nkPtr = _Ptr;
    bool flag = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*) _Ptr = *(int*) _V0;
        flag = true;
      }
      else
        flag = true;
    }
    finally
    {
      if (!flag)
        Module1.delete((void*) nkPtr, (void*) _Ptr);
    }
  }

  internal static unsafe std.nn** cda(std.nn** _Arg) => _Arg;

  internal static unsafe void cdb(std.oy* _Al, std.nn** _Ptr, std.nn** _V0)
  {
    std.nn** nnPtr = _Ptr;
    bool flag = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*) _Ptr = *(int*) _V0;
        flag = true;
      }
      else
        flag = true;
    }
    finally
    {
      if (!flag)
        Module1.delete((void*) nnPtr, (void*) _Ptr);
    }
  }

  /// <summary>
  /// The node's payload starts at +16, and its control word sits 8 bytes into that payload, so 24
  /// bytes into the node. It is passed to bqn if nonzero, and then the whole node is deleted.
  /// </summary>
  internal static unsafe void cdc(std.mk* a, std.nn* _Newnode)
  {
    std.nn* nnPtr = (std.nn*) ((byte*) _Newnode + 16);
    std.mu* muPtr = (std.mu*) nnPtr;
    uint num = *(uint*) ((byte*) nnPtr + 4 + 4);
    if ((int) num != 0)
      Module1.bqn(num);
    Module1.delete((void*) _Newnode);
  }

  internal static unsafe void cde(std.ng* a, std.nn* _Pnode) => Module1.delete((void*) _Pnode);

  internal static unsafe std.mm* dji(std.mm* a, std.mm* _Right)
  {
    Module1.bue((std.np*) a, (std.np*) _Right);
    return a;
  }

  internal static unsafe std.ml* cdf(std.ml* a)
  {
    Module1.cdj((std.nw*) a);
    return a;
  }

  internal static unsafe std.mv* djk(std.mv* a, std.mv* _Right)
  {
    Module1.bux((std.ny*) a, (std.ny*) _Right);
    return a;
  }

  internal static unsafe void cdg(std.nz* a, std.mm* _Ptr, std.mm* _Val)
  {
    if (_Ptr == null)
      return;
    *(int*) _Ptr = 0;
    *(int*) ((byte*) _Ptr + 4) = 0;
    Module1.cam((std.np*) _Ptr, (std.np*) _Val);
  }

  /// <summary>
  /// Move construction. a is zeroed first; if it is a different record, it takes _Right's control
  /// word, _Right's control word is cleared, and the pointer words are swapped. Because a's pointer
  /// was just set to 0, _Right ends up with both words zero. When a and _Right are the same record,
  /// the zeroing leaves it empty.
  /// </summary>
  internal static unsafe std.np* bue(std.np* a, std.np* _Right)
  {
    *(int*) a = 0;
    *(int*) ((byte*) a + 4) = 0;
    if (a != _Right)
    {
      *(int*) ((byte*) a + 4) = *(int*) ((byte*) _Right + 4);
      *(int*) ((byte*) _Right + 4) = 0;
      std.mn* mnPtr = (std.mn*) *(int*) a;
      *(int*) a = *(int*) _Right;
      *(int*) _Right = (int) mnPtr;
    }
    return a;
  }

  internal static unsafe std.lx* cdh(std.lx* a)
  {
    Module1.cdj((std.nw*) a);
    return a;
  }

  /// <summary>
  /// The same move as bue, for std.ny records.
  /// </summary>
  internal static unsafe std.ny* bux(std.ny* a, std.ny* _Right)
  {
    *(int*) a = 0;
    *(int*) ((byte*) a + 4) = 0;
    if (a != _Right)
    {
      *(int*) ((byte*) a + 4) = *(int*) ((byte*) _Right + 4);
      *(int*) ((byte*) _Right + 4) = 0;
      std.mw* mwPtr = (std.mw*) *(int*) a;
      *(int*) a = *(int*) _Right;
      *(int*) _Right = (int) mwPtr;
    }
    return a;
  }

  /// <summary>
  /// Swaps both words of two records. The check on the same address returns early; cdl below does
  /// the same swap without that check.
  /// </summary>
  internal static unsafe void cdi(std.np* a, std.np* _Right)
  {
    if (a == _Right)
      return;
    std._Ref_count_base* refCountBase = (std._Ref_count_base*) *(int*) ((byte*) a + 4);
    *(int*) ((byte*) a + 4) = *(int*) ((byte*) _Right + 4);
    *(int*) ((byte*) _Right + 4) = (int) refCountBase;
    std.mn* mnPtr = (std.mn*) *(int*) a;
    *(int*) a = *(int*) _Right;
    *(int*) _Right = (int) mnPtr;
  }

  internal static unsafe void cdk(std.ny* a, std.ny* _Right)
  {
    if (a == _Right)
      return;
    std._Ref_count_base* refCountBase = (std._Ref_count_base*) *(int*) ((byte*) a + 4);
    *(int*) ((byte*) a + 4) = *(int*) ((byte*) _Right + 4);
    *(int*) ((byte*) _Right + 4) = (int) refCountBase;
    std.mw* mwPtr = (std.mw*) *(int*) a;
    *(int*) a = *(int*) _Right;
    *(int*) _Right = (int) mwPtr;
  }

  internal static unsafe void cdl(std.np* a, std.np* _Right)
  {
    std._Ref_count_base* refCountBase = (std._Ref_count_base*) *(int*) ((byte*) a + 4);
    *(int*) ((byte*) a + 4) = *(int*) ((byte*) _Right + 4);
    *(int*) ((byte*) _Right + 4) = (int) refCountBase;
    std.mn* mnPtr = (std.mn*) *(int*) a;
    *(int*) a = *(int*) _Right;
    *(int*) _Right = (int) mnPtr;
  }

  internal static unsafe int* cdm(int* _Arg) => _Arg;

  internal static unsafe std.mm* cdn(std.mm* _Arg) => _Arg;

  internal static unsafe std.mv* cdp(std.mv* _Arg) => _Arg;

  /// <summary>
  /// Copies the leading integer of _V0, then move-constructs the record at +4 through bux. A throw
  /// from bux sends control to the finally block's delete.
  /// </summary>
  internal static unsafe void cdq(std.ou* a, std.mu* _Ptr, std.me* _V0)
  {
    std.mu* muPtr = _Ptr;
    bool flag = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*) _Ptr = *(int*) _V0;
        Module1.bux((std.ny*) ((byte*) _Ptr + 4), (std.ny*) ((byte*) _V0 + 4));
        flag = true;
      }
      else
        flag = true;
    }
    finally
    {
      if (!flag)
        Module1.delete((void*) muPtr, (void*) _Ptr);
    }
  }

  internal static unsafe std.mu* cdr(std.mu* _Arg) => _Arg;

  internal static unsafe std.ml* cdu(std.ml* _Arg) => _Arg;

  internal static unsafe void cdv(std.nz* a, std.mm* _Ptr, std.mm* _V0)
  {
    std.mm* mmPtr = _Ptr;
    bool flag = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*) _Ptr = 0;
        *(int*) ((byte*) _Ptr + 4) = 0;
        Module1.cam((std.np*) _Ptr, (std.np*) _V0);
        flag = true;
      }
      else
        flag = true;
    }
    finally
    {
      if (!flag)
        Module1.delete((void*) mmPtr, (void*) _Ptr);
    }
  }

  internal static unsafe void cdw(std.ov* a, std.ol** _Ptr) {}

  internal static unsafe void cdx(std.ox* a, std.nk** _Ptr) {}

  internal static unsafe void cdy(std.oy* a, std.nn** _Ptr) {}

  /// <summary>
  /// Ignores its argument and always returns null.
  /// </summary>
  internal static unsafe std.mm* cdz(std.mm* pointer) => (std.mm*) null;

  internal static unsafe void ceb(std.ov* a, std.ow* _Ptr) {}

  internal static unsafe void cec(std.ox* a, std.mq* _Ptr)
  {
    uint num = *(uint*) ((byte*) _Ptr + 4 + 4);
    if ((int) num == 0)
      return;
    Module1.bqn(num);
  }

  internal static unsafe void ced(std.oy* a, std.mu* _Ptr)
  {
    uint num = *(uint*) ((byte*) _Ptr + 4 + 4);
    if ((int) num == 0)
      return;
    Module1.bqn(num);
  }

  /// <summary>
  /// For an 8-byte record the control word is at +4, unlike the +8 offset used for std.mq and
  /// std.mu.
  /// </summary>
  internal static unsafe void cee(std.ob* a, std.mm* _Ptr)
  {
    uint num = *(uint*) ((byte*) _Ptr + 4);
    if ((int) num == 0)
      return;
    Module1.bqn(num);
  }

  internal static unsafe void cef(std.ox* a, std.nk** _Ptr, std.nk** _V0)
  {
    std.nk** nkPtr = _Ptr;
    bool flag = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*) _Ptr = *(int*) _V0;
        flag = true;
      }
      else
        flag = true;
    }
    finally
    {
      if (!flag)
        Module1.delete((void*) nkPtr, (void*) _Ptr);
    }
  }

  internal static unsafe void ceg(std.oy* a, std.nn** _Ptr, std.nn** _V0)
  {
    std.nn** nnPtr = _Ptr;
    bool flag = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*) _Ptr = *(int*) _V0;
        flag = true;
      }
      else
        flag = true;
    }
    finally
    {
      if (!flag)
        Module1.delete((void*) nnPtr, (void*) _Ptr);
    }
  }

  internal static unsafe std.np* ceh(std.np* _Arg) => _Arg;

  internal static unsafe std.ny* cei(std.ny* _Arg) => _Arg;

  internal static unsafe void cej(std.mn** _Left, std.mn** _Right)
  {
    std.mn* mnPtr = (std.mn*) *(int*) _Left;
    *(int*) _Left = *(int*) _Right;
    *(int*) _Right = (int) mnPtr;
  }

  /// <summary>
  /// Bit 0 of flags decides whether the memory itself is freed after destruction. The pointer is
  /// returned either way.
  /// </summary>
  internal static unsafe void* cek(std.mw* a, uint flags)
  {
    Module1.cex(a);
    if (((int) flags & 1) != 0)
      Module1.delete((void*) a);
    return (void*) a;
  }

  /// <summary>
  /// Releases the control block at offset 8 first, then frees the memory only when bit 0 of flags is
  /// set.
  /// </summary>
  internal static unsafe void* cel(std.mq* a, uint flags)
  {
    uint num = *(uint*) ((byte*) a + 4 + 4);
    if ((int) num != 0)
      Module1.bqn(num);
    if (((int) flags & 1) != 0)
      Module1.delete((void*) a);
    return (void*) a;
  }

  /// <summary>
  /// The same as cel for std.mu: the control word at +8 goes to bqn if it is nonzero, and bit 0 of
  /// flags decides whether delete runs.
  /// </summary>
  internal static unsafe void* cem(std.mu* a, uint flags)
  {
    uint num = *(uint*) ((byte*) a + 4 + 4);
    if ((int) num != 0)
      Module1.bqn(num);
    if (((int) flags & 1) != 0)
      Module1.delete((void*) a);
    return (void*) a;
  }

  internal static unsafe void cen(std.mq* a)
  {
    uint num = *(uint*) ((byte*) a + 4 + 4);
    if ((int) num == 0)
      return;
    Module1.bqn(num);
  }

  internal static unsafe void ceo(std.mu* a)
  {
    uint num = *(uint*) ((byte*) a + 4 + 4);
    if ((int) num == 0)
      return;
    Module1.bqn(num);
  }

  internal static unsafe uint cep(std.mk* a) => 153391689;

  internal static unsafe void ceq(std.mw* a) => Module1.cex(a);

  /// <summary>
  /// The word at +12 of a holds an owned std.mw pointer. When it is nonzero, cex runs on the object
  /// before its memory is deleted; when it is null, nothing happens.
  /// </summary>
  internal static unsafe void ces(std.pp* a)
  {
    std.mw* mwPtr = (std.mw*) *(int*) ((byte*) a + 12);
    if (mwPtr == null)
      return;
    Module1.cex(mwPtr);
    Module1.delete((void*) mwPtr);
  }

  internal static unsafe uint cew(std.ou* a) => 153391689;

  internal static unsafe uint cey(std.oy* _Al) => 153391689;

  internal static unsafe uint cez(std.oy* a) => 153391689;

  /// <summary>
  /// The same release-then-store order as cbx, for std.mv.
  /// </summary>
  internal static unsafe void cfa(std.mv* a, std.mw* _Px, std._Ref_count_base* _Rx)
  {
    uint num = *(uint*) ((byte*) a + 4);
    if ((int) num != 0)
      Module1.bqn(num);
    *(int*) ((byte*) a + 4) = (int) _Rx;
    *(int*) a = (int) _Px;
  }

  internal static unsafe void cfb(std.oy* _Al, std.mu* _Ptr, std.me* _V0)
  {
    std.mu* muPtr = _Ptr;
    bool flag = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*) _Ptr = *(int*) _V0;
        Module1.bux((std.ny*) ((byte*) _Ptr + 4), (std.ny*) ((byte*) _V0 + 4));
        flag = true;
      }
      else
        flag = true;
    }
    finally
    {
      if (!flag)
        Module1.delete((void*) muPtr, (void*) _Ptr);
    }
  }

  /// <summary>
  /// Returns _Node unchanged; the third argument is not used.
  /// </summary>
  internal static unsafe std.nn* cfc(std.mk* a, std.nn* _Node, std.mu* __unnamed001) => _Node;

  internal static unsafe std.ml* cfd(std.ml* _Arg) => _Arg;

  /// <summary>
  /// Move-constructs the record at _Ptr from _V0 through bue, so _V0 is left empty. A null _Ptr is
  /// skipped.
  /// </summary>
  internal static unsafe void cfe(std.ob* a, std.mm* _Ptr, std.mm* _V0)
  {
    std.mm* mmPtr = _Ptr;
    bool flag = false;
    try
    {
      if (_Ptr != null)
      {
        Module1.bue((std.np*) _Ptr, (std.np*) _V0);
        flag = true;
      }
      else
        flag = true;
    }
    finally
    {
      if (!flag)
        Module1.delete((void*) mmPtr, (void*) _Ptr);
    }
  }

  internal static unsafe void cff(std.nz* _Al, std.mm* _Ptr)
  {
    uint num = *(uint*) ((byte*) _Ptr + 4);
    if ((int) num == 0)
      return;
    Module1.bqn(num);
  }

  internal static unsafe std.mn** cfg(std.mn** _Arg) => _Arg;

  internal static unsafe void cfh(std.oy* a, std.mu* _Ptr, std.me* _V0)
  {
    std.mu* muPtr = _Ptr;
    bool flag = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*) _Ptr = *(int*) _V0;
        Module1.bux((std.ny*) ((byte*) _Ptr + 4), (std.ny*) ((byte*) _V0 + 4));
        flag = true;
      }
      else
        flag = true;
    }
    finally
    {
      if (!flag)
        Module1.delete((void*) muPtr, (void*) _Ptr);
    }
  }

  internal static unsafe void cfi(std.nz* _Al, std.mm* _Ptr, std.mm* _V0)
  {
    std.mm* mmPtr = _Ptr;
    bool flag = false;
    try
    {
      if (_Ptr != null)
      {
        Module1.bue((std.np*) _Ptr, (std.np*) _V0);
        flag = true;
      }
      else
        flag = true;
    }
    finally
    {
      if (!flag)
        Module1.delete((void*) mmPtr, (void*) _Ptr);
    }
  }

  internal static unsafe void cfj(std.nz* a, std.mm* _Ptr)
  {
    uint num = *(uint*) ((byte*) _Ptr + 4);
    if ((int) num == 0)
      return;
    Module1.bqn(num);
  }

  /// <summary>
  /// The control block for this 8-byte element is at +4. Bit 0 of flags again controls freeing.
  /// </summary>
  internal static unsafe void* cfk(std.mm* a, uint flags)
  {
    uint num = *(uint*) ((byte*) a + 4);
    if ((int) num != 0)
      Module1.bqn(num);
    if (((int) flags & 1) != 0)
      Module1.delete((void*) a);
    return (void*) a;
  }

  internal static unsafe std.mu* cfl(std.mu* a, std.me* _Right, void** __unnamed001)
  {
    *(int*) a = *(int*) _Right;
    Module1.bux((std.ny*) ((byte*) a + 4), (std.ny*) ((byte*) _Right + 4));
    return a;
  }

  internal static unsafe void cfm(std.nz* a, std.mm* _Ptr, std.mm* _V0)
  {
    std.mm* mmPtr = _Ptr;
    bool flag = false;
    try
    {
      if (_Ptr != null)
      {
        Module1.bue((std.np*) _Ptr, (std.np*) _V0);
        flag = true;
      }
      else
        flag = true;
    }
    finally
    {
      if (!flag)
        Module1.delete((void*) mmPtr, (void*) _Ptr);
    }
  }

  /// <summary>
  /// Stores _Value into *_Counter as a plain write.
  /// </summary>
  internal static unsafe void cfq(uint* _Counter, uint _Value) => *(int*) _Counter = (int) _Value;

  /// <summary>
  /// Subtracts 110 from the raw byte, so a raw 50 gives -60 and a raw 110 gives 0.
  /// </summary>
  internal static SByte cfr(SByte rawValue) => (SByte) ((int) rawValue - 110);

  /// <summary>
  /// Inputs 0 to 6 each map to a fixed value, and each value is roughly double the one before. Any
  /// input of 7 or more falls through to the default of 18.1.
  /// </summary>
  internal static Single cfs(byte rxqual)
  {
    int num = (int) rxqual;
    switch (num)
    {
      case 0:
        return 0.14f;
      case 1:
        return 0.28f;
      case 2:
        return 0.57f;
      case 3:
        return 1.13f;
      case 4:
        return 2.26f;
      case 5:
        return 4.53f;
      case 6:
        return 9.05f;
      default:
        return 18.1f;
    }
  }

  /// <summary>
  /// Counts the bytes before the terminating zero and passes that length to axk. For example, "abc"
  /// gives 3, and a string whose first byte is zero gives 0 without entering the loop.
  /// </summary>
  internal static unsafe std.am* bjv(std.am* a, sbyte* _Ptr)
  {
    uint num;
    if (*_Ptr == (sbyte) 0)
    {
      num = 0U;
    }
    else
    {
      sbyte* sbytePtr = _Ptr;
      do
      {
        ++sbytePtr;
      }
      while ((int) *sbytePtr != 0);
      num = (uint) (int) (sbytePtr - _Ptr);
    }
    return Module1.axk(a, (sbyte*) _Ptr, num);
  }

  /// <summary>
  /// a and _Right are laid out with the length at +16 and the capacity at +20. A capacity below 16
  /// means the characters sit in the object itself, so length + 1 bytes (including the terminator)
  /// are copied with memmove. Otherwise only the buffer pointer at +0 is taken, and _Right's
  /// pointer word is cleared so the buffer is not held by both objects.
  /// </summary>
  internal static unsafe void cfw(std.am* a, std.am* _Right)
  {
    if ((uint) *(int*) ((byte*) _Right + 20) < 16U)
    {
      uint num = (uint) *(int*) ((byte*) _Right + 16) + 1U;
      if ((int) num != 0)
        Module1.memmove((void*) a, (void*) _Right, num);
    }
    else
    {
      sbyte** numPtr = (sbyte**)a;
      bool flag = false;
      try
      {
        if (a != null)
        {
          *(int*) a = *(int*) _Right;
          flag = true;
        }
        else
          flag = true;
      }
      finally
      {
        if (!flag)
          Module1.delete((void*) numPtr, (void*) a);
      }
      *(int*) _Right = 0;
    }
    *(int*) ((byte*) a + 16) = *(int*) ((byte*) _Right + 16);
    *(int*) ((byte*) a + 20) = *(int*) ((byte*) _Right + 20);
    Module1.azt(_Right, false, 0U);
  }

  internal static unsafe std.am* cfx(std.am* _Arg) => _Arg;

  /// <summary>
  /// Zeroes a's length and capacity and calls azt on a before cfw moves _Right in. cfw's branch is
  /// chosen by _Right's capacity.
  /// </summary>
  internal static unsafe std.am* djd(std.am* a, std.am* _Right)
  {
    *(int*) ((byte*) a + 16) = 0;
    *(int*) ((byte*) a + 20) = 0;
    Module1.azt(a, false, 0U);
    Module1.cfw(a, _Right);
    return a;
  }

  /// <summary>
  /// Compares the first words as unsigned integers. 0xFFFFFFFF is therefore not less than 1, where
  /// a signed comparison would treat it as -1 and find it smaller.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool cfy(CellPointer* a, CellPointer* rhs)
  {
    return (byte) ((uint) *(int*) a < (uint) *(int*) rhs ? 1 : 0) != (byte) 0;
  }

  /// <summary>
  /// Five 16-bit fields from +0 to +8 are zeroed, and then the byte at +10 is set to 4. That write
  /// comes after the 16-bit store at +8 and does not overlap it.
  /// </summary>
  internal static unsafe CellInformation* cfz(CellInformation* a)
  {
    *(short*) a = (short) 0;
    *(short*) ((byte*) a + 2) = (short) 0;
    *(short*) ((byte*) a + 4) = (short) 0;
    *(short*) ((byte*) a + 6) = (short) 0;
    *(short*) ((byte*) a + 8) = (short) 0;
    *(sbyte*) ((byte*) a + 8 + 2) = (sbyte) 4;
    return a;
  }

  /// <summary>
  /// Clears the single byte at +16 of the context.
  /// </summary>
  internal static unsafe void cgk(MtrContext* a) => *(sbyte*) ((byte*) a + 16) = (SByte) 0;

  /// <summary>
  /// Passes the embedded std.mh that starts at +8 of the context to bwt.
  /// </summary>
  internal static unsafe void cgl(MtrContext* a) => Module1.bwt((std.mh*) ((byte*) a + 8));

  /// <summary>
  /// Both words are zeroed before che is called. che's result is then stored as the first word,
  /// while the second word stays 0.
  /// </summary>
  internal static unsafe std.mf* cgm(std.mf* a)
  {
    *(int*) a = 0;
    *(int*) ((byte*) a + 4) = 0;
    *(int*) a = (int) Module1.che((std.nh*) a);
    return a;
  }

  internal static unsafe std.ow* cgp(std.ok* a) => (std.ow*) (*(int*) a + 16);

  /// <summary>
  /// The same setup as cgm; _Parg and _Al are not used.
  /// </summary>
  internal static unsafe std.mh* cgq(std.mh* a, std.py* _Parg, std.pz* _Al)
  {
    *(int*) a = 0;
    *(int*) ((byte*) a + 4) = 0;
    *(int*) a = (int) Module1.che((std.nh*) a);
    return a;
  }

  /// <summary>
  /// Stores cgy's result for _Keyval into the iterator slot b and returns b.
  /// </summary>
  internal static unsafe std.ok* cgr(std.mh* a, std.ok* b, CellPointer* _Keyval)
  {
    *(int*) b = (int) Module1.cgy(a, _Keyval);
    return b;
  }

  /// <summary>
  /// A node's key starts 16 bytes into the node, the same offset that cgp and cgw use for the
  /// node's value.
  /// </summary>
  internal static unsafe CellPointer* cgs(std.mh* a, std.ol* _Pnode)
  {
    return (CellPointer*) ((byte*) _Pnode + 16);
  }

  /// <summary>
  /// The same unsigned comparison of first words as cfy; the ordering object a is not read.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool cgt(std.py* a, CellPointer* _Left, CellPointer* _Right)
  {
    return (byte) ((uint) *(int*) _Left < (uint) *(int*) _Right ? 1 : 0) != (byte) 0;
  }

  internal static unsafe std.py* cgu(std.nb* a, std.py* b) => b;

  internal static unsafe std.pz* cgv(std.pz* a) => a;

  /// <summary>
  /// Dereferences the iterator to get its node and returns the address 16 bytes into that node.
  /// </summary>
  internal static unsafe std.ow* cgw(std.ok* a) => (std.ow*) (*(int*) a + 16);

  internal static unsafe std.ow* cgx(std.ow* _Val) => _Val;
}
