/*
 * Decodes a power control message made of a 16-bit channel count, a bounded array of per-channel
 * elements and, when the message is long enough, one optional trailing element. DecodeMessage runs
 * the TvpPhyMessage decode first and then moves one shared cursor through the count, the array and
 * the tail, so the order of reads fixes the layout. TransportChannelDataElement and
 * TagNEWERTHENPB4 each build their fixed-point values by calling Decode on new instances. The
 * count is kept as read even when it is larger than the eight elements that are actually decoded.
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
    [global::System.Serializable, MessageIdentification.ParentMessage(1547, typeof(TvpPhyMessage)), global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessageIdentification.MessagePath("Mode Reports;BraneNia"), MessageIdentification.Message((global::NORRIRA.IdentityRepository.MessageIdentity)20899), global::System.ComponentModel.DisplayName("Power Control")]
    public partial class TvpPowerControl : TvpPhyMessage
    {
        /// <summary>
        /// Null until decoded, and the TransportChannelData getter substitutes a cached empty
        /// collection until then.
        /// </summary>
        private ReadOnlyCollection<TvpPowerControl.TransportChannelDataElement> m_transportChannelData;

        /// <summary>
        /// Holds the raw count from the frame, which can be larger than the number of decoded
        /// elements.
        /// </summary>
        private ushort m_nrOfTransportChannels;

        /// <summary>
        /// Stays null when the message is too short for the optional tail, so readers must check it
        /// before use.
        /// </summary>
        private TvpPowerControl.TagNEWERTHENPB4 m_optionalNewerThenPb4;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, global::NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            // Always returns a TvpPowerControl for the frame, and the cursor and context are not
            // examined here.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpPowerControl));
        }

        protected static Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new TvpPowerControl(identity, data);
        }

        public ushort NrOfTransportChannels
        {
            get
            {
                return m_nrOfTransportChannels;
            }
            internal set
            {
                m_nrOfTransportChannels = value;
            }
        }

        public ReadOnlyCollection<TvpPowerControl.TransportChannelDataElement> TransportChannelData
        {
            get
            {
                // Gives an empty collection for a message that has not been decoded.
                if (m_transportChannelData == null)
                {
                    m_transportChannelData = new ReadOnlyCollection<TvpPowerControl.TransportChannelDataElement>(new List<TvpPowerControl.TransportChannelDataElement>());
                }
                return m_transportChannelData;
            }
            internal set
            {
                m_transportChannelData = value;
            }
        }

        public TvpPowerControl.TagNEWERTHENPB4 OptionalNEWERTHENPB4
        {
            get
            {
                return m_optionalNewerThenPb4;
            }
            internal set
            {
                m_optionalNewerThenPb4 = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // The count is the first field read after the base decode.
            NrOfTransportChannels = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // A count above 8 is reported but not rejected. The warning's bit range covers the 16
            // bits just read, from BitPosition - 16 to BitPosition - 1.
            if (NrOfTransportChannels > 8)
            {
                context.AddRangeFaultWarning(StringDecoder.Decode("", 63570), NrOfTransportChannels, StringDecoder.Decode("⭡⬊⬚⬗⬚⬂⭧", 11066), cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            // The array is decoded under a 640-bit limit pushed on the cursor. The finally block
            // pops it even when an element's decode throws, so the limit cannot carry over into
            // the reads that follow.
            cursor.PushBitLimit(640);
            try
            {
                int capacity;
                // Capacity is clamped to 8 so that an oversized count cannot size the list beyond
                // what the loop will fill.
                if (NrOfTransportChannels > 8)
                {
                    capacity = 8;
                }
                else
                {
                    capacity = NrOfTransportChannels;
                }
                List<TvpPowerControl.TransportChannelDataElement> list = new List<TvpPowerControl.TransportChannelDataElement>(capacity);
                // Both bounds apply. A count of 11 decodes 8 elements after the warning, a count
                // of 3 decodes 3, and a count of 0 leaves an empty list.
                for (int index = 0; index < 8 && index < NrOfTransportChannels; index++)
                {
                    TvpPowerControl.TransportChannelDataElement transportChannelDataElement = new TvpPowerControl.TransportChannelDataElement();
                    transportChannelDataElement.Decode(frame, cursor, context);
                    list.Add(transportChannelDataElement);
                }
                TransportChannelData = new ReadOnlyCollection<TvpPowerControl.TransportChannelDataElement>(list);
            }
            finally
            {
                cursor.PopBitLimit();
            }
            // The optional tail is read only when DataSize exceeds 41, and it is read after the
            // bit limit has been popped. Otherwise OptionalNEWERTHENPB4 keeps its previous value,
            // which is null on a new message.
            if (DataSize > 41)
            {
                TvpPowerControl.TagNEWERTHENPB4 optionalNewerThenPb4 = new TvpPowerControl.TagNEWERTHENPB4();
                optionalNewerThenPb4.Decode(frame, cursor, context);
                OptionalNEWERTHENPB4 = optionalNewerThenPb4;
            }
        }

        [global::System.Serializable, global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TransportChannelDataElement
        {
            private IeTvpFloatLittleEndian_FixedPoint_Q9_6 m_sirTarget;

            private byte m_sirTargetPlaceHolder;

            private IeTvpFloatLittleEndian_FixedPoint_Q31 m_blerTarget;

            private IeTvpFloatLittleEndian_FixedPoint_Q31 m_filteredBler;

            public IeTvpFloatLittleEndian_FixedPoint_Q9_6 SIRTarget
            {
                get
                {
                    return m_sirTarget;
                }
                internal set
                {
                    m_sirTarget = value;
                }
            }

            public byte SIRTargetPlaceHolder
            {
                get
                {
                    return m_sirTargetPlaceHolder;
                }
                internal set
                {
                    m_sirTargetPlaceHolder = value;
                }
            }

            public IeTvpFloatLittleEndian_FixedPoint_Q31 BlerTarget
            {
                get
                {
                    return m_blerTarget;
                }
                internal set
                {
                    m_blerTarget = value;
                }
            }

            public IeTvpFloatLittleEndian_FixedPoint_Q31 FilteredBler
            {
                get
                {
                    return m_filteredBler;
                }
                internal set
                {
                    m_filteredBler = value;
                }
            }

            /// <summary>
            /// Reads three fixed-point values in this order from the shared cursor: SIR target,
            /// then BLER target, then filtered BLER.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
            {
                IeTvpFloatLittleEndian_FixedPoint_Q9_6 sirTarget = new IeTvpFloatLittleEndian_FixedPoint_Q9_6();
                sirTarget.Decode(frame, cursor, context);
                SIRTarget = sirTarget;
                // The placeholder is set to zero rather than read from the frame, so it uses no
                // bits of the data.
                SIRTargetPlaceHolder = 0;
                IeTvpFloatLittleEndian_FixedPoint_Q31 blerTarget = new IeTvpFloatLittleEndian_FixedPoint_Q31();
                blerTarget.Decode(frame, cursor, context);
                BlerTarget = blerTarget;
                IeTvpFloatLittleEndian_FixedPoint_Q31 filteredBler = new IeTvpFloatLittleEndian_FixedPoint_Q31();
                filteredBler.Decode(frame, cursor, context);
                FilteredBler = filteredBler;
            }

            public TransportChannelDataElement()
            {
            }
        }

        [global::System.Serializable, global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagNEWERTHENPB4
        {
            private IeTvpFloatLittleEndian_FixedPoint_Q9_6 m_actualSirTarget;

            private byte m_actualSirTargetPlaceHolder;

            public IeTvpFloatLittleEndian_FixedPoint_Q9_6 ActualSIRTarget
            {
                get
                {
                    return m_actualSirTarget;
                }
                internal set
                {
                    m_actualSirTarget = value;
                }
            }

            public byte ActualSIRTargetPlaceHolder
            {
                get
                {
                    return m_actualSirTargetPlaceHolder;
                }
                internal set
                {
                    m_actualSirTargetPlaceHolder = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
            {
                // Reads a single fixed-point value. Its placeholder is also set to zero without
                // touching the cursor.
                IeTvpFloatLittleEndian_FixedPoint_Q9_6 actualSirTarget = new IeTvpFloatLittleEndian_FixedPoint_Q9_6();
                actualSirTarget.Decode(frame, cursor, context);
                ActualSIRTarget = actualSirTarget;
                ActualSIRTargetPlaceHolder = 0;
            }

            public TagNEWERTHENPB4()
            {
            }
        }
    }
}
