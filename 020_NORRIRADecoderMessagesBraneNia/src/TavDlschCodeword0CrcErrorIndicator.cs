using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// Contains DLSCH codeword 0 CRC error indicators
    /// <br></br><b>TPId:</b> 38714(0x973a)
    /// </summary>
    [Serializable, MessageAttribute((MessageIdentity)0x973a), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("DLSCH CW0 CRC ErrorIndicator")]
    [ParentMessageAttribute(58, typeof(NORRIRA.Decoder.Messages.BraneNia.TagAndValueMessage))]
    public class TavDlschCodeword0CrcErrorIndicator : TagAndValueMessage
    {
        /// <summary>
        /// Stays null until DecodeMessage runs or CrcErrorIndicator is first read. The getter hides
        /// the null from callers.
        /// </summary>
        private ReadOnlyCollection<byte> m_crcErrorIndicator;

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TavDlschCodeword0CrcErrorIndicator));
        }
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new TavDlschCodeword0CrcErrorIndicator(identity, data);
        }
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// 
        /// <param name="identity">
        /// Message Identity
        /// </param>
        ///
        /// <param name="data">
        /// Actual raw data for this message
        /// </param>
        ///
        protected TavDlschCodeword0CrcErrorIndicator(MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        /// <summary>
        /// CRC error indicators.
        /// </summary>
        public ReadOnlyCollection<byte> CrcErrorIndicator
        {
            get
            {
                // An undecoded message reports an empty collection rather than null, so callers
                // can iterate without a null check.
                if (m_crcErrorIndicator == null)
                {
                    m_crcErrorIndicator = new ReadOnlyCollection<byte>(new List<byte>());
                }

                return m_crcErrorIndicator;
            }
            internal set { m_crcErrorIndicator = value; }
        }
        /// <summary>
        /// Decode this message, bit by bit.
        /// </summary>
        /// 
        /// <param name="frame">
        /// This is the parent frame that contains this message in its data.
        /// </param>
        ///
        /// <param name="cursor">
        /// The cursor is the head for this message, it is an input variable that points to the first bit that the decoder should decode.
        /// </param>
        ///
        /// <param name="context">
        /// The decoder context is a reference to the decoder and its corresponding messages. If you need to find other messages that this message depends on, use the context.
        /// </param>
        ///
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            //Decode attributes from parent first
            base.DecodeMessage(frame, cursor, context);

            List<byte> listIndicator = new List<byte>();
            // One indicator is read for each whole byte left after the parent fields. Bits short
            // of a full byte stay unread, so a 43-bit payload gives 5 entries and leaves 3 bits. A
            // payload under 8 bits gives an empty list.
            while (cursor.BitsLeft >= 8)
            {
                // Each indicator is one raw byte, so byte order has no effect on its value.
                listIndicator.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            // This replaces any earlier collection, so decoding again never appends to stale
            // values.
            CrcErrorIndicator = new ReadOnlyCollection<byte>(listIndicator);
        }
    }
}
