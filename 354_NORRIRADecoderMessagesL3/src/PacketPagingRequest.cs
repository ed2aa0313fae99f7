#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.ComponentModel;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using System.Reflection;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    
    [Serializable]
    [Message(MessageIdentity.PacketPagingRequest)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature="renaming", Exclude=true)]
    [ParentMessage(34, typeof(NORRIRA.Decoder.Messages.L3.GprsRlcMacDownlinkMessage))]
    [DisplayName("Packet Paging Request")]
    public class PacketPagingRequest : GprsRlcMacDownlinkMessage
    {
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context) {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.L3.PacketPagingRequest));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) {
            return new NORRIRA.Decoder.Messages.L3.PacketPagingRequest(identity, data);
        }
        
        protected PacketPagingRequest(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data) {
        }
        
        public IePageMode pageMode {get; internal set;}
        
        public IePersistenceLevel OptionalPersistenceLevel {get; internal set;}
        
        public TagNLN OptionalNLN {get; internal set;}
        
        private ReadOnlyCollection<IeRepeatedPageInfoStruct> m_pagingInfo;
        
        public ReadOnlyCollection<IeRepeatedPageInfoStruct> pagingInfo {get {
                if ((this.m_pagingInfo == null)) {
                    this.m_pagingInfo = new ReadOnlyCollection<IeRepeatedPageInfoStruct>(new List<IeRepeatedPageInfoStruct>());
                }
                return this.m_pagingInfo;
            } internal set {
                this.m_pagingInfo = value;
            }}
        
        public TagMORE1 OptionalMORE1 {get; internal set;}
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            { // declaring a new scope to isolate variable names from siblings
                NORRIRA.Decoder.Messages.L3.IePageMode ie = new NORRIRA.Decoder.Messages.L3.IePageMode();
                ie.Decode(frame, cursor, context);
                this.pageMode = ie;
            }
            if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)) {
                NORRIRA.Decoder.Messages.L3.IePersistenceLevel anie = new NORRIRA.Decoder.Messages.L3.IePersistenceLevel();
                anie.Decode(frame, cursor, context);
                OptionalPersistenceLevel = anie;
            }
            if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)) {
                TagNLN anie = new TagNLN();
                anie.Decode(frame, cursor, context);
                OptionalNLN = anie;
            }
            List<IeRepeatedPageInfoStruct> colPagingInfo = new List<IeRepeatedPageInfoStruct> (20);
            for (int i = 0; (i < 20); i++) {
                {
                    if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) != 1)) {
                        break;
                    }
                    IeRepeatedPageInfoStruct anie = new IeRepeatedPageInfoStruct();
                    anie.Decode(frame, cursor, context);
                    colPagingInfo.Add(anie);
                }
            }
            pagingInfo = new ReadOnlyCollection<IeRepeatedPageInfoStruct>(colPagingInfo);
            if ((cursor.BitsLeft > 0)) {
                TagMORE1 anie = new TagMORE1();
                anie.Decode(frame, cursor, context);
                OptionalMORE1 = anie;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagNLN {
            
            public byte NLN {get; internal set;}
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                NLN = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
            }
            public TagNLN() {}

        } // End of TagNLN
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagMORE1 {
            
            public TagR5 OptionalR5 {get; internal set;}
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)) {
                    TagR5 anie = new TagR5();
                    anie.Decode(frame, cursor, context);
                    OptionalR5 = anie;
                }
            }
            public TagMORE1() {}

            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagR5 {
                
                private ReadOnlyCollection<IeRepeatedIuPageInfoStruct> m_iuPagingInfo;
                
                public ReadOnlyCollection<IeRepeatedIuPageInfoStruct> IuPagingInfo {get {
                        if ((this.m_iuPagingInfo == null)) {
                            this.m_iuPagingInfo = new ReadOnlyCollection<IeRepeatedIuPageInfoStruct>(new List<IeRepeatedIuPageInfoStruct>());
                        }
                        return this.m_iuPagingInfo;
                    } internal set {
                        this.m_iuPagingInfo = value;
                    }}
                
                public TagMORE2 OptionalMORE2 {get; internal set;}
                
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                    List<IeRepeatedIuPageInfoStruct> colIuPagingInfo = new List<IeRepeatedIuPageInfoStruct> (20);
                    for (int i = 0; (i < 20); i++) {
                        {
                            if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) != 1)) {
                                break;
                            }
                            IeRepeatedIuPageInfoStruct anie = new IeRepeatedIuPageInfoStruct();
                            anie.Decode(frame, cursor, context);
                            colIuPagingInfo.Add(anie);
                        }
                    }
                    IuPagingInfo = new ReadOnlyCollection<IeRepeatedIuPageInfoStruct>(colIuPagingInfo);
                    if ((cursor.BitsLeft > 0)) {
                        TagMORE2 anie = new TagMORE2();
                        anie.Decode(frame, cursor, context);
                        OptionalMORE2 = anie;
                    }
                }
                public TagR5() {}

                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                [Serializable]
                public class TagMORE2 {
                    
                    public TagR6 OptionalR6 {get; internal set;}
                    
                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                        if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)) {
                            TagR6 anie = new TagR6();
                            anie.Decode(frame, cursor, context);
                            OptionalR6 = anie;
                        }
                    }
                    public TagMORE2() {}

                    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    [Serializable]
                    public class TagR6 {
                        
                        public NORRIRA.Decoder.Messages.L3.IeMbmsInformation OptionalmbmsInformation {get; internal set;}
                        
                        public TagNLN_PPCH OptionalNLN_PPCH {get; internal set;}
                        
                        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                            if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)) {
                                NORRIRA.Decoder.Messages.L3.IeMbmsInformation anie = new NORRIRA.Decoder.Messages.L3.IeMbmsInformation();
                                anie.Decode(frame, cursor, context);
                                OptionalmbmsInformation = anie;
                            }
                            if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)) {
                                TagNLN_PPCH anie = new TagNLN_PPCH();
                                anie.Decode(frame, cursor, context);
                                OptionalNLN_PPCH = anie;
                            }
                        }
                        public TagR6() {}

                        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                        [Serializable]
                        public class TagNLN_PPCH {
                            
                            public byte NlnStatusPPCH {get; internal set;}
                            
                            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                                NlnStatusPPCH = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                            }
                            public TagNLN_PPCH() {}

                        } // End of TagNLN_PPCH
                    }
                }
            }
        }
    }
}
