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
    /// Contains signal to noise ratio values for Rx1
    /// <br></br><b>TPId:</b> 38707(0x9733)
    /// </summary>
    [Serializable, MessageAttribute((MessageIdentity)0x9733), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Signal To Noise Ratio Rx1")]
    [ParentMessageAttribute(51, typeof(TagAndValueMessage))]
    public class TavSignalToNoiseRatioRx1 : TagAndValueMessage
    {
        /// <summary>
        /// Stays null until DecodeMessage runs or Snr is first read. The getter supplies an empty
        /// collection in its place.
        /// </summary>
        private ReadOnlyCollection<Int16> m_snr;

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TavSignalToNoiseRatioRx1));
        }
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new TavSignalToNoiseRatioRx1(identity, data);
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
        protected TavSignalToNoiseRatioRx1(MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        /// <summary>
        /// Signal to noise ratio values.
        /// </summary>
        public ReadOnlyCollection<Int16> Snr
        {
            get
            {
                // An undecoded message reports an empty collection rather than null, so callers
                // can iterate without a null check.
                if (m_snr == null)
                {
                    m_snr = new ReadOnlyCollection<Int16>(new List<Int16>());
                }

                return m_snr;
            }
            internal set { m_snr = value; }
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

            List<Int16> listSnr = new List<Int16>();
            // Each value takes 16 bits, so a 4-byte payload gives 2 values. A trailing single byte
            // or any shorter remainder stays unread, and a payload under 16 bits gives an empty
            // list.
            while (cursor.BitsLeft >= 16)
            {
                // Read as signed with the most significant byte first, so bytes 0x00 0x0C give 12
                // and 0xFF 0xF6 give -10.
                listSnr.Add(DataBitConverter.ToInt16BigEndian(frame.Data, cursor));
            }
            // This replaces any earlier collection, so decoding again never mixes old and new
            // values.
            Snr = new ReadOnlyCollection<Int16>(listSnr);
        }
    }
}
