using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.Qualcomm
{
#pragma warning disable 1591
    ///
    /// Retrieval of accumulated FTM RUIM Debug Information.
    /// To retrieve the information se Diag Packet 150, command ID 143.
    /// Note that the values in the returned "type" field are masked with 0x3F, and
    /// therefore the only two bits used are located in bits 6:7 in the first byte of the type field.
    ///
    ///
    [MessagePathAttribute("Mode Reports;Qualcomm;IMS")]
    [Serializable]
    [ParentMessageAttribute(0x1098, typeof(QualcommLogrecordMessage))]
    [DisplayName("RUIM Debug")]
    [MessageAttribute(MessageIdentity.QualcommRuimDebug)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class QualcommRuimDebug : QualcommLogrecordMessage
    {
        #region Attributes
        private ReadOnlyCollection<BlocksElement> m_blocks;
        private byte length;
        #endregion


        protected new static NORRIRA.DataModel.Message IdentifyMessage
        (
            NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager,
            NORRIRA.DataModel.Cursor cursor,
            NORRIRA.DataModel.Frame data,
            NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context
        )
        #region IdentifyMessage method body.

        {
            return
                DecodedMessage.InternalCreateMessage(
                    manager, data, typeof(QualcommRuimDebug));
        }

        #endregion


        new protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        #region CreateMessage method body.

        {
            return new QualcommRuimDebug(identity, data);
        }

        #endregion


        #region Constructors

        protected QualcommRuimDebug(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        #endregion


        public byte Length
        {
            get
            {
                return this.length;
            }
            internal set
            {
                this.length = value;
            }
        }

        public ReadOnlyCollection<BlocksElement> Blocks
        {
            get
            {
                if (this.m_blocks == null)
                {
                    List<BlocksElement> the_list = new List<BlocksElement>();
                    this.m_blocks = new ReadOnlyCollection<BlocksElement>(the_list);
                }

                return this.m_blocks;
            }
            internal set
            {
                this.m_blocks = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            List<BlocksElement> the_list = new List<BlocksElement>();
            while(cursor.BitsLeft > 0)
            {
                BlocksElement element = new BlocksElement();
                element.Decode(frame, cursor, context);
                the_list.Add(element);
            }
            this.Blocks = new ReadOnlyCollection<BlocksElement>(the_list);

        }


        #region Attributes

        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class BlocksElement
        {
            private RuimType ruimType;
            private Nullable<ulong> optionalTimestamp;
            private Nullable<byte> optionalData;
            public RuimType RuimType
            {
                get
                {
                    return this.ruimType;
                }
                internal set
                {
                    this.ruimType = value;
                }
            }

            public Nullable<ulong> OptionalTimestamp
            {
                get
                {
                    return this.optionalTimestamp;
                }
                internal set
                {
                    this.optionalTimestamp = value;
                }
            }

            public Nullable<byte> OptionalData
            {
                get
                {
                    return this.optionalData;
                }
                internal set
                {
                    this.optionalData = value;
                }
            }

            #endregion

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                int type = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                this.RuimType = (RuimType)type;
                if (this.RuimType != RuimType.Timestamp) {
                    this.OptionalData = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }
                else {
                    this.OptionalTimestamp = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
                }
            }

        } // BlocksElement

    }; // QualcommRuimDebug

};
