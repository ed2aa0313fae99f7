/*
 * Decodes a log record that carries a version byte, a subpacket count and a list of subpackets.
 * DecodeMessage runs the base decode, reads the two header bytes, skips 16 bits and then decodes
 * the stated number of IeIdleModeLogSubpacketStructure entries one after another from the shared
 * cursor. Each entry's Decode must therefore leave the cursor at the start of the next entry. The
 * decoded entries are exposed as a read-only collection.
 */
using System;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), global::System.Serializable, DisplayName("ML1 Serving Cell Measurement Result"), ParentMessage(45459, typeof(QualcommLteLogrecordMessage)), Message(MessageIdentity.QualcommLteMl1ServingCellMeasurementResultLogPacket)]
    public class QualcommLteMl1ServingCellMeasurementResultLogPacket : QualcommLteLogrecordMessage
    {
        private ReadOnlyCollection<IeIdleModeLogSubpacketStructure> m_subpackets;
        private byte mVersion;
        private byte mNoOfSubpackets;

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteMl1ServingCellMeasurementResultLogPacket));

        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommLteMl1ServingCellMeasurementResultLogPacket(identity, data);
        }

        protected QualcommLteMl1ServingCellMeasurementResultLogPacket(MessageIdentity identity, Frame data)
            : base(identity, data)
        { }

        public byte Version
        {
            get { return mVersion; }
            internal set { mVersion = value; }
        }

        public byte NumberSubpackets
        {
            get { return mNoOfSubpackets; }
            internal set { mNoOfSubpackets = value; }
        }

        /// <summary>
        /// The getter replaces a null backing field with an empty read-only collection, so callers
        /// get an empty list rather than null, even before any decoding.
        /// </summary>
        public ReadOnlyCollection<IeIdleModeLogSubpacketStructure> Subpackets
        {
            get
            {
                if(m_subpackets == null)
                {
                    m_subpackets = new ReadOnlyCollection<IeIdleModeLogSubpacketStructure>(new List<IeIdleModeLogSubpacketStructure>());
                }
                return m_subpackets;

            }
            internal set { m_subpackets = value; }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.NumberSubpackets = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // Skips 16 bits after the count; those bits are not stored in any property.
            cursor.Move(16);

            // Capacity is the count capped at 256; because the count is a byte, the capacity here
            // equals the count.
            List<IeIdleModeLogSubpacketStructure> list = new List<IeIdleModeLogSubpacketStructure>(this.NumberSubpackets <= 256 ? this.NumberSubpackets : 256);
            // The loop stops as soon as i reaches NumberSubpackets, so exactly that many entries
            // are decoded. A count of 3 decodes entries 0, 1 and 2 and breaks at i == 3, while a
            // count of 0 breaks at once and yields an empty list.
            for(int i = 0; i < 256; i ++)
            {
                if( i == this.NumberSubpackets)
                {
                    break;
                }
                IeIdleModeLogSubpacketStructure subpacket = new IeIdleModeLogSubpacketStructure();
                subpacket.Decode(frame, cursor, context);
                list.Add(subpacket);    
            }
            this.Subpackets = new ReadOnlyCollection<IeIdleModeLogSubpacketStructure>(list);

        }

    }
}
