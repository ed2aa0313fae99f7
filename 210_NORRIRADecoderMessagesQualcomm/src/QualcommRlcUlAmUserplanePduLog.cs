namespace NORRIRA.Decoder.Messages.Qualcomm
{
    #region Using Directives

    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    #endregion

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [
    Serializable, DisplayName("RLC UL AM User Plane PDU Log"), Message(0x413B), 
    ParentMessage(0x413B, typeof(QualcommWcdmaLogrecordMessage))
    ]
    public class QualcommRlcUlAmUserplanePduLog : Messages.Qualcomm.QualcommWcdmaLogrecordMessage
    {
        private ReadOnlyCollection<IeUlRlcAmPdu_LogicChannel> m_ulRlcAmPdu_LogicChanArray;
        private byte ofq;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor
            , Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommRlcUlAmUserplanePduLog));
        }

        /// <summary>
        /// Creates the message.
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommRlcUlAmUserplanePduLog(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="QualcommRlcUlAmUserplanePduLog"/> class.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="data">The data.</param>
        protected QualcommRlcUlAmUserplanePduLog(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        
        /// <summary>
        /// Gets or sets the num ent ul am.
        /// </summary>
        public byte NumEntUlAm
        {
            get
            {
                return ofq;
            }
            internal set
            {
                ofq = value;
            }
        }

        /// <summary>
        /// Gets or sets the ul RLC am pdu_ logic chan array.
        /// </summary>
        public ReadOnlyCollection<IeUlRlcAmPdu_LogicChannel> UlRlcAmPdu_LogicChanArray
        {
            get
            {
                if (m_ulRlcAmPdu_LogicChanArray == null)
                {
                    m_ulRlcAmPdu_LogicChanArray = new ReadOnlyCollection<IeUlRlcAmPdu_LogicChannel>(new List<IeUlRlcAmPdu_LogicChannel>());
                }

                return m_ulRlcAmPdu_LogicChanArray;
            }
            internal set
            {
                m_ulRlcAmPdu_LogicChanArray = value;
            }
        }


        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int i;
            base.DecodeMessage(frame, cursor, context);

            NumEntUlAm = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (NumEntUlAm > 5)
            {
                context.AddRangeFaultWarning(Resources.NumberOfEntitiesOutsideAllowedRange, NumEntUlAm, Resources.ExpectedRange, cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            int startsize = NumEntUlAm > 5 ? 5 : NumEntUlAm;

            List<IeUlRlcAmPdu_LogicChannel> c = new List<IeUlRlcAmPdu_LogicChannel>(startsize);

            for (i = 0; i < 5 && i < NumEntUlAm; i++)
            {
                IeUlRlcAmPdu_LogicChannel n = new IeUlRlcAmPdu_LogicChannel();

                n.Decode(frame, cursor, context);

                c.Add(n);
            }

            UlRlcAmPdu_LogicChanArray = new ReadOnlyCollection<IeUlRlcAmPdu_LogicChannel>(c);
        }
    }
}
