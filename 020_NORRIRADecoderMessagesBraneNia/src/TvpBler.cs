/*
 * Decodes a message that carries up to eight pairs of block counts and failed-block counts.
 * IdentifyMessage and CreateMessage are the static hooks that build a TvpBler from a frame.
 * DecodeMessage lets TvpPhyMessage read its part first, then reads the elements from the same
 * cursor. Each BLERPairArrayElement reads its four 16-bit little-endian values in sequence, so
 * where the cursor stands after the base decode decides where the array starts.
 */
using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;
using System.Collections.ObjectModel;
namespace NORRIRA.Decoder.Messages.BraneNia
{
    [global::System.Serializable, MessageIdentification.ParentMessage(769, typeof(TvpPhyMessage)), MessageIdentification.Message((global::NORRIRA.IdentityRepository.MessageIdentity)20904), global::System.ComponentModel.DisplayName("BLER"), global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessageIdentification.MessagePath("Mode Reports;BraneNia")]
    public class TvpBler : TvpPhyMessage
    {
        /// <summary>
        /// Stays null until DecodeMessage or the setter assigns it, and the getter hides this by
        /// handing out an empty collection.
        /// </summary>
        private ReadOnlyCollection<TvpBler.BLERPairArrayElement> m_bLERPairArray;

        /// <summary>
        /// Identification does not look at the cursor or the context. It always asks
        /// DecodedMessage.InternalCreateMessage for a TvpBler over the given frame.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, global::NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpBler));
        }

        protected static Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new TvpBler(identity, data);
        }

        protected TvpBler(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        public ReadOnlyCollection<TvpBler.BLERPairArrayElement> BLERPairArray
        {
            get
            {
                // A message that has not been decoded yields an empty, cached collection rather
                // than null, so callers can enumerate it without a null check.
                if (m_bLERPairArray == null)
                {
                    m_bLERPairArray = new ReadOnlyCollection<TvpBler.BLERPairArrayElement>(new List<TvpBler.BLERPairArrayElement>());
                }
                return m_bLERPairArray;
            }
            internal set
            {
                m_bLERPairArray = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // The base class must read its fields first, because the array starts wherever the
            // cursor stands afterwards.
            base.DecodeMessage(frame, cursor, context);
            List<TvpBler.BLERPairArrayElement> list = new List<TvpBler.BLERPairArrayElement>(8);
            int num = 0;
            // The loop stops after eight elements or when fewer than 64 bits remain, which is the
            // size of one element's four 16-bit reads. With 200 bits left, three elements are read
            // (200, 136 and 72 bits left at each check) and the last 8 bits stay unread. A short
            // tail raises no range warning.
            while (num < 8 && cursor.BitsLeft > 63)
            {
                TvpBler.BLERPairArrayElement bLERPairArrayElement = new TvpBler.BLERPairArrayElement();
                bLERPairArrayElement.Decode(frame, cursor, context);
                list.Add(bLERPairArrayElement);
                num++;
            }
            // Replaces any earlier collection, so decoding the same message twice keeps only the
            // second result.
            BLERPairArray = new ReadOnlyCollection<TvpBler.BLERPairArrayElement>(list);
        }

        [global::System.Serializable, global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class BLERPairArrayElement
        {
            private ushort m_numberOfBlocksHigh;

            private ushort m_numberOfBlocksLow;

            private ushort m_numberOfFailedBlocksHigh;

            private ushort m_numberOfFailedBlocksLow;

            public ushort NumberOfBlocksHigh
            {
                get
                {
                    return m_numberOfBlocksHigh;
                }
                internal set
                {
                    m_numberOfBlocksHigh = value;
                }
            }

            public ushort NumberOfBlocksLow
            {
                get
                {
                    return m_numberOfBlocksLow;
                }
                internal set
                {
                    m_numberOfBlocksLow = value;
                }
            }

            public ushort NumberOfFailedBlocksHigh
            {
                get
                {
                    return m_numberOfFailedBlocksHigh;
                }
                internal set
                {
                    m_numberOfFailedBlocksHigh = value;
                }
            }

            public ushort NumberOfFailedBlocksLow
            {
                get
                {
                    return m_numberOfFailedBlocksLow;
                }
                internal set
                {
                    m_numberOfFailedBlocksLow = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
            {
                // The four reads share the cursor and must keep this order: high then low block
                // count, then high then low failed-block count.
                NumberOfBlocksHigh = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                NumberOfBlocksLow = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                NumberOfFailedBlocksHigh = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                NumberOfFailedBlocksLow = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }

            public BLERPairArrayElement()
            {
            }
        }
    }
}
