/*
 * Low-level helpers that build, move, release and size fixed-layout records and tree nodes through
 * raw pointers, plus a few entry points that take a decoded message out of a log record and pass
 * it to status or context updaters. Records are read and written as 32-bit int words at fixed
 * offsets, and addresses are stored in those words as int, so every layout assumes 4-byte
 * pointers. The node allocators share one pattern: a zero count gives null, a count within the
 * size limit is multiplied by the node size and passed to @new, and anything else falls through to
 * dhc. Tree nodes hold node pointers at offsets 0 and 8, marker bytes at 12 and 13, and their
 * stored value from offset 16. Reference-holding pairs keep a second word that is passed to bqn
 * before it is dropped or replaced.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Reinterprets the value pointer as a CellPointer without reading it; self is ignored, the
    /// same as in chk below.
    /// </summary>
    internal static unsafe norrira.mtr.decoder.CellPointer* cgz(std.mh* self, std.ow* _Val)
    {
        return (norrira.mtr.decoder.CellPointer*)_Val;
    }

    /// <summary>
    /// Both words are zeroed first so che works on an empty object. che's result then becomes the
    /// first word while the second word stays 0. chc, chd and the ckj-based initialisers further
    /// down use the same order.
    /// </summary>
    internal static unsafe std.nb* cha(std.nb* self, std.py* unused, std.pz* _Al)
    {
        *(int*)self = 0;
        *((int*)self + 1) = 0;
        *(int*)self = che((std.nh*)self);
        return self;
    }

    /// <summary>
    /// Treats the first word of self as an address and returns the location 16 bytes past it, the
    /// offset where nodes keep their value (see chj and cjh).
    /// </summary>
    internal static unsafe std.ow* chb(std.lv* self)
    {
        return (std.ow*)(*(int*)self + 16);
    }

    internal static unsafe std.ne* chc(std.ne* self, std.pz* _Al)
    {
        *(int*)self = 0;
        *((int*)self + 1) = 0;
        *(int*)self = che((std.nh*)self);
        return self;
    }

    internal static unsafe std.nh* chd(std.nh* self, std.pz* unused)
    {
        *(int*)self = 0;
        *((int*)self + 1) = 0;
        *(int*)self = che(self);
        return self;
    }

    /// <summary>
    /// Clears both words without calling che, so the result refers to no allocated object.
    /// </summary>
    internal static unsafe std.os* chf(std.os* self)
    {
        *(int*)self = 0;
        *((int*)self + 1) = 0;
        return self;
    }

    internal static unsafe std.ol* chg(std.oq* self, uint _Count)
    {
        void* result = null;
        if (_Count != 0)
        {
            if (_Count <= 134217727)
            {
                result = @new(_Count * 32);
            }
            // Reached both when the count is over the limit and when @new returns null.
            if (result == null)
            {
                dhc();
                return null;
            }
        }
        return (std.ol*)result;
    }

    /// <summary>
    /// Same allocation rule as chg for 32-byte nodes; only the owner type differs.
    /// </summary>
    internal static unsafe std.ol* chh(std.ov* self, uint _Count)
    {
        void* result = null;
        if (_Count != 0)
        {
            if (_Count <= 134217727)
            {
                result = @new(_Count * 32);
            }
            if (result == null)
            {
                dhc();
                return null;
            }
        }
        return (std.ol*)result;
    }

    /// <summary>
    /// chq builds a node from _Val, then chr receives both the node and the address of its value
    /// area at offset 16. The outcome is written into result, which is also returned.
    /// </summary>
    internal static unsafe std.ok* chj(std.mh* self, std.ok* result, std.lv _Where, std.qb* _Val)
    {
        std.ol* node = chq((std.ne*)self, _Val);
        chr(self, result, _Where, (std.ow*)((byte*)node + 16), node);
        return result;
    }

    internal static unsafe norrira.mtr.decoder.CellPointer* chk(std.ow* _Val)
    {
        return (norrira.mtr.decoder.CellPointer*)_Val;
    }

    /// <summary>
    /// Copies one word from _V0 into the slot at _Ptr when _Ptr is non-null. The flag is set only
    /// after the copy, so the finally block calls delete on the target only when the copy did not
    /// complete.
    /// </summary>
    internal static unsafe void chl(std.oq* self, std.ol** _Ptr, std.ol** _V0)
    {
        var pp = _Ptr;
        var flag = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_V0;
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(pp, _Ptr);
            }
        }
    }

    /// <summary>
    /// Static form of the 32-byte allocator with the same limit; the second argument is not read.
    /// </summary>
    internal static unsafe std.ol* chm(uint _Count, std.ol* unused)
    {
        void* result = null;
        if (_Count != 0)
        {
            if (_Count <= 134217727)
            {
                result = @new(_Count * 32);
            }
            if (result == null)
            {
                dhc();
                return null;
            }
        }
        return (std.ol*)result;
    }

    /// <summary>
    /// Returns its argument unchanged, as do the other one-argument pointer functions here such as
    /// cho, chp and chs.
    /// </summary>
    internal static unsafe norrira.mtr.decoder.CellPointer* chn(norrira.mtr.decoder.CellPointer* _Arg)
    {
        return _Arg;
    }

    internal static unsafe norrira.mtr.decoder.CellInformation* cho(norrira.mtr.decoder.CellInformation* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.qb* chp(std.qb* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ol** chs(std.ol** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same guarded single-word copy as chl.
    /// </summary>
    internal static unsafe void cht(std.ov* _Al, std.ol** _Ptr, std.ol** _V0)
    {
        var pp = _Ptr;
        var flag = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_V0;
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(pp, _Ptr);
            }
        }
    }

    /// <summary>
    /// Returns the second word of self, the word that the initialisers above leave at 0.
    /// </summary>
    internal static unsafe uint chu(std.mh* self)
    {
        return (uint)(*((int*)self + 1));
    }

    /// <summary>
    /// Frees the node with delete only; nothing inside it is released first, unlike cmg.
    /// </summary>
    internal static unsafe void chv(std.mh* self, std.ol* _Newnode)
    {
        delete(_Newnode);
    }

    internal static unsafe void chx(std.ne* self, std.ol* _Pnode)
    {
        delete(_Pnode);
    }

    /// <summary>
    /// Clears only the first word.
    /// </summary>
    internal static unsafe std.lv* bzs(std.lv* self)
    {
        *(int*)self = 0;
        return self;
    }

    internal static unsafe std.lv* chy(std.lv* self)
    {
        chz((std.pd*)self);
        return self;
    }

    internal static unsafe std.pd* cad(std.pd* self)
    {
        *(int*)self = 0;
        return self;
    }

    internal static unsafe std.ow* cib(std.ow* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void cie(std.ov* self, std.ol** _Ptr, std.ol** _V0)
    {
        var pp = _Ptr;
        var flag = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_V0;
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(pp, _Ptr);
            }
        }
    }

    /// <summary>
    /// Returns the same 134217727 limit that the 32-byte allocators check; cih, cii and cij return
    /// it too.
    /// </summary>
    internal static unsafe uint cif(std.mh* self)
    {
        return 134217727u;
    }

    internal static unsafe std.ok* cig(std.ok* self)
    {
        chz((std.pd*)self);
        return self;
    }

    internal static unsafe uint cih(std.oq* self)
    {
        return 134217727u;
    }

    internal static unsafe uint cii(std.ov* _Al)
    {
        return 134217727u;
    }

    internal static unsafe uint cij(std.ov* self)
    {
        return 134217727u;
    }

    /// <summary>
    /// Returns _Node unchanged; the third argument is not read.
    /// </summary>
    internal static unsafe std.ol* cil(std.mh* self, std.ol* _Node, std.ow* unused)
    {
        return _Node;
    }

    internal static unsafe std.ok* cip(std.ok* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ok* ciq(std.ok* _Arg)
    {
        return _Arg;
    }

    internal static unsafe norrira.mtr.decoder.CellPointer* cis(norrira.mtr.decoder.CellPointer* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Reads the word at offset 8 and passes it to bqn only when it is non-zero, so an empty pair
    /// is left alone. ciy, clf, cmc, cnh and cnn repeat this step for their own types.
    /// </summary>
    internal static unsafe void cix(std.mc* self)
    {
        var num = (uint)(*((int*)self + 2));
        if (num != 0)
        {
            bqn(num);
        }
    }

    internal static unsafe void ciy(std.md* self)
    {
        var num = (uint)(*((int*)self + 2));
        if (num != 0)
        {
            bqn(num);
        }
    }

    /// <summary>
    /// Fetches the container for log with dhk and returns what extractDecodedMessageFromContainer
    /// makes of it; cjb and cqh repeat this two-step lookup inline.
    /// </summary>
    internal static unsafe NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage extractDecodedMessageFromMsg(NORRIRA.Empsl.Runtime.Log* log)
    {
        var container = dhk(log);
        return extractDecodedMessageFromContainer(container);
    }

    /// <summary>
    /// Writes a two-byte result: byte 0 holds the value and byte 1 a code. The defaults are 0 and
    /// 4; only when ieSqi.Valid equals exactly 1 are they replaced by SqiValue and 2, so any other
    /// Valid value keeps the defaults. SqiValue is cast to sbyte, so only its low byte is kept.
    /// </summary>
    internal static unsafe NORRIRA.Empsl.Runtime.ar* ciz(NORRIRA.Empsl.Runtime.ar* self, NORRIRA.Decoder.Messages.Mtr.IeMtrSpeechQualityIndex ieSqi)
    {
        *(sbyte*)self = 0;
        *((sbyte*)self + 1) = 4;
        if (ieSqi.Valid == 1)
        {
            *(sbyte*)self = (sbyte)ieSqi.SqiValue;
            *((sbyte*)self + 1) = 2;
        }
        return self;
    }

    /// <summary>
    /// Decodes msg in the same way as extractDecodedMessageFromMsg and returns cja's answer for
    /// that message and pStatus; pContext is accepted but not passed on.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cjb(NORRIRA.Empsl.Runtime.Log* msg, StatusUpdaterInterface* pStatus, ContextUpdaterInterface* pContext)
    {
        var decodedMessage = extractDecodedMessageFromContainer(dhk(msg));
        return cja(decodedMessage, pStatus);
    }

    /// <summary>
    /// Clears both words.
    /// </summary>
    internal static unsafe std.mo* bsh(std.mo* self)
    {
        *(int*)self = 0;
        *((int*)self + 1) = 0;
        return self;
    }

    internal static unsafe std.mp* cjf(std.mp* self)
    {
        *(int*)self = 0;
        *((int*)self + 1) = 0;
        *(int*)self = ckj((std.om*)self);
        return self;
    }

    /// <summary>
    /// Stores cjr's result for _Keyval in the first word of result and returns result.
    /// </summary>
    internal static unsafe std.mj* cjg(std.mi* self, std.mj* result, int* _Keyval)
    {
        *(int*)result = cjr(self, _Keyval);
        return result;
    }

    /// <summary>
    /// The key sits at offset 16 of a node, the start of its value area.
    /// </summary>
    internal static unsafe int* cjh(std.mi* self, std.nk* _Pnode)
    {
        return (int*)((byte*)_Pnode + 16);
    }

    /// <summary>
    /// Returns result without writing to it.
    /// </summary>
    internal static unsafe std.ni* cji(std.nc* self, std.ni* result)
    {
        return result;
    }

    /// <summary>
    /// Exchanges both words of the two objects, second word first. No same-object check is needed,
    /// because swapping an object with itself leaves it unchanged.
    /// </summary>
    internal static unsafe void cjj(std.mo* self, std.mo* _Other)
    {
        var item = *((int*)self + 1);
        *((int*)self + 1) = *((int*)_Other + 1);
        *((int*)_Other + 1) = item;
        var item2 = *(int*)self;
        *(int*)self = *(int*)_Other;
        *(int*)_Other = item2;
    }

    internal static unsafe std.mr* cjk(std.mr* self, std.ni* _Parg, std.nt* _Al)
    {
        *(int*)self = 0;
        *((int*)self + 1) = 0;
        *(int*)self = ckj((std.om*)self);
        return self;
    }

    internal static unsafe std.nt* cjm(std.nt* self)
    {
        return self;
    }

    /// <summary>
    /// Treats the first word as an address and frees it with delete; the second word is not
    /// touched.
    /// </summary>
    internal static unsafe void cjo(std.oi* self)
    {
        delete((void*)*(int*)self);
    }

    internal static unsafe void cjq(std.oj* self)
    {
        delete((void*)*(int*)self);
    }

    internal static unsafe int* cjs(std.mi* self, std.mq* _Val)
    {
        return (int*)_Val;
    }

    /// <summary>
    /// Same two-word exchange as cjj.
    /// </summary>
    internal static unsafe void cjt(std.nq* self, std.nq* _Right)
    {
        var item = *((int*)self + 1);
        *((int*)self + 1) = *((int*)_Right + 1);
        *((int*)_Right + 1) = item;
        var item2 = *(int*)self;
        *(int*)self = *(int*)_Right;
        *(int*)_Right = item2;
    }

    internal static unsafe std.oi* cjv(std.oi* self, std.ni* unused, std.nt* _Al)
    {
        *(int*)self = 0;
        *((int*)self + 1) = 0;
        *(int*)self = ckj((std.om*)self);
        return self;
    }

    internal static unsafe void cjw(std.om* self)
    {
        delete((void*)*(int*)self);
    }

    internal static unsafe std.oj* cjy(std.oj* self, std.nt* _Al)
    {
        *(int*)self = 0;
        *((int*)self + 1) = 0;
        *(int*)self = ckj((std.om*)self);
        return self;
    }

    /// <summary>
    /// Frees the node with delete only.
    /// </summary>
    internal static unsafe void cjz(std.om* self, std.nu* _Pnode)
    {
        delete(_Pnode);
    }

    internal static unsafe std.om* ckb(std.om* self, std.nt* unused)
    {
        *(int*)self = 0;
        *((int*)self + 1) = 0;
        *(int*)self = ckj(self);
        return self;
    }

    internal static unsafe std.oz* ckc(std.om* self, std.oz* result)
    {
        return result;
    }

    /// <summary>
    /// _Count is ignored; the block is freed with delete.
    /// </summary>
    internal static unsafe void ckd(std.oz* self, std.nu* _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Frees a whole subtree. The loop runs until it meets a node whose byte at offset 13 is
    /// non-zero. For each node it first recurses into the node at offset 8, then steps to the node
    /// at offset 0, releases the value's reference word through bqn, and deletes the node. Example:
    /// node A whose offset-0 node is B, and B's offset-0 node carries the marker. The method frees
    /// A's offset-8 subtree, then A, then B's offset-8 subtree, then B, and stops at the marker.
    /// </summary>
    internal static unsafe void cke(std.mr* self, std.nu* _Rootnode)
    {
        var ptr = _Rootnode;
        while (*((sbyte*)ptr + 13) == 0)
        {
            // The offset-8 branch is handled by recursion, while the offset-0 branch is walked by
            // the loop, so the recursion depth follows only offset-8 branches.
            cke(self, (std.nu*)*(int*)((byte*)ptr + 8));
            ptr = (std.nu*)*(int*)ptr;
            // Offset 24 is 16 for the value area plus 8 for the pair's second word, the word bqn
            // takes.
            var num = (uint)(*(int*)((byte*)_Rootnode + 16 + 8));
            if (num != 0)
            {
                bqn(num);
            }
            delete(_Rootnode);
            _Rootnode = ptr;
        }
    }

    /// <summary>
    /// Returns the address of the word at offset 8 inside the node that the first word of self
    /// points to; ckh does the same for offset 4.
    /// </summary>
    internal static unsafe std.nu** ckg(std.mr* self)
    {
        return (std.nu**)(*(int*)self + 8);
    }

    internal static unsafe std.nu** ckh(std.mr* self)
    {
        return (std.nu**)(*(int*)self + 4);
    }

    internal static unsafe std.oz* ckk(std.oz* self)
    {
        return self;
    }

    internal static unsafe void ckl(std.pe* self, std.nu* _Ptr, uint unused)
    {
        delete(_Ptr);
    }

    internal static unsafe std.nv* ckm(std.nv* self)
    {
        *(int*)self = 0;
        *((int*)self + 1) = 0;
        return self;
    }

    /// <summary>
    /// Returns the address of the marker byte at offset 12; cke tests the next byte, at offset 13.
    /// </summary>
    internal static unsafe sbyte* ckn(std.nu* _Pnode)
    {
        return (sbyte*)((byte*)_Pnode + 12);
    }

    /// <summary>
    /// Reads the first word of self as a node pointer.
    /// </summary>
    internal static unsafe std.nu* ckp(std.oo* self)
    {
        return (std.nu*)*(int*)self;
    }

    internal static unsafe std.nu* ckq(std.oz* self, uint _Count)
    {
        void* result = null;
        if (_Count != 0)
        {
            if (_Count <= 153391689)
            {
                result = @new(_Count * 28u);
            }
            if (result == null)
            {
                dhc();
                return null;
            }
        }
        return (std.nu*)result;
    }

    internal static unsafe std.pe* ckr(std.pe* self)
    {
        return self;
    }

    /// <summary>
    /// Same 28-byte allocation rule as ckq.
    /// </summary>
    internal static unsafe std.nu* cks(std.pe* self, uint _Count)
    {
        void* result = null;
        if (_Count != 0)
        {
            if (_Count <= 153391689)
            {
                result = @new(_Count * 28u);
            }
            if (result == null)
            {
                dhc();
                return null;
            }
        }
        return (std.nu*)result;
    }

    /// <summary>
    /// Zeroes both words before clz installs _Px, so clz starts from an empty object; cll does the
    /// same with cmu.
    /// </summary>
    internal static unsafe std.mm* ckz(std.mm* self, std.mn* _Px)
    {
        *(int*)self = 0;
        *((int*)self + 1) = 0;
        clz(self, _Px);
        return self;
    }

    internal static unsafe int* cla(std.mq* _Val)
    {
        return (int*)_Val;
    }

    /// <summary>
    /// Swaps a single word between the two slots.
    /// </summary>
    internal static unsafe void clb(std.mp** _Left, std.mp** _Right)
    {
        var item = *(int*)_Left;
        *(int*)_Left = *(int*)_Right;
        *(int*)_Right = item;
    }

    internal static unsafe std.nu** clc(std.nu** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Does nothing for the slot.
    /// </summary>
    internal static unsafe void cld(std.oz* self, std.nu** _Ptr)
    {
    }

    internal static unsafe std.mt* cle(std.mt* _Val)
    {
        return _Val;
    }

    internal static unsafe void clf(std.oz* self, std.mt* _Ptr)
    {
        var num = (uint)(*((int*)_Ptr + 2));
        if (num != 0)
        {
            bqn(num);
        }
    }

    /// <summary>
    /// Guarded single-word copy, as in chl.
    /// </summary>
    internal static unsafe void clg(std.oz* self, std.nu** _Ptr, std.nu** _V0)
    {
        var pp = _Ptr;
        var flag = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_V0;
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(pp, _Ptr);
            }
        }
    }

    /// <summary>
    /// Static form of the 28-byte allocator; the second argument is not read.
    /// </summary>
    internal static unsafe std.nu* clh(uint _Count, std.nu* unused)
    {
        void* result = null;
        if (_Count != 0)
        {
            if (_Count <= 153391689)
            {
                result = @new(_Count * 28u);
            }
            if (result == null)
            {
                dhc();
                return null;
            }
        }
        return (std.nu*)result;
    }

    /// <summary>
    /// Forwards to clj.
    /// </summary>
    internal static unsafe void cli(std.mz* self)
    {
        clj(self);
    }

    /// <summary>
    /// Returns true when the word at offset 16 holds the address of self, the state cos produces
    /// when it is given self.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool clk(std.mz* self)
    {
        return (byte)((*((int*)self + 4) == (int)(nint)self) ? 1 : 0) != 0;
    }

    internal static unsafe std.mo* cll(std.mo* self, std.mp* _Px)
    {
        *(int*)self = 0;
        *((int*)self + 1) = 0;
        cmu(self, _Px);
        return self;
    }

    internal static unsafe std.mo* clm(std.mo* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies the int key into the first word and clears the two-word part at offset 4, then can
    /// fills that part from _Val2, so can starts from an empty pair.
    /// </summary>
    internal static unsafe std.mc* cln(std.mc* self, int* _Val1, std.mo* _Val2, void** unused)
    {
        *(int*)self = *_Val1;
        var ptr = (std.mo*)((byte*)self + 4);
        *(int*)ptr = 0;
        *((int*)ptr + 1) = 0;
        can((std.nq*)ptr, (std.nq*)_Val2);
        return self;
    }

    /// <summary>
    /// Copies the key, then moves _Right's pair at offset 4 into self with buh, which leaves
    /// _Right's pair emptied.
    /// </summary>
    internal static unsafe std.mc* clo(std.mc* self, std.mc* _Right, void** unused)
    {
        *(int*)self = *(int*)_Right;
        buh((std.nq*)((byte*)self + 4), (std.nq*)((byte*)_Right + 4));
        return self;
    }

    internal static unsafe std.mc* clp(std.mc* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same as cln, but the pair is filled by cam.
    /// </summary>
    internal static unsafe std.md* clt(std.md* self, int* _Val1, std.mm* _Val2, void** unused)
    {
        *(int*)self = *_Val1;
        var pointer = (std.mm*)((byte*)self + 4);
        *(int*)pointer = 0;
        *((int*)pointer + 1) = 0;
        cam((std.np*)pointer, (std.np*)_Val2);
        return self;
    }

    /// <summary>
    /// Copies the key, then hands the pair at offset 4 to bue.
    /// </summary>
    internal static unsafe std.md* clu(std.md* self, std.md* _Right, void** unused)
    {
        *(int*)self = *(int*)_Right;
        bue((std.np*)((byte*)self + 4), (std.np*)((byte*)_Right + 4));
        return self;
    }

    internal static unsafe std.md* clv(std.md* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.mp** cma(std.mp** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Does nothing for the slot.
    /// </summary>
    internal static unsafe void cmb(std.pe* _Al, std.nu** _Ptr)
    {
    }

    internal static unsafe void cmc(std.pe* _Al, std.mt* _Ptr)
    {
        var num = (uint)(*((int*)_Ptr + 2));
        if (num != 0)
        {
            bqn(num);
        }
    }

    internal static unsafe std.nu** cmd(std.nu** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Guarded single-word copy, as in chl.
    /// </summary>
    internal static unsafe void cme(std.pe* _Al, std.nu** _Ptr, std.nu** _V0)
    {
        var pp = _Ptr;
        var flag = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_V0;
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(pp, _Ptr);
            }
        }
    }

    /// <summary>
    /// Releases the reference word at value offset 8 (node offset 24) through bqn before deleting
    /// the node, the same per-node step that cke performs.
    /// </summary>
    internal static unsafe void cmg(std.mi* self, std.nk* _Newnode)
    {
        var pointer = (byte*)_Newnode + 16;
        var num = (uint)(*(int*)(pointer + 8));
        if (num != 0)
        {
            bqn(num);
        }
        delete(_Newnode);
    }

    /// <summary>
    /// Frees the node with delete only.
    /// </summary>
    internal static unsafe void cmi(std.nf* self, std.nk* _Pnode)
    {
        delete(_Pnode);
    }

    /// <summary>
    /// Moves _Right into self with buh and returns self.
    /// </summary>
    internal static unsafe std.mo* djj(std.mo* self, std.mo* _Right)
    {
        buh((std.nq*)self, (std.nq*)_Right);
        return self;
    }

    /// <summary>
    /// Forwards to cmt, treating self as nr; cmr does the same.
    /// </summary>
    internal static unsafe std.mj* cmj(std.mj* self)
    {
        cmt((std.nr*)self);
        return self;
    }

    internal static unsafe std.qf* cml(std.qf* self)
    {
        return self;
    }

    /// <summary>
    /// Returns self without reading the second argument.
    /// </summary>
    [SpecialName]
    internal static unsafe std.qf* cml(std.qf* self, std.qf* unused)
    {
        return self;
    }

    /// <summary>
    /// Moves a two-word pair. self is cleared, takes _Right's second word while that word is
    /// zeroed, then the first words are swapped so _Right receives self's cleared 0. Example:
    /// _Right {A, R} ends with self {A, R} and _Right {0, 0}.
    /// </summary>
    internal static unsafe std.nq* buh(std.nq* self, std.nq* _Right)
    {
        *(int*)self = 0;
        *((int*)self + 1) = 0;
        if (self != _Right)
        {
            *((int*)self + 1) = *((int*)_Right + 1);
            *((int*)_Right + 1) = 0;
            var item = *(int*)self;
            *(int*)self = *(int*)_Right;
            *(int*)_Right = item;
        }
        return self;
    }

    internal static unsafe std.lw* cmr(std.lw* self)
    {
        cmt((std.nr*)self);
        return self;
    }

    /// <summary>
    /// Swaps both words unless the two pointers name the same object.
    /// </summary>
    internal static unsafe void cms(std.nq* self, std.nq* _Right)
    {
        if (self != _Right)
        {
            var item = *((int*)self + 1);
            *((int*)self + 1) = *((int*)_Right + 1);
            *((int*)_Right + 1) = item;
            var item2 = *(int*)self;
            *(int*)self = *(int*)_Right;
            *(int*)_Right = item2;
        }
    }

    internal static unsafe std.mo* cmv(std.mo* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Builds a record in place at _Ptr: the key is copied and the pair at offset 4 is moved from
    /// _V0 with buh. The finally block calls delete on _Ptr only if the flag assignment was not
    /// reached.
    /// </summary>
    internal static unsafe void cmw(std.ot* self, std.mq* _Ptr, std.mc* _V0)
    {
        var pp = _Ptr;
        var flag = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_V0;
                buh((std.nq*)((byte*)_Ptr + 4), (std.nq*)((byte*)_V0 + 4));
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(pp, _Ptr);
            }
        }
    }

    internal static unsafe std.mq* cmx(std.mq* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.mj* cna(std.mj* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Passes the current second word to bqn when it is non-zero, then stores _Rx there and _Px in
    /// the first word. The old reference is released before it is overwritten.
    /// </summary>
    internal static unsafe void cnf(std.mm* self, std.mn* _Px, std._Ref_count_base* _Rx)
    {
        var num = (uint)(*((int*)self + 1));
        if (num != 0)
        {
            bqn(num);
        }
        *((int*)self + 1) = (int)_Rx;
        *(int*)self = (int)_Px;
    }

    internal static unsafe void cng(std.pe* self, std.nu** _Ptr)
    {
    }

    /// <summary>
    /// Releases the pair word at offset 8 when it is non-zero, as cix does.
    /// </summary>
    internal static unsafe void cnh(std.pe* self, std.mt* _Ptr)
    {
        var num = (uint)(*((int*)_Ptr + 2));
        if (num != 0)
        {
            bqn(num);
        }
    }

    /// <summary>
    /// Guarded single-word copy, as in chl.
    /// </summary>
    internal static unsafe void cni(std.pe* self, std.nu** _Ptr, std.nu** _V0)
    {
        var pp = _Ptr;
        var flag = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_V0;
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(pp, _Ptr);
            }
        }
    }

    internal static unsafe std.nq* cnj(std.nq* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Releases the pair word at offset 8 as cnn does; when bit 0 of flags is set it also frees
    /// self with delete. The pointer is returned in both cases, so after a freeing call it must not
    /// be dereferenced.
    /// </summary>
    internal static unsafe void* cnl(std.mt* self, uint flags)
    {
        var num = (uint)(*((int*)self + 2));
        if (num != 0)
        {
            bqn(num);
        }
        if ((flags & 1) != 0)
        {
            delete(self);
        }
        return self;
    }

    internal static unsafe void cnn(std.mt* self)
    {
        var num = (uint)(*((int*)self + 2));
        if (num != 0)
        {
            bqn(num);
        }
    }

    /// <summary>
    /// Returns the 153391689 limit used by the 28-byte allocators; cob, cod, cof, cor, cpd, cpg and
    /// cph return the same number.
    /// </summary>
    internal static unsafe uint cno(std.mi* self)
    {
        return 153391689u;
    }

    /// <summary>
    /// Same release-then-delete as cmg.
    /// </summary>
    internal static unsafe void cnp(std.mr* self, std.nu* _Newnode)
    {
        var pointer = (byte*)_Newnode + 16;
        var num = (uint)(*(int*)(pointer + 8));
        if (num != 0)
        {
            bqn(num);
        }
        delete(_Newnode);
    }

    internal static unsafe int* cnq(std.mr* self, std.mt* _Val)
    {
        return (int*)_Val;
    }

    /// <summary>
    /// Returns the value area at offset 16 of the node.
    /// </summary>
    internal static unsafe int* cnr(std.mr* self, std.nu* _Pnode)
    {
        return (int*)((byte*)_Pnode + 16);
    }

    /// <summary>
    /// Returns result without writing to it.
    /// </summary>
    internal static unsafe std.ni* cns(std.oi* self, std.ni* result)
    {
        return result;
    }

    internal static unsafe void cnu(std.oj* self, std.nu* _Pnode)
    {
        delete(_Pnode);
    }

    /// <summary>
    /// Forwards to coe, treating self as oo; coc does the same.
    /// </summary>
    internal static unsafe std.ms* cnv(std.ms* self)
    {
        coe((std.oo*)self);
        return self;
    }

    internal static unsafe uint cob(std.ot* self)
    {
        return 153391689u;
    }

    internal static unsafe std.ly* coc(std.ly* self)
    {
        coe((std.oo*)self);
        return self;
    }

    internal static unsafe uint cod(std.ox* _Al)
    {
        return 153391689u;
    }

    internal static unsafe uint cof(std.ox* self)
    {
        return 153391689u;
    }

    /// <summary>
    /// Same release-then-store step as cnf, for mo objects.
    /// </summary>
    internal static unsafe void cog(std.mo* self, std.mp* _Px, std._Ref_count_base* _Rx)
    {
        var num = (uint)(*((int*)self + 1));
        if (num != 0)
        {
            bqn(num);
        }
        *((int*)self + 1) = (int)_Rx;
        *(int*)self = (int)_Px;
    }

    /// <summary>
    /// In-place build with a guarded delete, as in cmw.
    /// </summary>
    internal static unsafe void coh(std.ox* _Al, std.mq* _Ptr, std.mc* _V0)
    {
        var pp = _Ptr;
        var flag = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_V0;
                buh((std.nq*)((byte*)_Ptr + 4), (std.nq*)((byte*)_V0 + 4));
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(pp, _Ptr);
            }
        }
    }

    internal static unsafe std.nk* coi(std.mi* self, std.nk* _Node, std.mq* unused)
    {
        return _Node;
    }

    internal static unsafe std.mj* coj(std.mj* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Like cmw, but the pair at offset 4 is passed to bue.
    /// </summary>
    internal static unsafe void cok(std.oz* self, std.mt* _Ptr, std.md* _V0)
    {
        var pp = _Ptr;
        var flag = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_V0;
                bue((std.np*)((byte*)_Ptr + 4), (std.np*)((byte*)_V0 + 4));
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(pp, _Ptr);
            }
        }
    }

    internal static unsafe std.mt* col(std.mt* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ms* coo(std.ms* _Arg)
    {
        return _Arg;
    }

    internal static unsafe int* coq(std.mt* _Val)
    {
        return (int*)_Val;
    }

    internal static unsafe uint cor(std.mr* self)
    {
        return 153391689u;
    }

    /// <summary>
    /// Stores _Ptr in the word at offset 16, the word that clk compares with self.
    /// </summary>
    internal static unsafe void cos(std.mz* self, std.oh* _Ptr)
    {
        *((int*)self + 4) = (int)_Ptr;
    }

    /// <summary>
    /// Returns the address 4 bytes into self.
    /// </summary>
    internal static unsafe void* coy(std.qi* self)
    {
        return (byte*)self + 4;
    }

    internal static unsafe std.qj* cpa(std.qj* self)
    {
        return self;
    }

    /// <summary>
    /// Allocates 12-byte records. 357913941 * 12 = 4294967292, the largest multiple of 12 that fits
    /// in a uint, so larger counts go straight to dhc.
    /// </summary>
    internal static unsafe std.qi* cpb(std.qj* self, uint _Count)
    {
        void* result = null;
        if (_Count != 0)
        {
            if (_Count <= 357913941)
            {
                result = @new(_Count * 12u);
            }
            if (result == null)
            {
                dhc();
                return null;
            }
        }
        return (std.qi*)result;
    }

    internal static unsafe uint cpd(std.oz* self)
    {
        return 153391689u;
    }

    /// <summary>
    /// Returns self without reading the second argument.
    /// </summary>
    [SpecialName]
    internal static unsafe std.qj* cpa(std.qj* self, std.qj* unused)
    {
        return self;
    }

    /// <summary>
    /// The count is ignored; the block is freed with delete.
    /// </summary>
    internal static unsafe void cpf(std.qj* self, std.qi* _Ptr, uint unused)
    {
        delete(_Ptr);
    }

    internal static unsafe uint cpg(std.pe* _Al)
    {
        return 153391689u;
    }

    internal static unsafe uint cph(std.pe* self)
    {
        return 153391689u;
    }

    /// <summary>
    /// In-place build with a guarded delete, as in cmw.
    /// </summary>
    internal static unsafe void cpi(std.ox* self, std.mq* _Ptr, std.mc* _V0)
    {
        var pp = _Ptr;
        var flag = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_V0;
                buh((std.nq*)((byte*)_Ptr + 4), (std.nq*)((byte*)_V0 + 4));
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(pp, _Ptr);
            }
        }
    }

    /// <summary>
    /// In-place build with bue, as in cok.
    /// </summary>
    internal static unsafe void cpj(std.pe* _Al, std.mt* _Ptr, std.md* _V0)
    {
        var pp = _Ptr;
        var flag = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_V0;
                bue((std.np*)((byte*)_Ptr + 4), (std.np*)((byte*)_V0 + 4));
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(pp, _Ptr);
            }
        }
    }

    internal static unsafe std.nu* cpk(std.mr* self, std.nu* _Node, std.mt* unused)
    {
        return _Node;
    }

    internal static unsafe std.ms* cpl(std.ms* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.qj* cpo(std.qj* self, std.qf* unused)
    {
        return self;
    }

    internal static unsafe std.ql* cpq(std.ql* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Static form of the 12-byte allocator; the second argument is not read.
    /// </summary>
    internal static unsafe std.qi* cpu(uint _Count, std.qi* unused)
    {
        void* result = null;
        if (_Count != 0)
        {
            if (_Count <= 357913941)
            {
                result = @new(_Count * 12u);
            }
            if (result == null)
            {
                dhc();
                return null;
            }
        }
        return (std.qi*)result;
    }

    /// <summary>
    /// Assignment copies one word from _Right.
    /// </summary>
    [SpecialName]
    internal static unsafe std.ql* cpw(std.ql* self, std.ql* _Right)
    {
        *(int*)self = *(int*)_Right;
        return self;
    }

    /// <summary>
    /// Copies the key and moves the pair at offset 4 from _Right with buh, so _Right's pair ends
    /// empty.
    /// </summary>
    internal static unsafe std.mq* cpx(std.mq* self, std.mc* _Right, void** unused)
    {
        *(int*)self = *(int*)_Right;
        buh((std.nq*)((byte*)self + 4), (std.nq*)((byte*)_Right + 4));
        return self;
    }

    /// <summary>
    /// In-place build with bue, as in cok.
    /// </summary>
    internal static unsafe void cpy(std.pe* self, std.mt* _Ptr, std.md* _V0)
    {
        var pp = _Ptr;
        var flag = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_V0;
                bue((std.np*)((byte*)_Ptr + 4), (std.np*)((byte*)_V0 + 4));
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(pp, _Ptr);
            }
        }
    }

    internal static unsafe std.ql* cpz(std.ql* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ql* cqa(std.ql* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies the key, then hands the pair at offset 4 to bue.
    /// </summary>
    internal static unsafe std.mt* cqc(std.mt* self, std.md* _Right, void** unused)
    {
        *(int*)self = *(int*)_Right;
        bue((std.np*)((byte*)self + 4), (std.np*)((byte*)_Right + 4));
        return self;
    }

    /// <summary>
    /// Clears the stored pointer word.
    /// </summary>
    internal static unsafe norrira.mtr.decoder.CellPointer* cqd(norrira.mtr.decoder.CellPointer* self)
    {
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// Decodes msg through dhk and extractDecodedMessageFromContainer, lets cqg fill self from the
    /// message and both updater interfaces, and returns self.
    /// </summary>
    internal static unsafe MtrStatusUpdaterReturnValue* cqh(MtrStatusUpdaterReturnValue* self, NORRIRA.Empsl.Runtime.Log* msg, StatusUpdaterInterface* pStatus, ContextUpdaterInterface* pContext)
    {
        var msg2 = dhk(msg);
        var decodedMessage = extractDecodedMessageFromContainer(msg2);
        cqg(self, decodedMessage, pStatus, pContext);
        return self;
    }

    /// <summary>
    /// Returns the address 4 bytes into self, as coy does.
    /// </summary>
    internal static unsafe void* cqt(std.qs* self)
    {
        return (byte*)self + 4;
    }

    internal static unsafe std.qt* cqv(std.qt* self)
    {
        return self;
    }

    /// <summary>
    /// Same 12-byte allocation rule as cpb.
    /// </summary>
    internal static unsafe std.qs* cqw(std.qt* self, uint _Count)
    {
        void* result = null;
        if (_Count != 0)
        {
            if (_Count <= 357913941)
            {
                result = @new(_Count * 12u);
            }
            if (result == null)
            {
                dhc();
                return null;
            }
        }
        return (std.qs*)result;
    }

    [SpecialName]
    internal static unsafe std.qt* cqv(std.qt* self, std.qt* unused)
    {
        return self;
    }

    /// <summary>
    /// The count is ignored; the block is freed with delete.
    /// </summary>
    internal static unsafe void cqz(std.qt* self, std.qs* _Ptr, uint unused)
    {
        delete(_Ptr);
    }

    internal static unsafe std.qt* crc(std.qt* self, std.qf* unused)
    {
        return self;
    }

    internal static unsafe std.qv* cre(std.qv* _Arg)
    {
        return _Arg;
    }
}
