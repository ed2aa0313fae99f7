using System.CodeDom.Compiler;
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
    [MessageAttribute(MessageIdentity.HWIL_INFRA_CDMA_FTCH_ORDER), ParentMessageAttribute(0x01, typeof(NORRIRA.Decoder.Messages.Cdma.Layer3FtchMessage)), Serializable, DisplayName("Order"), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class FtchOrder : NORRIRA.Decoder.Messages.Cdma.Layer3FtchMessage {
        #region Constructors and initializers
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(FtchOrder));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new FtchOrder(identity, data);
        }

        protected FtchOrder(MessageIdentity identity, Frame data) : 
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
        private byte _USE_TIME;
        #endregion

        #region Properties
        public byte USE_TIME {
            get {
                return this._USE_TIME;
            }

            internal set {
                this._USE_TIME = value;
            }
        }
        #endregion

        #region Fields
        private IeACTION_TIME _ACTION_TIME;
        #endregion

        #region Properties
        public IeACTION_TIME ACTION_TIME {
            get {
                return this._ACTION_TIME;
            }

            internal set {
                this._ACTION_TIME = value;
            }
        }
        #endregion

        #region Fields
        private IeFTCH_OrderWithAdditionalData _order;
        #endregion

        #region Properties
        public IeFTCH_OrderWithAdditionalData order {
            get {
                return this._order;
            }

            internal set {
                this._order = value;
            }
        }
        #endregion

        #region TagRevA
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRevA {
            #region Fields
            private IeConnectionReference _ConnectionReference;
            #endregion

            #region Properties
            public IeConnectionReference ConnectionReference {
                get {
                    return this._ConnectionReference;
                }

                internal set {
                    this._ConnectionReference = value;
                }
            }
            #endregion

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, IeFTCH_OrderWithAdditionalData order) {
                IeConnectionReference vConnectionReference = new IeConnectionReference();
                vConnectionReference.Decode(frame, cursor, context, order.ORDER);
                this.ConnectionReference = vConnectionReference;
            }
        } // end of nested class TagRevA
        #endregion

        #region Fields
        private FtchOrder.TagRevA _OptionalRevA;
        #endregion

        #region Properties
        public FtchOrder.TagRevA OptionalRevA {
            get {
                return this._OptionalRevA;
            }

            internal set {
                this._OptionalRevA = value;
            }
        }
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
            IeConditionalCdmaLayer2Header_FTCH vLayer2Block = new IeConditionalCdmaLayer2Header_FTCH();
            vLayer2Block.Decode(frame, cursor, context);
            this.layer2Block = vLayer2Block;
            cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
            try {
                this.USE_TIME = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                IeACTION_TIME vACTION_TIME = new IeACTION_TIME();
                vACTION_TIME.Decode(frame, cursor, context);
                this.ACTION_TIME = vACTION_TIME;
                IeFTCH_OrderWithAdditionalData vorder = new IeFTCH_OrderWithAdditionalData();
                vorder.Decode(frame, cursor, context);
                this.order = vorder;
                if (context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6) >= 7) {
                    FtchOrder.TagRevA vOptionalRevA = new FtchOrder.TagRevA();
                    vOptionalRevA.Decode(frame, cursor, context, order);
                    this.OptionalRevA = vOptionalRevA;
                }
            } finally {
                cursor.PopBitLimit();
            }
            IeConditionalCrc16Bits vCRC = new IeConditionalCrc16Bits();
            vCRC.Decode(frame, cursor, context);
            this.CRC = vCRC;
        }
        #endregion
    } // end of message FtchOrder
    #endregion
} // end of namespace NORRIRA.Decoder.Messages.Cdma
