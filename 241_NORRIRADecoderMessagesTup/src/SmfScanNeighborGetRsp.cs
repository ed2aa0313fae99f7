using System;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.Tup
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(global::NORRIRA.IdentityRepository.MessageIdentity.SMF_SCAN_NEIGHBOUR_GET_RSP)]
    [System.ComponentModel.DisplayName("SMF_SCAN_NEIGHBOUR_GET_RSP")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[] {0x50, 0x84}, typeof(global::NORRIRA.Decoder.Messages.Tup.GenericIframe))]
    public class SmfScanNeighborGetRsp : GenericIframe
    {
        protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            #line 27 
            return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(SmfScanNeighborGetRsp));
        }

        protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            #line 28 
            return new SmfScanNeighborGetRsp(identity, data);
        }
        protected SmfScanNeighborGetRsp(global::NORRIRA.IdentityRepository.MessageIdentity identity, 
           global::NORRIRA.DataModel.Frame data) : 
            base(identity, data)
        {
            #line 35 
        }

        private IeGenericResponseResult resultField;

        public IeGenericResponseResult result
        {
            get
            {
                #line 43 
                return this.resultField;
            }
            internal set
            {
                #line 41 
                resultField = value;
            }
        }
        
        private global::NORRIRA.Decoder.Messages.Tup.SmfScanNeighborGetRsp.TagVALID optionalValidField;

        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [System.Serializable]
        public class TagVALID
        {
            private byte scanModeField;

            public byte ScanMode
            {
                get
                {
                    #line 51 
                    return this.scanModeField;
                }
                internal set
                {
                    #line 49 
                    scanModeField = value;
                }
            }
            
            private byte dedicatedModeField;

            public byte DedicatedMode
            {
                get
                {
                    #line 59 
                    return this.dedicatedModeField;
                }
                internal set
                {
                    #line 57 
                    dedicatedModeField = value;
                }
            }
            
            private byte idleModeField;

            public byte IdleMode
            {
                get
                {
                    #line 67 
                    return this.idleModeField;
                }
                internal set
                {
                    #line 65 
                    idleModeField = value;
                }
            }
            
            private byte noServiceModeField;

            public byte NoServiceMode
            {
                get
                {
                    #line 75 
                    return this.noServiceModeField;
                }
                internal set
                {
                    #line 73 
                    noServiceModeField = value;
                }
            }
            
            private byte reservedField;

            public byte Reserved
            {
                get
                {
                    #line 83 
                    return this.reservedField;
                }
                internal set
                {
                    #line 81 
                    reservedField = value;
                }
            }

            #line 89 
            public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.ScanMode = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.DedicatedMode = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.IdleMode = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.NoServiceMode = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.Reserved = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            }
        }

        public global::NORRIRA.Decoder.Messages.Tup.SmfScanNeighborGetRsp.TagVALID OptionalVALID
        {
            get
            {
                #line 98 
                return this.optionalValidField;
            }
            internal set
            {
                #line 96 
                optionalValidField = value;
            }
        }

        #line 103 
        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            #line 104 
            base.DecodeMessage(frame, cursor, context);
            this.result = new IeGenericResponseResult();
            this.result.Decode(frame, cursor, context);
            if (this.result.Result == 0) 
            {
                TagVALID o_OptionalVALID = new TagVALID();
                o_OptionalVALID.Decode(frame, cursor, context);
                this.OptionalVALID = o_OptionalVALID;
            }
        }
    }
}
