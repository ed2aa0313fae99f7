/*
 * Decodes one ML1 IRAT MDB log record. After the parent log record fields, it reads a version byte
 * and a subpacket count byte, skips 16 cursor positions, then decodes that many subpacket
 * structures one after another. The framework builds an instance through IdentifyMessage or
 * CreateMessage and then calls DecodeMessage. Every read advances the shared cursor, so the fields
 * have to be read in exactly this order. Decoded values are exposed through properties whose
 * setters are internal, so only decoding code in the assembly can change them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Registered as a child of the LTE log record message under the code given in ParentMessage,
    /// with its own message identity and display name.
    /// </summary>
    [global::System.Serializable()]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(45448, typeof(QualcommLteLogrecordMessage))]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.Message(global::NORRIRA.IdentityRepository.MessageIdentity.QualcommLteMl1IratMdb)]
    [global::System.ComponentModel.DisplayName("ML1 IRAT MDB")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class QualcommLteMl1IratMdb : QualcommLteLogrecordMessage
    {
        /// <summary>
        /// Stays null until DecodeMessage assigns it or the Subpackets getter fills it with an
        /// empty list.
        /// </summary>
        private System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.Qualcomm.IeIdleModeLogSubpacketStructure> m_subpackets;
        private byte version;
        private byte numberSubpackets;
        /// <summary>
        /// Hides the base static of the same name. It ignores the cursor and context and asks the
        /// framework to create an instance of this exact type for the frame.
        /// </summary>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMl1IratMdb));
        }

        /// <summary>
        /// Builds the instance through the protected constructor, so outside code can only obtain
        /// one through the framework's factory methods.
        /// </summary>
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMl1IratMdb(identity, data);
        }

        protected QualcommLteMl1IratMdb(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        public byte Version
        {
            get
            {
                return this.version;
            }

            internal set
            {
                this.version = value;
            }
        }

        public byte NumberSubpackets
        {
            get
            {
                return this.numberSubpackets;
            }

            internal set
            {
                this.numberSubpackets = value;
            }
        }

        public System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.Qualcomm.IeIdleModeLogSubpacketStructure> Subpackets
        {
            get
            {
                // Before decoding, the getter returns an empty read-only list instead of null and
                // keeps it for later calls.
                if ((this.m_subpackets == null))
                {
                    this.m_subpackets = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.Qualcomm.IeIdleModeLogSubpacketStructure>(new System.Collections.Generic.List<NORRIRA.Decoder.Messages.Qualcomm.IeIdleModeLogSubpacketStructure>());
                }

                return this.m_subpackets;
            }

            internal set
            {
                this.m_subpackets = value;
            }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Must run first: the cursor is shared, so the fields below are read from wherever the
            // base decode leaves it.
            base.DecodeMessage(frame, cursor, context);
            this.Version = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // A version other than 1 only adds a warning. Decoding still goes on with the same
            // layout.
            if ((this.Version != 1))
            {
                // The range points back at the 8 bits of the byte just read, because that read has
                // already moved the cursor past it.
                context.AddRangeFaultWarning("Unknown version number", this.Version, null, (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            // The count is a byte, so it ranges from 0 to 255. With 0 the loop decodes nothing and
            // Subpackets ends up empty.
            this.NumberSubpackets = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // Skips 16 positions after the count without storing them. The first subpacket is read
            // after this gap.
            cursor.Move(16);
            int capacity;
            // Capacity is the count capped at 256. It only presizes the list.
            if ((this.NumberSubpackets > 256))
            {
                capacity = 256;
            }
            else
            {
                capacity = this.NumberSubpackets;
            }
            System.Collections.Generic.List<NORRIRA.Decoder.Messages.Qualcomm.IeIdleModeLogSubpacketStructure> subpackets = new System.Collections.Generic.List<NORRIRA.Decoder.Messages.Qualcomm.IeIdleModeLogSubpacketStructure>(capacity);
            // Decodes exactly NumberSubpackets structures. For example, a count of 3 runs i = 0, 1
            // and 2, then breaks at 3. Each Decode starts where the previous one left the cursor.
            for (int i = 0; (i < 256); i++)
            {
                if ((i >= this.NumberSubpackets))
                {
                    break;
                }
                NORRIRA.Decoder.Messages.Qualcomm.IeIdleModeLogSubpacketStructure newObj = new NORRIRA.Decoder.Messages.Qualcomm.IeIdleModeLogSubpacketStructure();
                newObj.Decode(frame, cursor, context);
                subpackets.Add(newObj);
            }
            // Replaces any earlier list with a read-only wrapper, so callers cannot add or remove
            // subpackets.
            this.Subpackets = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.Qualcomm.IeIdleModeLogSubpacketStructure>(subpackets);
        }
    }
}
