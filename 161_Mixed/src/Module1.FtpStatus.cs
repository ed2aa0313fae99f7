internal partial class Module1 {
    /// <summary>
    /// Returns its argument unchanged. lxx, lxy, lxz and lya below do the same for their own
    /// double-pointer types, so a caller can route a pointer through any of them without a
    /// conversion.
    /// </summary>
    internal static unsafe NORRIRA.TelraRex.Mixed.Base.Template.akm.akn** lxw(NORRIRA.TelraRex.Mixed.Base.Template.akm.akn** _Arg)
    {
        return _Arg;
    }

    internal static unsafe NORRIRA.TelraRex.Mixed.Base.Template.aku.akv** lxx(NORRIRA.TelraRex.Mixed.Base.Template.aku.akv** _Arg)
    {
        return _Arg;
    }

    internal static unsafe NORRIRA.TelraRex.Mixed.Base.Template.alc.ald** lxy(NORRIRA.TelraRex.Mixed.Base.Template.alc.ald** _Arg)
    {
        return _Arg;
    }

    internal static unsafe NORRIRA.TelraRex.Mixed.Base.Template.alk.all** lxz(NORRIRA.TelraRex.Mixed.Base.Template.alk.all** _Arg)
    {
        return _Arg;
    }

    internal static unsafe NORRIRA.TelraRex.Mixed.Base.Template.als.alt** lya(NORRIRA.TelraRex.Mixed.Base.Template.als.alt** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void mbm(NORRIRA.TelraRex.Mixed.Data.EventUpdater* self, NORRIRA.Domain.Refinement.InformationElement ie, EEEvent* eeEvent)
    {
    }

    /// <summary>
    /// Passes the ReferenceCount embedded at byte offset 4 of the amk object to kut and returns
    /// kut's uint result. The first four bytes of amk are not touched here.
    /// </summary>
    internal static unsafe uint mbr(NORRIRA.TelraRex.Mixed.Base.Template.amk* self)
    {
        return kut((NORRIRA.TelraRex.Mixed.Base.ReferenceCount*)((nint)self + 4));
    }

    /// <summary>
    /// Counterpart of mbr: it uses the same ReferenceCount at offset 4 but forwards it to kuu. Code
    /// that pairs the two must keep that field at offset 4 for both calls.
    /// </summary>
    internal static unsafe uint mbs(NORRIRA.TelraRex.Mixed.Base.Template.amk* self)
    {
        return kuu((NORRIRA.TelraRex.Mixed.Base.ReferenceCount*)((nint)self + 4));
    }

    /// <summary>
    /// Fills an 8-byte std.agq in place and returns self so the call can be nested. The int read
    /// from _Val1 goes to offset 0, the first four bytes of the pointer stored at _Val2 go to
    /// offset 4, and the last argument is not read.
    /// </summary>
    internal static unsafe std.agq* mce(std.agq* self, int* _Val1, NORRIRA.TelraRex.Mixed.Base.Template.amk.ane** _Val2, void** __unnamed002)
    {
        *(int*)self = *_Val1;
        *(int*)((nint)self + 4) = *(int*)_Val2;
        return self;
    }

    /// <summary>
    /// Identity pass-through for the ane double pointer; mch does the same for std.agq.
    /// </summary>
    internal static unsafe NORRIRA.TelraRex.Mixed.Base.Template.amk.ane** mcg(NORRIRA.TelraRex.Mixed.Base.Template.amk.ane** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.agq* mch(std.agq* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Frees _Newnode with delete without reading self, so the caller must drop every pointer to
    /// that node afterwards. mcn does the same for _Pnode.
    /// </summary>
    internal static unsafe void mcl(std.adp* self, std.aes* _Newnode)
    {
        delete((void*)_Newnode);
    }

    internal static unsafe void mcn(std.aek* self, std.aes* _Pnode)
    {
        delete((void*)_Pnode);
    }

    /// <summary>
    /// Runs mcq on self viewed as std.afp and returns self. mcp repeats this for std.adk, so the
    /// cast holds only while both types start with the std.afp layout.
    /// </summary>
    internal static unsafe std.adq* mco(std.adq* self)
    {
        mcq((std.afp*)self);
        return self;
    }

    internal static unsafe std.adk* mcp(std.adk* self)
    {
        mcq((std.afp*)self);
        return self;
    }

    /// <summary>
    /// Copies the two 4-byte words of _V0 into the node at _Ptr and skips the copy when _Ptr is
    /// null. Callers supply already-allocated node memory.
    /// </summary>
    internal static unsafe void mcr(std.afw* self, std.aed* _Ptr, std.agq* _V0)
    {
        std.aed* node = _Ptr;
        bool constructed = false;
        // constructed becomes true only after the copy. The finally block therefore calls delete
        // on the node only when the copy threw. On a normal return, including a null _Ptr, the
        // memory stays with the caller.
        try {
            if (_Ptr != null) {
                *(int*)_Ptr = *(int*)_V0;
                *(int*)((nint)_Ptr + 4) = *(int*)((nint)_V0 + 4);
            }
            constructed = true;
        }
     finally {
            if (!constructed) {
                delete((void*)node, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Identity pass-through for a std.aed pointer; mcv and mdc do the same for std.adq.
    /// </summary>
    internal static unsafe std.aed* mcs(std.aed* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.adq* mcv(std.adq* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the same fixed constant for every argument without reading self. mcx, mcy and mcz
    /// return that same value, so all four agree whichever container type asks.
    /// </summary>
    internal static unsafe uint mcw(std.adp* self)
    {
        return 178956970u;
    }

    internal static unsafe uint mcx(std.afw* self)
    {
        return 178956970u;
    }

    internal static unsafe uint mcy(std.agc* _Al)
    {
        return 178956970u;
    }

    internal static unsafe uint mcz(std.agc* self)
    {
        return 178956970u;
    }

    /// <summary>
    /// Same guarded two-word copy as mcr, keyed on an allocator std.agc instead of std.afw. The
    /// finally block frees the node only if the copy threw before constructed was set.
    /// </summary>
    internal static unsafe void mda(std.agc* _Al, std.aed* _Ptr, std.agq* _V0)
    {
        std.aed* node = _Ptr;
        bool constructed = false;
        try {
            if (_Ptr != null) {
                *(int*)_Ptr = *(int*)_V0;
                *(int*)((nint)_Ptr + 4) = *(int*)((nint)_V0 + 4);
            }
            constructed = true;
        }
     finally {
            if (!constructed) {
                delete((void*)node, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Returns _Node exactly as given; neither self nor the third argument is read.
    /// </summary>
    internal static unsafe std.aes* mdb(std.adp* self, std.aes* _Node, std.aed* __unnamed001)
    {
        return _Node;
    }

    internal static unsafe std.adq* mdc(std.adq* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Third copy of the guarded node construction from mcr and mda. An exception between the null
    /// check and constructed = true is the only path that reaches delete.
    /// </summary>
    internal static unsafe void mdd(std.agc* self, std.aed* _Ptr, std.agq* _V0)
    {
        std.aed* node = _Ptr;
        bool constructed = false;
        try {
            if (_Ptr != null) {
                *(int*)_Ptr = *(int*)_V0;
                *(int*)((nint)_Ptr + 4) = *(int*)((nint)_V0 + 4);
            }
            constructed = true;
        }
     finally {
            if (!constructed) {
                delete((void*)node, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Copy-assigns both 4-byte words of _Right over self and returns self for chaining. The third
    /// argument is ignored.
    /// </summary>
    internal static unsafe std.aed* mde(std.aed* self, std.agq* _Right, void** __unnamed001)
    {
        *(int*)self = *(int*)_Right;
        *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
        return self;
    }

    /// <summary>
    /// Allocates 848 bytes for a Server, runs mdw on that memory to build it, and returns the
    /// result as a CObject*. A null allocation yields null, and mdw is then never called.
    /// </summary>
    internal static unsafe CObject* mdl()
    {
        NORRIRA.TelraRex.Mixed.Data.Server* server = (NORRIRA.TelraRex.Mixed.Data.Server*)@new(848u);
        bool constructed = false;
        NORRIRA.TelraRex.Mixed.Data.Server* result;
        try {
            if (server != null) {
                result = mdw(server);
            }
            else {
                result = null;
            }
            // constructed is set only after mdw returns. If mdw throws, the finally block passes
            // hww and the raw server memory to ___CxxCallUnwindDelDtor, so the partly built object
            // is released before the exception propagates.
            constructed = true;
        }
     finally {
            if (!constructed) {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&hww), (void*)server);
            }
        }
        return (CObject*)result;
    }

    /// <summary>
    /// Returns whatever kux produces; no state of its own is involved.
    /// </summary>
    internal static unsafe CRuntimeClass* mdm()
    {
        return kux();
    }

    /// <summary>
    /// Reports the flag held by piu; self is not consulted, so every Server instance gets the same
    /// answer.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool mdr(NORRIRA.TelraRex.Mixed.Data.Server* self)
    {
        return piu();
    }

    /// <summary>
    /// Forwards active to pit and then cipher to pis, in that order, without reading self.
    /// </summary>
    internal static unsafe void mds(NORRIRA.TelraRex.Mixed.Data.Server* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool active, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool cipher, uint level)
    {
        pit(active);
        pis(cipher);
    }

    /// <summary>
    /// Uses the same allocate-then-construct pattern as mdl, with 216 bytes and lpj as the builder.
    /// The outcome is written through ppDecoder instead of being returned, so callers pass the
    /// address of their own Decoder pointer. That pointer receives null when allocation failed.
    /// </summary>
    internal static unsafe void mdz(NORRIRA.TelraRex.Mixed.Data.Server* self, NORRIRA.TelraRex.Mixed.Base.Decoder** ppDecoder)
    {
        NORRIRA.TelraRex.Mixed.Data.Decoder* decoder = (NORRIRA.TelraRex.Mixed.Data.Decoder*)@new(216u);
        bool constructed = false;
        NORRIRA.TelraRex.Mixed.Data.Decoder* result;
        try {
            if (decoder != null) {
                result = lpj(decoder);
            }
            else {
                result = null;
            }
            constructed = true;
        }
     finally {
            // Runs only if lpj threw. The unwind helper with hww then frees the decoder memory, so
            // nothing is written to ppDecoder on that path.
            if (!constructed) {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&hww), (void*)decoder);
            }
        }
        *(int*)ppDecoder = (int)result;
    }

    /// <summary>
    /// Allocates 196 bytes, builds a ServerXMLParser with hhq, and returns it as an
    /// ExternalSourceXMLParser*. A null allocation returns null.
    /// </summary>
    internal static unsafe ExternalSourceXMLParser* meb(NORRIRA.TelraRex.Mixed.Data.Server* self)
    {
        NORRIRA.TelraRex.Mixed.Data.ServerXMLParser* parser = (NORRIRA.TelraRex.Mixed.Data.ServerXMLParser*)@new(196u);
        bool constructed = false;
        NORRIRA.TelraRex.Mixed.Data.ServerXMLParser* result;
        try {
            if (parser != null) {
                result = hhq(parser);
            }
            else {
                result = null;
            }
            constructed = true;
        }
     finally {
            // The failure path here uses a plain delete on the parser memory, unlike mdl and mdz,
            // which go through ___CxxCallUnwindDelDtor.
            if (!constructed) {
                delete((void*)parser);
            }
        }
        return (ExternalSourceXMLParser*)result;
    }

    /// <summary>
    /// Passes the EString at byte offset 816 of the Server, together with rIMEI, to pig. In the
    /// 848-byte object that mdl allocates, this field lies in the last 32 bytes.
    /// </summary>
    internal static unsafe void meh(NORRIRA.TelraRex.Mixed.Data.Server* self, tcl.EString* rIMEI)
    {
        pig((tcl.EString*)((nint)self + 816), rIMEI);
    }

    /// <summary>
    /// Initialises a _bstr_t Data_t from the wide string s. The word at offset 4 is cleared and the
    /// word at offset 8 is set to 1 before any allocation, so the object is in a defined state even
    /// if the allocation fails.
    /// </summary>
    internal static unsafe _bstr_t.Data_t* hwu(_bstr_t.Data_t* self, char* s)
    {
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 1;
        // SysAllocString makes a new BSTR copy of s, and its address is stored at offset 0.
        char* str = SysAllocString(s);
        *(int*)self = (int)str;
        // A null result is raised as an error only when s was non-null. A null s simply leaves a
        // null string at offset 0.
        if (str == null && s != null) {
            _com_issue_error(-2147024882);
        }
        return self;
    }

    /// <summary>
    /// Clears the variant with VariantClear. Any negative HRESULT is raised through
    /// _com_issue_error instead of being returned.
    /// </summary>
    internal static unsafe void mey(_variant_t* self)
    {
        int hr = VariantClear((tagVARIANT*)self);
        if (hr < 0) {
            _com_issue_error(hr);
        }
    }

    /// <summary>
    /// Reassigns the variant from the narrow string pSrc. Clearing first releases whatever the
    /// variant held before, so overwriting the tag and payload does not leak the old value. The
    /// type tag at offset 0 is then set to 8, and piq's converted result is stored at offset 8.
    /// </summary>
    internal static unsafe _variant_t* ldq(_variant_t* self, sbyte* pSrc)
    {
        int hr = VariantClear((tagVARIANT*)self);
        if (hr < 0) {
            _com_issue_error(hr);
        }
        *(short*)self = 8;
        *(int*)((nint)self + 8) = piq(pSrc);
        return self;
    }

    /// <summary>
    /// Constructs a StatusStruct in place by running the constructors of fourteen embedded status
    /// blocks at fixed byte offsets, from the Abm block at 0 to the SocialNetwork block at 4368.
    /// The offsets match the sizes built here. The Ftp block at 2352 holds 14 slots of 16 bytes,
    /// which is 224 bytes and ends at 2576, where Http begins. The Wap block at 4160 holds 7 slots
    /// of 16 bytes, which is 112 bytes and ends at 4272, where Mms begins.
    /// </summary>
    internal static unsafe NORRIRA.TelraRex.Mixed.Data.StatusStruct* mez(NORRIRA.TelraRex.Mixed.Data.StatusStruct* self)
    {
        grd((NORRIRA.TelraRex.Mixed.Data.AbmStatusStruct*)self);
        ocj((NORRIRA.TelraRex.Mixed.Data.ApplicationLayerStatusStruct*)((nint)self + 2112));
        nnk((NORRIRA.TelraRex.Mixed.Data.EmailStatusStruct*)((nint)self + 2224));
        mhf((NORRIRA.TelraRex.Mixed.Data.FtpStatusStruct*)((nint)self + 2352));
        mtm((NORRIRA.TelraRex.Mixed.Data.HttpStatusStruct*)((nint)self + 2576));
        nsz((NORRIRA.TelraRex.Mixed.Data.LinkLayerStatusStruct*)((nint)self + 2784));
        naj((NORRIRA.TelraRex.Mixed.Data.StreamingStatusStruct*)((nint)self + 2848));
        nwj((NORRIRA.TelraRex.Mixed.Data.UdpStatusStruct*)((nint)self + 3616));
        oud((NORRIRA.TelraRex.Mixed.Data.TcpStatusStruct*)((nint)self + 3776));
        hnh((NORRIRA.TelraRex.Mixed.Data.VoipStatusStruct*)((nint)self + 3920));
        moc((NORRIRA.TelraRex.Mixed.Data.WapStatusStruct*)((nint)self + 4160));
        oik((NORRIRA.TelraRex.Mixed.Data.MmsStatusStruct*)((nint)self + 4272));
        oqh((NORRIRA.TelraRex.Mixed.Data.SpeechQualityStatusStruct*)((nint)self + 4304));
        hif((NORRIRA.TelraRex.Mixed.Data.SocialNetworkStatusStruct*)((nint)self + 4368));
        return self;
    }

    /// <summary>
    /// Walks the blocks at the same offsets and in the same order as mez, handing each to its own
    /// routine. For example, the Ftp block goes to mhg and the Wap block to mod, and both call hjl
    /// on every 16-byte slot.
    /// </summary>
    internal static unsafe void mfa(NORRIRA.TelraRex.Mixed.Data.StatusStruct* self)
    {
        gre((NORRIRA.TelraRex.Mixed.Data.AbmStatusStruct*)self);
        ock((NORRIRA.TelraRex.Mixed.Data.ApplicationLayerStatusStruct*)((nint)self + 2112));
        nnl((NORRIRA.TelraRex.Mixed.Data.EmailStatusStruct*)((nint)self + 2224));
        mhg((NORRIRA.TelraRex.Mixed.Data.FtpStatusStruct*)((nint)self + 2352));
        mtn((NORRIRA.TelraRex.Mixed.Data.HttpStatusStruct*)((nint)self + 2576));
        nta((NORRIRA.TelraRex.Mixed.Data.LinkLayerStatusStruct*)((nint)self + 2784));
        nak((NORRIRA.TelraRex.Mixed.Data.StreamingStatusStruct*)((nint)self + 2848));
        nwk((NORRIRA.TelraRex.Mixed.Data.UdpStatusStruct*)((nint)self + 3616));
        oue((NORRIRA.TelraRex.Mixed.Data.TcpStatusStruct*)((nint)self + 3776));
        hni((NORRIRA.TelraRex.Mixed.Data.VoipStatusStruct*)((nint)self + 3920));
        mod((NORRIRA.TelraRex.Mixed.Data.WapStatusStruct*)((nint)self + 4160));
        oqi((NORRIRA.TelraRex.Mixed.Data.SpeechQualityStatusStruct*)((nint)self + 4304));
        hig((NORRIRA.TelraRex.Mixed.Data.SocialNetworkStatusStruct*)((nint)self + 4368));
    }

    /// <summary>
    /// Makes a third pass over the same offsets with a different routine per block. For the Ftp
    /// block, mhh applies hjk to its 14 slots. Any change to a block offset must be made here, in
    /// mez, in mfa and in the accessors below, all together.
    /// </summary>
    internal static unsafe void mfb(NORRIRA.TelraRex.Mixed.Data.StatusStruct* self)
    {
        grf((NORRIRA.TelraRex.Mixed.Data.AbmStatusStruct*)self);
        ocl((NORRIRA.TelraRex.Mixed.Data.ApplicationLayerStatusStruct*)((nint)self + 2112));
        nnm((NORRIRA.TelraRex.Mixed.Data.EmailStatusStruct*)((nint)self + 2224));
        mhh((NORRIRA.TelraRex.Mixed.Data.FtpStatusStruct*)((nint)self + 2352));
        mto((NORRIRA.TelraRex.Mixed.Data.HttpStatusStruct*)((nint)self + 2576));
        ntb((NORRIRA.TelraRex.Mixed.Data.LinkLayerStatusStruct*)((nint)self + 2784));
        nal((NORRIRA.TelraRex.Mixed.Data.StreamingStatusStruct*)((nint)self + 2848));
        nwl((NORRIRA.TelraRex.Mixed.Data.UdpStatusStruct*)((nint)self + 3616));
        ouf((NORRIRA.TelraRex.Mixed.Data.TcpStatusStruct*)((nint)self + 3776));
        hnj((NORRIRA.TelraRex.Mixed.Data.VoipStatusStruct*)((nint)self + 3920));
        moe((NORRIRA.TelraRex.Mixed.Data.WapStatusStruct*)((nint)self + 4160));
        oqj((NORRIRA.TelraRex.Mixed.Data.SpeechQualityStatusStruct*)((nint)self + 4304));
        hih((NORRIRA.TelraRex.Mixed.Data.SocialNetworkStatusStruct*)((nint)self + 4368));
    }

    /// <summary>
    /// The accessors mfc through mfp return each embedded block at the offset mez uses. The Abm
    /// block sits at offset 0, so its accessor is a plain cast, and it spans 2112 bytes before the
    /// ApplicationLayer block.
    /// </summary>
    internal static unsafe NORRIRA.TelraRex.Mixed.Data.AbmStatusStruct* mfc(NORRIRA.TelraRex.Mixed.Data.StatusStruct* self)
    {
        return (NORRIRA.TelraRex.Mixed.Data.AbmStatusStruct*)self;
    }

    internal static unsafe NORRIRA.TelraRex.Mixed.Data.ApplicationLayerStatusStruct* mfd(NORRIRA.TelraRex.Mixed.Data.StatusStruct* self)
    {
        return (NORRIRA.TelraRex.Mixed.Data.ApplicationLayerStatusStruct*)((nint)self + 2112);
    }

    internal static unsafe NORRIRA.TelraRex.Mixed.Data.EmailStatusStruct* mfe(NORRIRA.TelraRex.Mixed.Data.StatusStruct* self)
    {
        return (NORRIRA.TelraRex.Mixed.Data.EmailStatusStruct*)((nint)self + 2224);
    }

    internal static unsafe NORRIRA.TelraRex.Mixed.Data.FtpStatusStruct* mff(NORRIRA.TelraRex.Mixed.Data.StatusStruct* self)
    {
        return (NORRIRA.TelraRex.Mixed.Data.FtpStatusStruct*)((nint)self + 2352);
    }

    internal static unsafe NORRIRA.TelraRex.Mixed.Data.HttpStatusStruct* mfg(NORRIRA.TelraRex.Mixed.Data.StatusStruct* self)
    {
        return (NORRIRA.TelraRex.Mixed.Data.HttpStatusStruct*)((nint)self + 2576);
    }

    internal static unsafe NORRIRA.TelraRex.Mixed.Data.LinkLayerStatusStruct* mfh(NORRIRA.TelraRex.Mixed.Data.StatusStruct* self)
    {
        return (NORRIRA.TelraRex.Mixed.Data.LinkLayerStatusStruct*)((nint)self + 2784);
    }

    internal static unsafe NORRIRA.TelraRex.Mixed.Data.StreamingStatusStruct* mfi(NORRIRA.TelraRex.Mixed.Data.StatusStruct* self)
    {
        return (NORRIRA.TelraRex.Mixed.Data.StreamingStatusStruct*)((nint)self + 2848);
    }

    internal static unsafe NORRIRA.TelraRex.Mixed.Data.UdpStatusStruct* mfj(NORRIRA.TelraRex.Mixed.Data.StatusStruct* self)
    {
        return (NORRIRA.TelraRex.Mixed.Data.UdpStatusStruct*)((nint)self + 3616);
    }

    internal static unsafe NORRIRA.TelraRex.Mixed.Data.TcpStatusStruct* mfk(NORRIRA.TelraRex.Mixed.Data.StatusStruct* self)
    {
        return (NORRIRA.TelraRex.Mixed.Data.TcpStatusStruct*)((nint)self + 3776);
    }

    internal static unsafe NORRIRA.TelraRex.Mixed.Data.VoipStatusStruct* mfl(NORRIRA.TelraRex.Mixed.Data.StatusStruct* self)
    {
        return (NORRIRA.TelraRex.Mixed.Data.VoipStatusStruct*)((nint)self + 3920);
    }

    internal static unsafe NORRIRA.TelraRex.Mixed.Data.WapStatusStruct* mfm(NORRIRA.TelraRex.Mixed.Data.StatusStruct* self)
    {
        return (NORRIRA.TelraRex.Mixed.Data.WapStatusStruct*)((nint)self + 4160);
    }

    /// <summary>
    /// The Mms block starts at 4272 and the SpeechQuality block at 4304, which leaves the Mms block
    /// 32 bytes.
    /// </summary>
    internal static unsafe NORRIRA.TelraRex.Mixed.Data.MmsStatusStruct* mfn(NORRIRA.TelraRex.Mixed.Data.StatusStruct* self)
    {
        return (NORRIRA.TelraRex.Mixed.Data.MmsStatusStruct*)((nint)self + 4272);
    }

    internal static unsafe NORRIRA.TelraRex.Mixed.Data.SpeechQualityStatusStruct* mfo(NORRIRA.TelraRex.Mixed.Data.StatusStruct* self)
    {
        return (NORRIRA.TelraRex.Mixed.Data.SpeechQualityStatusStruct*)((nint)self + 4304);
    }

    internal static unsafe NORRIRA.TelraRex.Mixed.Data.SocialNetworkStatusStruct* mfp(NORRIRA.TelraRex.Mixed.Data.StatusStruct* self)
    {
        return (NORRIRA.TelraRex.Mixed.Data.SocialNetworkStatusStruct*)((nint)self + 4368);
    }

    /// <summary>
    /// Same pattern as mbr, for amf: the ReferenceCount at offset 4 goes to kut.
    /// </summary>
    internal static unsafe uint mgi(NORRIRA.TelraRex.Mixed.Base.Template.amf* self)
    {
        return kut((NORRIRA.TelraRex.Mixed.Base.ReferenceCount*)((nint)self + 4));
    }

    /// <summary>
    /// Counterpart of mgi: the same offset-4 ReferenceCount is passed to kuu.
    /// </summary>
    internal static unsafe uint mgj(NORRIRA.TelraRex.Mixed.Base.Template.amf* self)
    {
        return kuu((NORRIRA.TelraRex.Mixed.Base.ReferenceCount*)((nint)self + 4));
    }

    /// <summary>
    /// Converts the log entry with mgx and returns it as a Message. Because of the as cast, the
    /// result is null whenever mgx yields an object that is not a Message.
    /// </summary>
    internal static unsafe NORRIRA.DataModel.Message mgn(LogMsgStruct* logMessage)
    {
        return (object)mgx(logMessage) as NORRIRA.DataModel.Message;
    }

    /// <summary>
    /// Same two-word pair construction as mce, but into a std.agr with an amf.anh pointer as the
    /// second word. The last argument is not read.
    /// </summary>
    internal static unsafe std.agr* mgy(std.agr* self, int* _Val1, NORRIRA.TelraRex.Mixed.Base.Template.amf.anh** _Val2, void** __unnamed002)
    {
        *(int*)self = *_Val1;
        *(int*)((nint)self + 4) = *(int*)_Val2;
        return self;
    }

    internal static unsafe NORRIRA.TelraRex.Mixed.Base.Template.amf.anh** mha(NORRIRA.TelraRex.Mixed.Base.Template.amf.anh** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Builds the 14-slot FtpStatusStruct. Each slot is 16 bytes: a double at its start and a
    /// one-byte tag 8 bytes in. Every double starts at 0 and every tag at 4. Slot k lives at 16*k,
    /// so the last slot, k = 13, has its double at 208 and its tag at 216, and the struct spans 224
    /// bytes.
    /// </summary>
    internal static unsafe NORRIRA.TelraRex.Mixed.Data.FtpStatusStruct* mhf(NORRIRA.TelraRex.Mixed.Data.FtpStatusStruct* self)
    {
        *(double*)self = 0d;
        *(sbyte*)((nint)self + 8) = 4;
        *(double*)((nint)self + 16) = 0d;
        *(sbyte*)((nint)self + 16 + 8) = 4;
        *(double*)((nint)self + 32) = 0d;
        *(sbyte*)((nint)self + 32 + 8) = 4;
        *(double*)((nint)self + 48) = 0d;
        *(sbyte*)((nint)self + 48 + 8) = 4;
        *(double*)((nint)self + 64) = 0d;
        *(sbyte*)((nint)self + 64 + 8) = 4;
        *(double*)((nint)self + 80) = 0d;
        *(sbyte*)((nint)self + 80 + 8) = 4;
        *(double*)((nint)self + 96) = 0d;
        *(sbyte*)((nint)self + 96 + 8) = 4;
        *(double*)((nint)self + 112) = 0d;
        *(sbyte*)((nint)self + 112 + 8) = 4;
        *(double*)((nint)self + 128) = 0d;
        *(sbyte*)((nint)self + 128 + 8) = 4;
        *(double*)((nint)self + 144) = 0d;
        *(sbyte*)((nint)self + 144 + 8) = 4;
        *(double*)((nint)self + 160) = 0d;
        *(sbyte*)((nint)self + 160 + 8) = 4;
        *(double*)((nint)self + 176) = 0d;
        *(sbyte*)((nint)self + 176 + 8) = 4;
        *(double*)((nint)self + 192) = 0d;
        *(sbyte*)((nint)self + 192 + 8) = 4;
        *(double*)((nint)self + 208) = 0d;
        *(sbyte*)((nint)self + 208 + 8) = 4;
        return self;
    }

    /// <summary>
    /// Calls hjl on each of the 14 slots in offset order, viewing every 16-byte slot as a dh. mhk
    /// through mix do the same for a single slot.
    /// </summary>
    internal static unsafe void mhg(NORRIRA.TelraRex.Mixed.Data.FtpStatusStruct* self)
    {
        hjl((NORRIRA.Empsl.Runtime.dh*)self);
        hjl((NORRIRA.Empsl.Runtime.dh*)((nint)self + 16));
        hjl((NORRIRA.Empsl.Runtime.dh*)((nint)self + 32));
        hjl((NORRIRA.Empsl.Runtime.dh*)((nint)self + 48));
        hjl((NORRIRA.Empsl.Runtime.dh*)((nint)self + 64));
        hjl((NORRIRA.Empsl.Runtime.dh*)((nint)self + 80));
        hjl((NORRIRA.Empsl.Runtime.dh*)((nint)self + 96));
        hjl((NORRIRA.Empsl.Runtime.dh*)((nint)self + 112));
        hjl((NORRIRA.Empsl.Runtime.dh*)((nint)self + 128));
        hjl((NORRIRA.Empsl.Runtime.dh*)((nint)self + 144));
        hjl((NORRIRA.Empsl.Runtime.dh*)((nint)self + 160));
        hjl((NORRIRA.Empsl.Runtime.dh*)((nint)self + 176));
        hjl((NORRIRA.Empsl.Runtime.dh*)((nint)self + 192));
        hjl((NORRIRA.Empsl.Runtime.dh*)((nint)self + 208));
    }

    /// <summary>
    /// Calls hjk on each of the 14 slots in the same order as mhg; mfb reaches this through the Ftp
    /// block at offset 2352.
    /// </summary>
    internal static unsafe void mhh(NORRIRA.TelraRex.Mixed.Data.FtpStatusStruct* self)
    {
        hjk((NORRIRA.Empsl.Runtime.dh*)self);
        hjk((NORRIRA.Empsl.Runtime.dh*)((nint)self + 16));
        hjk((NORRIRA.Empsl.Runtime.dh*)((nint)self + 32));
        hjk((NORRIRA.Empsl.Runtime.dh*)((nint)self + 48));
        hjk((NORRIRA.Empsl.Runtime.dh*)((nint)self + 64));
        hjk((NORRIRA.Empsl.Runtime.dh*)((nint)self + 80));
        hjk((NORRIRA.Empsl.Runtime.dh*)((nint)self + 96));
        hjk((NORRIRA.Empsl.Runtime.dh*)((nint)self + 112));
        hjk((NORRIRA.Empsl.Runtime.dh*)((nint)self + 128));
        hjk((NORRIRA.Empsl.Runtime.dh*)((nint)self + 144));
        hjk((NORRIRA.Empsl.Runtime.dh*)((nint)self + 160));
        hjk((NORRIRA.Empsl.Runtime.dh*)((nint)self + 176));
        hjk((NORRIRA.Empsl.Runtime.dh*)((nint)self + 192));
        hjk((NORRIRA.Empsl.Runtime.dh*)((nint)self + 208));
    }

    /// <summary>
    /// Setter for slot 0: it copies *value into the double and sets the tag to 2. A set slot thus
    /// differs from a freshly built one (tag 4) even when the stored value is 0.0. The setters that
    /// follow repeat this for slots 1 to 13, each 16 bytes further on.
    /// </summary>
    internal static unsafe void mhj(NORRIRA.TelraRex.Mixed.Data.FtpStatusStruct* self, double* value)
    {
        *(double*)self = *value;
        *(sbyte*)((nint)self + 8) = 2;
    }

    /// <summary>
    /// Applies hjl to slot 0 alone; the later single-slot routines do the same at offsets 16
    /// through 208.
    /// </summary>
    internal static unsafe void mhk(NORRIRA.TelraRex.Mixed.Data.FtpStatusStruct* self)
    {
        hjl((NORRIRA.Empsl.Runtime.dh*)self);
    }

    /// <summary>
    /// Slot 1: the value goes to offset 16 and tag 2 to offset 24.
    /// </summary>
    internal static unsafe void mhm(NORRIRA.TelraRex.Mixed.Data.FtpStatusStruct* self, double* value)
    {
        *(double*)((nint)self + 16) = *value;
        *(sbyte*)((nint)self + 16 + 8) = 2;
    }

    internal static unsafe void mhn(NORRIRA.TelraRex.Mixed.Data.FtpStatusStruct* self)
    {
        hjl((NORRIRA.Empsl.Runtime.dh*)((nint)self + 16));
    }

    internal static unsafe void mhp(NORRIRA.TelraRex.Mixed.Data.FtpStatusStruct* self, double* value)
    {
        *(double*)((nint)self + 32) = *value;
        *(sbyte*)((nint)self + 32 + 8) = 2;
    }

    internal static unsafe void mhq(NORRIRA.TelraRex.Mixed.Data.FtpStatusStruct* self)
    {
        hjl((NORRIRA.Empsl.Runtime.dh*)((nint)self + 32));
    }

    internal static unsafe void mhs(NORRIRA.TelraRex.Mixed.Data.FtpStatusStruct* self, double* value)
    {
        *(double*)((nint)self + 48) = *value;
        *(sbyte*)((nint)self + 48 + 8) = 2;
    }

    internal static unsafe void mht(NORRIRA.TelraRex.Mixed.Data.FtpStatusStruct* self)
    {
        hjl((NORRIRA.Empsl.Runtime.dh*)((nint)self + 48));
    }

    internal static unsafe void mhv(NORRIRA.TelraRex.Mixed.Data.FtpStatusStruct* self, double* value)
    {
        *(double*)((nint)self + 64) = *value;
        *(sbyte*)((nint)self + 64 + 8) = 2;
    }

    internal static unsafe void mhw(NORRIRA.TelraRex.Mixed.Data.FtpStatusStruct* self)
    {
        hjl((NORRIRA.Empsl.Runtime.dh*)((nint)self + 64));
    }

    /// <summary>
    /// Slot 5: the value goes to offset 80 and tag 2 to offset 88. Index times 16 gives the double,
    /// and 8 more gives the tag.
    /// </summary>
    internal static unsafe void mhy(NORRIRA.TelraRex.Mixed.Data.FtpStatusStruct* self, double* value)
    {
        *(double*)((nint)self + 80) = *value;
        *(sbyte*)((nint)self + 80 + 8) = 2;
    }

    internal static unsafe void mhz(NORRIRA.TelraRex.Mixed.Data.FtpStatusStruct* self)
    {
        hjl((NORRIRA.Empsl.Runtime.dh*)((nint)self + 80));
    }

    internal static unsafe void mib(NORRIRA.TelraRex.Mixed.Data.FtpStatusStruct* self, double* value)
    {
        *(double*)((nint)self + 96) = *value;
        *(sbyte*)((nint)self + 96 + 8) = 2;
    }

    internal static unsafe void mic(NORRIRA.TelraRex.Mixed.Data.FtpStatusStruct* self)
    {
        hjl((NORRIRA.Empsl.Runtime.dh*)((nint)self + 96));
    }

    internal static unsafe void mie(NORRIRA.TelraRex.Mixed.Data.FtpStatusStruct* self, double* value)
    {
        *(double*)((nint)self + 112) = *value;
        *(sbyte*)((nint)self + 112 + 8) = 2;
    }

    internal static unsafe void mif(NORRIRA.TelraRex.Mixed.Data.FtpStatusStruct* self)
    {
        hjl((NORRIRA.Empsl.Runtime.dh*)((nint)self + 112));
    }

    internal static unsafe void mih(NORRIRA.TelraRex.Mixed.Data.FtpStatusStruct* self, double* value)
    {
        *(double*)((nint)self + 128) = *value;
        *(sbyte*)((nint)self + 128 + 8) = 2;
    }

    internal static unsafe void mii(NORRIRA.TelraRex.Mixed.Data.FtpStatusStruct* self)
    {
        hjl((NORRIRA.Empsl.Runtime.dh*)((nint)self + 128));
    }

    /// <summary>
    /// Slot 9: the value goes to offset 144 and tag 2 to offset 152.
    /// </summary>
    internal static unsafe void mik(NORRIRA.TelraRex.Mixed.Data.FtpStatusStruct* self, double* value)
    {
        *(double*)((nint)self + 144) = *value;
        *(sbyte*)((nint)self + 144 + 8) = 2;
    }

    internal static unsafe void mil(NORRIRA.TelraRex.Mixed.Data.FtpStatusStruct* self)
    {
        hjl((NORRIRA.Empsl.Runtime.dh*)((nint)self + 144));
    }

    internal static unsafe void min(NORRIRA.TelraRex.Mixed.Data.FtpStatusStruct* self, double* value)
    {
        *(double*)((nint)self + 160) = *value;
        *(sbyte*)((nint)self + 160 + 8) = 2;
    }

    internal static unsafe void mio(NORRIRA.TelraRex.Mixed.Data.FtpStatusStruct* self)
    {
        hjl((NORRIRA.Empsl.Runtime.dh*)((nint)self + 160));
    }

    internal static unsafe void miq(NORRIRA.TelraRex.Mixed.Data.FtpStatusStruct* self, double* value)
    {
        *(double*)((nint)self + 176) = *value;
        *(sbyte*)((nint)self + 176 + 8) = 2;
    }

    internal static unsafe void mir(NORRIRA.TelraRex.Mixed.Data.FtpStatusStruct* self)
    {
        hjl((NORRIRA.Empsl.Runtime.dh*)((nint)self + 176));
    }

    internal static unsafe void mit(NORRIRA.TelraRex.Mixed.Data.FtpStatusStruct* self, double* value)
    {
        *(double*)((nint)self + 192) = *value;
        *(sbyte*)((nint)self + 192 + 8) = 2;
    }

    internal static unsafe void miu(NORRIRA.TelraRex.Mixed.Data.FtpStatusStruct* self)
    {
        hjl((NORRIRA.Empsl.Runtime.dh*)((nint)self + 192));
    }

    /// <summary>
    /// Last slot, 13: the value goes to offset 208 and tag 2 to offset 216, the final byte range
    /// used inside the 224-byte struct.
    /// </summary>
    internal static unsafe void miw(NORRIRA.TelraRex.Mixed.Data.FtpStatusStruct* self, double* value)
    {
        *(double*)((nint)self + 208) = *value;
        *(sbyte*)((nint)self + 208 + 8) = 2;
    }

    /// <summary>
    /// Applies hjl to slot 13 at offset 208.
    /// </summary>
    internal static unsafe void mix(NORRIRA.TelraRex.Mixed.Data.FtpStatusStruct* self)
    {
        hjl((NORRIRA.Empsl.Runtime.dh*)((nint)self + 208));
    }

    /// <summary>
    /// Same pattern as mbr, for amb: the ReferenceCount at offset 4 goes to kut.
    /// </summary>
    internal static unsafe uint mnf(NORRIRA.TelraRex.Mixed.Base.Template.amb* self)
    {
        return kut((NORRIRA.TelraRex.Mixed.Base.ReferenceCount*)((nint)self + 4));
    }

    /// <summary>
    /// Counterpart of mnf: the same offset-4 ReferenceCount is passed to kuu.
    /// </summary>
    internal static unsafe uint mng(NORRIRA.TelraRex.Mixed.Base.Template.amb* self)
    {
        return kuu((NORRIRA.TelraRex.Mixed.Base.ReferenceCount*)((nint)self + 4));
    }

    /// <summary>
    /// Converts the log entry with mnu and returns it as a Message, or null if the produced object
    /// is not a Message.
    /// </summary>
    internal static unsafe NORRIRA.DataModel.Message mnk(LogMsgStruct* logMessage)
    {
        return (object)mnu(logMessage) as NORRIRA.DataModel.Message;
    }

    /// <summary>
    /// Same pair construction as mgy, with an amb.anj pointer supplying the second 4-byte word.
    /// </summary>
    internal static unsafe std.agr* mnv(std.agr* self, int* _Val1, NORRIRA.TelraRex.Mixed.Base.Template.amb.anj** _Val2, void** __unnamed002)
    {
        *(int*)self = *_Val1;
        *(int*)((nint)self + 4) = *(int*)_Val2;
        return self;
    }

    internal static unsafe NORRIRA.TelraRex.Mixed.Base.Template.amb.anj** mnx(NORRIRA.TelraRex.Mixed.Base.Template.amb.anj** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Builds the 7-slot WapStatusStruct with the same 16-byte slot layout as the Ftp block: each
    /// double is set to 0 and each tag byte to 4. Slot 6 has its double at 96 and its tag at 104,
    /// so the block covers 112 bytes.
    /// </summary>
    internal static unsafe NORRIRA.TelraRex.Mixed.Data.WapStatusStruct* moc(NORRIRA.TelraRex.Mixed.Data.WapStatusStruct* self)
    {
        *(double*)self = 0d;
        *(sbyte*)((nint)self + 8) = 4;
        *(double*)((nint)self + 16) = 0d;
        *(sbyte*)((nint)self + 16 + 8) = 4;
        *(double*)((nint)self + 32) = 0d;
        *(sbyte*)((nint)self + 32 + 8) = 4;
        *(double*)((nint)self + 48) = 0d;
        *(sbyte*)((nint)self + 48 + 8) = 4;
        *(double*)((nint)self + 64) = 0d;
        *(sbyte*)((nint)self + 64 + 8) = 4;
        *(double*)((nint)self + 80) = 0d;
        *(sbyte*)((nint)self + 80 + 8) = 4;
        *(double*)((nint)self + 96) = 0d;
        *(sbyte*)((nint)self + 96 + 8) = 4;
        return self;
    }

    /// <summary>
    /// Calls hjl on each of the seven Wap slots in offset order, from 0 to 96; mfa reaches this
    /// through the block at offset 4160.
    /// </summary>
    internal static unsafe void mod(NORRIRA.TelraRex.Mixed.Data.WapStatusStruct* self)
    {
        hjl((NORRIRA.Empsl.Runtime.dh*)self);
        hjl((NORRIRA.Empsl.Runtime.dh*)((nint)self + 16));
        hjl((NORRIRA.Empsl.Runtime.dh*)((nint)self + 32));
        hjl((NORRIRA.Empsl.Runtime.dh*)((nint)self + 48));
        hjl((NORRIRA.Empsl.Runtime.dh*)((nint)self + 64));
        hjl((NORRIRA.Empsl.Runtime.dh*)((nint)self + 80));
        hjl((NORRIRA.Empsl.Runtime.dh*)((nint)self + 96));
    }
}
