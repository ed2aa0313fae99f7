/*
 * Decodes a compressed mode GSM measurement log record. After the base WCDMA log record header,
 * DecodeMessage reads one big-endian byte as the entity count. It then decodes that many
 * IeWcdmaCompModeGsmMeasurmentEntity items in turn from the shared cursor and stores them as a
 * read-only list. The setters are internal, so within the shown code only DecodeMessage fills the
 * count and the list.
 */
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;

    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    [
    Serializable, 
    GeneratedCode(
        "EMPSL", 
        "2.0 (C#.NET)"), 
    DisplayName("Compressed Mode GSM Measurements"), 
    Message(16384), ParentMessage(16384, typeof(QualcommWcdmaLogrecordMessage))
    ]
    public class QualcommWcdmaCompressedModeGsmMeasurements : Messages.Qualcomm.QualcommWcdmaLogrecordMessage
    {
        private ReadOnlyCollection<IeWcdmaCompModeGsmMeasurmentEntity> m_entity_array;
        private byte ofp;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor
            , Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommWcdmaCompressedModeGsmMeasurements));
        }

        /// <summary>
        /// Creates the message.
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommWcdmaCompressedModeGsmMeasurements(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="QualcommWcdmaCompressedModeGsmMeasurements"/> class.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="data">The data.</param>
        protected QualcommWcdmaCompressedModeGsmMeasurements(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        
        /// <summary>
        /// Gets or sets the num log entities.
        /// </summary>
        public byte NumLogEntities
        {
            get
            {
                return ofp;
            }
            internal set
            {
                ofp = value;
            }
        }

        /// <summary>
        /// Gets or sets the entity array.
        /// </summary>
        public ReadOnlyCollection<IeWcdmaCompModeGsmMeasurmentEntity> Entity_array
        {
            get
            {
                if (m_entity_array == null)
                {
                    // If the list is read before DecodeMessage has run, this gives and caches an
                    // empty collection rather than null.
                    m_entity_array = new ReadOnlyCollection<IeWcdmaCompModeGsmMeasurmentEntity>(new List<IeWcdmaCompModeGsmMeasurmentEntity>());
                }

                return m_entity_array;
            }
            internal set
            {
                m_entity_array = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            // Reading one byte moves the cursor 8 bits, so the count lies in 0..255.
            NumLogEntities = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            int x = 256;
            // The count is a byte, so x always ends up equal to it; for example, a count of 3
            // gives a capacity of 3.
            if (NumLogEntities <= 256)
            {
                x = NumLogEntities;
            }

            List<IeWcdmaCompModeGsmMeasurmentEntity> c = new List<IeWcdmaCompModeGsmMeasurmentEntity>(x);

            // A new entity starts only while at least 24 bits remain. For example, with a count of
            // 10 and 20 bits left after 4 entities, the list holds 4.
            for (int i = 0; i < 256 && i < NumLogEntities && cursor.BitsLeft > 23; i++)
            {
                IeWcdmaCompModeGsmMeasurmentEntity entity = new IeWcdmaCompModeGsmMeasurmentEntity();
                // Each entity reads from the shared cursor, so it starts where the previous one
                // ended.
                entity.Decode(frame, cursor, context);
                c.Add(entity);
            }

            // NumLogEntities keeps the raw count, which can exceed the number of decoded entries.
            Entity_array = new ReadOnlyCollection<IeWcdmaCompModeGsmMeasurmentEntity>(c);
        }
    }
}
