using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Resources;
using System.Diagnostics.CodeAnalysis;

using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma {
#region Messages
    [MessageAttribute(MessageIdentity.HWIL_INFRA_CDMA_FTCH_STATUSREQUEST), ParentMessageAttribute(0x10, typeof(NORRIRA.Decoder.Messages.Cdma.Layer3FtchMessage)), DisplayName("Status Request"), GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class FtchStatusRequest : NORRIRA.Decoder.Messages.Cdma.Layer3FtchMessage {
        #region Constructors and initializers
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(FtchStatusRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new FtchStatusRequest(identity, data);
        }

        protected FtchStatusRequest(MessageIdentity identity, Frame data) : 
                base(identity, data) {
        }
        #endregion

        #region Fields
        private IeConditionalCdmaLayer2Header_FTCH _layer2Block;
        #endregion

        #region Properties
        public IeConditionalCdmaLayer2Header_FTCH layer2Block {
            get {
                return this._layer2Block;
            }

            internal set {
                this._layer2Block = value;
            }
        }
        #endregion

        #region Fields
        private byte _QUAL_INFO_TYPE;
        #endregion

        #region Properties
        public byte QUAL_INFO_TYPE {
            get {
                return this._QUAL_INFO_TYPE;
            }

            internal set {
                this._QUAL_INFO_TYPE = value;
            }
        }
        #endregion

        #region Fields
        private byte _QUAL_INFO_LEN;
        #endregion

        #region Properties
        public byte QUAL_INFO_LEN {
            get {
                return this._QUAL_INFO_LEN;
            }

            internal set {
                this._QUAL_INFO_LEN = value;
            }
        }
        #endregion

        #region TagINCL_QUAL_INFO_TYPE_00000001
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_QUAL_INFO_TYPE_00000001 {
            #region Fields
            private byte _BAND_CLASS;
            #endregion

            #region Properties
            public byte BAND_CLASS {
                get {
                    return this._BAND_CLASS;
                }

                internal set {
                    this._BAND_CLASS = value;
                }
            }
            #endregion

            #region Fields
            private byte _RESERVED;
            #endregion

            #region Properties
            public byte RESERVED {
                get {
                    return this._RESERVED;
                }

                internal set {
                    this._RESERVED = value;
                }
            }
            #endregion

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                this.BAND_CLASS = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5));
                this.RESERVED = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
            }
        } // end of nested class TagINCL_QUAL_INFO_TYPE_00000001
        #endregion

        #region Fields
        private FtchStatusRequest.TagINCL_QUAL_INFO_TYPE_00000001 _OptionalINCL_QUAL_INFO_TYPE_00000001;
        #endregion

        #region Properties
        public FtchStatusRequest.TagINCL_QUAL_INFO_TYPE_00000001 OptionalINCL_QUAL_INFO_TYPE_00000001 {
            get {
                return this._OptionalINCL_QUAL_INFO_TYPE_00000001;
            }

            internal set {
                this._OptionalINCL_QUAL_INFO_TYPE_00000001 = value;
            }
        }
        #endregion

        #region TagINCL_QUAL_INFO_TYPE_00000010
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_QUAL_INFO_TYPE_00000010 {
            #region Fields
            private byte _BAND_CLASS;
            #endregion

            #region Properties
            public byte BAND_CLASS {
                get {
                    return this._BAND_CLASS;
                }

                internal set {
                    this._BAND_CLASS = value;
                }
            }
            #endregion

            #region Fields
            private byte _OP_MODE;
            #endregion

            #region Properties
            public byte OP_MODE {
                get {
                    return this._OP_MODE;
                }

                internal set {
                    this._OP_MODE = value;
                }
            }
            #endregion

            #region Fields
            private byte _RESERVED;
            #endregion

            #region Properties
            public byte RESERVED {
                get {
                    return this._RESERVED;
                }

                internal set {
                    this._RESERVED = value;
                }
            }
            #endregion

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                this.BAND_CLASS = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5));
                this.OP_MODE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.RESERVED = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
            }
        } // end of nested class TagINCL_QUAL_INFO_TYPE_00000010
        #endregion

        #region Fields
        private FtchStatusRequest.TagINCL_QUAL_INFO_TYPE_00000010 _OptionalINCL_QUAL_INFO_TYPE_00000010;
        #endregion

        #region Properties
        public FtchStatusRequest.TagINCL_QUAL_INFO_TYPE_00000010 OptionalINCL_QUAL_INFO_TYPE_00000010 {
            get {
                return this._OptionalINCL_QUAL_INFO_TYPE_00000010;
            }

            internal set {
                this._OptionalINCL_QUAL_INFO_TYPE_00000010 = value;
            }
        }
        #endregion

        #region Fields
        private byte _NUM_FIELDS;
        #endregion

        #region Properties
        public byte NUM_FIELDS {
            get {
                return this._NUM_FIELDS;
            }

            internal set {
                this._NUM_FIELDS = value;
            }
        }
        #endregion

        #region RECORD_TYPE_ARRAY
        #region Fields
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> _RECORD_TYPE_ARRAY;
        #endregion

        #region Properties
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> RECORD_TYPE_ARRAY {
            get {
                return this._RECORD_TYPE_ARRAY ?? (this._RECORD_TYPE_ARRAY = new ReadOnlyCollection<byte>(((IList<byte>)(new List<byte>()))));
            }

            internal set {
                this._RECORD_TYPE_ARRAY = value;
            }
        }
        #endregion
        #endregion

        #region Fields
        private IeConditionalCrc16Bits _CRC;
        #endregion

        #region Properties
        public IeConditionalCrc16Bits CRC {
            get {
                return this._CRC;
            }

            internal set {
                this._CRC = value;
            }
        }
        #endregion

        #region Methods
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
            try  {
                IeConditionalCdmaLayer2Header_FTCH vLayer2Block = new IeConditionalCdmaLayer2Header_FTCH();
                vLayer2Block.Decode(frame, cursor, context);
                this.layer2Block = vLayer2Block;
                this.QUAL_INFO_TYPE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.QUAL_INFO_LEN = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
                if (this.QUAL_INFO_TYPE == 1) {
                    FtchStatusRequest.TagINCL_QUAL_INFO_TYPE_00000001 vOptionalINCL_QUAL_INFO_TYPE_00000001 = new FtchStatusRequest.TagINCL_QUAL_INFO_TYPE_00000001();
                    vOptionalINCL_QUAL_INFO_TYPE_00000001.Decode(frame, cursor, context);
                    this.OptionalINCL_QUAL_INFO_TYPE_00000001 = vOptionalINCL_QUAL_INFO_TYPE_00000001;
                }
                if (this.QUAL_INFO_TYPE == 2) {
                    FtchStatusRequest.TagINCL_QUAL_INFO_TYPE_00000010 vOptionalINCL_QUAL_INFO_TYPE_00000010 = new FtchStatusRequest.TagINCL_QUAL_INFO_TYPE_00000010();
                    vOptionalINCL_QUAL_INFO_TYPE_00000010.Decode(frame, cursor, context);
                    this.OptionalINCL_QUAL_INFO_TYPE_00000010 = vOptionalINCL_QUAL_INFO_TYPE_00000010;
                }
                this.NUM_FIELDS = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
                List<byte> vRECORD_TYPE_ARRAY = new List<byte>(((int)(((long)(ulong)NUM_FIELDS) > 16L ? 16 : NUM_FIELDS)));
                for (int vTag15 = 0; (vTag15 < 16) && (vTag15 < NUM_FIELDS); vTag15++) {
                    vRECORD_TYPE_ARRAY.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                this.RECORD_TYPE_ARRAY = new ReadOnlyCollection<byte>(((IList<byte>)(vRECORD_TYPE_ARRAY)));
            } finally {
                cursor.PopBitLimit();
            }
            IeConditionalCrc16Bits vCRC = new IeConditionalCrc16Bits();
            vCRC.Decode(frame, cursor, context);
            this.CRC = vCRC;
        }
        #endregion
    } // end of message FtchStatusRequest
    #endregion
} // end of namespace NORRIRA.Decoder.Messages.Cdma
