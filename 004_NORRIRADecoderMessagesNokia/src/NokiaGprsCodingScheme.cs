#region Using directives

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Resources;

using NORRIRA.Core;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

#endregion //Using directives

namespace NORRIRA.Decoder.Messages.Nokia
{
    [MessageAttribute(MessageIdentity.NOKIA_GPRS_CODING_SCHEME)]
    [ParentMessageAttribute(262146, typeof(NokiaLegacyTraceMessage))]
    [DisplayName("GPRS Coding Scheme Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class NokiaGprsCodingScheme : NokiaLegacyTraceMessage
    {
        #region Member variables

        private Byte m_TBF;
        private Byte m_NokiaDirection;
        private IeNokiaCodingScheme_v2 m_OptionalNewCs;
        private IeNokiaCodingScheme_v1 m_OptionalOldCs;

        #endregion

        #region Constructors

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaGprsCodingScheme));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NokiaGprsCodingScheme(identity, data);
        }

        protected NokiaGprsCodingScheme(MessageIdentity identity, Frame data)
            : base(identity, data)
        { 
            // Default Constructor
        }

        #endregion

        #region Properties

        public Byte TBF
        {
            internal set
            {
                Debug.Assert((value == 0x15) || (value == 0x1D));
                m_TBF = value;
            }
            get
            {
                return m_TBF;
            }
        }

        /// <summary> 0x01 = down, 0x02 = up </summary>
        public Byte NokiaDirection
        {
            internal set
            {
                Debug.Assert((value == 0x01) || (value == 0x02), "Logic error");
                m_NokiaDirection = value;
            }
            get
            {
                return m_NokiaDirection;
            }
        }

        public IeNokiaCodingScheme_v2 OptionalNewCs
        {
            get
            {
                return m_OptionalNewCs;
            }

            internal set
            {
                m_OptionalNewCs = value;
            }
        }

        public IeNokiaCodingScheme_v1 OptionalOldCs
        {
            get
            {
                return m_OptionalOldCs;
            }

            internal set
            {
                m_OptionalOldCs = value;
            }
        }

        #endregion //Properties

        #region Methods

        protected internal override void DecodeMessage(DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            TBF = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NokiaDirection = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if ((OptionalLegacyHeader != null) && (OptionalLegacyHeader.NorriraHeader0.hwModel != 0))
            {
                IeNokiaCodingScheme_v2 optionalNewCs = new IeNokiaCodingScheme_v2();
                optionalNewCs.Decode(frame, cursor, context);
                OptionalNewCs = optionalNewCs;
            }
            else
            {
                IeNokiaCodingScheme_v1 optionalOldCs = new IeNokiaCodingScheme_v1();
                optionalOldCs.Decode(frame, cursor, context);
                OptionalOldCs = optionalOldCs;
            }
        }

        #endregion
    }
}
