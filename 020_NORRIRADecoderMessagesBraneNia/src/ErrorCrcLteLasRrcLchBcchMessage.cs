using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [System.Serializable()]    
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(-1, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpMessage))]    
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(MessageIdentity.ErrorCrc_LTE_LAS_RRC_LCH_BCCH_Message)]
	[NORRIRA.Decoder.Framework.MessageIdentification.MessagePath("Error")]
    [System.ComponentModel.DisplayName("RRC LCH BCCH Message")]

    public class ErrorCrcLteLasRrcLchBcchMessage: NORRIRA.Decoder.Messages.BraneNia.TvpMessage
    {
        private byte m_ie;
        private byte m_ie_length;
        private UInt16 m_EarfcnDl;
        private UInt32 m_CellId;
        private byte m_SI_Type;
        private IeDummyIE m_possibleMessage;

        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(ErrorCrcLteLasRrcLchBcchMessage));
        }
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new ErrorCrcLteLasRrcLchBcchMessage(identity, data);
        }
        protected ErrorCrcLteLasRrcLchBcchMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data): base(identity, data)
        { }

        ///<summary>
        ///
        ///        Information Element Code
        ///    </summary>
        public byte Ie
        {
            get
            {
                return m_ie;
            }
            internal set
            {
               m_ie = value;
            }
        }

        ///<summary>
        ///
        ///        Information Element Length
        ///    </summary>
        public byte IeLength
        {
            get
            {
              return m_ie_length;
            }

            internal set
            {
              m_ie_length = value;
            }
        }

        ///<summary>
        ///
        ///        E-EUTRA Absolute Radio Frequency Channel Number(EARFCN) for downlink
        ///    </summary>
        public UInt16 EarfcnDl
        {
            get
            {
              return m_EarfcnDl;
            }

            internal set
            {
              m_EarfcnDl = value;
            }
        }

        ///<summary>
        ///
        ///        Cell Identification
        ///    </summary>
        public UInt32 CellId
        {
            get
            {
              return m_CellId;
            }
            
            internal set
            {
                m_CellId = value;
            }
        }

        ///<summary>
        ///
        ///        System Information Type
        ///    </summary>
        public byte SIType
        {
            get
            {
                return m_SI_Type;
            }

            internal set
            {
                m_SI_Type = value;
            }
        }

        public IeDummyIE possibleMessage
        {
            get
            {
                return m_possibleMessage;
            }
            internal set
            {
                m_possibleMessage = value;
            }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            Ie = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeLength = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            EarfcnDl = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            CellId = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            SIType = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            IeDummyIE xIe = new IeDummyIE();
            xIe.Decode(frame, cursor, context);
            possibleMessage = xIe;
        }
    }
}
