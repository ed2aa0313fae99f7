/*
 * EV-DO signaling message whose identification reads an IeEvdoLayer3Header and builds short byte
 * keys from it to choose a subtype. The keys are tried against four subtype families in a fixed
 * order, and the first match wins. If nothing matches, a generic EvdoSignalingMessage is created.
 * Once identified, DecodeMessage re-reads the header from PayloadStart and stores it in Header.
 */
#define CODE_ANALYSIS

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [Serializable]
    [MessageAttribute(IdentityRepository.MessageIdentity.Cdma_EvdoSignalingMessage)]
    [DisplayName(@"Unspecified EV-DO Signaling Message")]
    [MessagePath("Debug;Layer 3 Messages;CDMA;1xEV-DO")]
    [ParentMessage(typeof(CdmaLayer3Message), IsParentOfAbstractType = true)]
    public class EvdoSignalingMessage : CdmaLayer3Message
    {
        /// <summary>
        /// Stays null until DecodeMessage finds at least one bit left after PayloadStart.
        /// </summary>
        private IeEvdoLayer3Header header;

        public IeEvdoLayer3Header Header
        {
            get
            {
                return this.header;
            }
            private set
            {
                this.header = value;
            }
        }

        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.Evdo1x;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            // The loop body runs at most once because of the return. With no bits left, Header is
            // never assigned.
            while (cursor.BitsLeft > 0) {
                var ieEvdoLayer3Header_i = new IeEvdoLayer3Header();
                ieEvdoLayer3Header_i.Decode (frame, cursor, context);
                Header = ieEvdoLayer3Header_i;
                return;
            }

        }
        
        protected EvdoSignalingMessage(MessageIdentity identity, Frame frame) 
            : base (identity, frame)
        {
        }

        [SuppressMessage ("Microsoft.Usage", "CA1801",
            Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage(
            HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            // Becomes null if the frame is not a DataFrame.
            var dframe = frame as DataFrame;
            if (cursor != null) {
                var ieEvdoLayer3Header = new IeEvdoLayer3Header();
                // With no bits left, the header stays undecoded and all its optional tags are
                // null, so every lookup below is skipped and the generic message is created. The
                // header is decoded with a fresh DecoderContext, not the one passed in.
                if (cursor.BitsLeft > 0) {
                    ieEvdoLayer3Header.Decode (dframe, cursor, new DecoderContext());
                }

                Message msg = null;

                // Set when Type1 is neither 25 nor the sync case. For example, Type1 5 with
                // MessageID 3 gives the key {5, 3}, looked up among EvdoSignalingMessage subtypes.
                if (ieEvdoLayer3Header.OptionalVirtualStream_else != null) {
                    byte[] twoBytesStream = new byte[]
                    {
                        ieEvdoLayer3Header.Type1,
                        ieEvdoLayer3Header.OptionalVirtualStream_else.MessageID,
                    };

                    msg = DecodedMessage.InternalIdentifyMessage(
                        manager, frame, cursor, typeof(EvdoSignalingMessage), context, twoBytesStream
                    );
                }

                // Only present when Type1 is 25. The key is {25, MessageIndicator}, looked up
                // among subtypes that depend on the message indicator.
                if (msg == null && ieEvdoLayer3Header.OptionalVirtualStream != null) {
                    byte[] indicatorBytesStream = new byte[]
                    {
                        ieEvdoLayer3Header.Type1,
                        ieEvdoLayer3Header.OptionalVirtualStream.MessageIndicator,
                    };

                    msg = DecodedMessage.InternalIdentifyMessage( // 25: virtaStream
                        manager, frame, cursor, typeof(MessageIndicatorDependentEvdoSignalingMessage), context, indicatorBytesStream
                    );
                }

                // Present when Type1 is 11 and the next two bits are zero. The key pairs Type1
                // with the 2-bit MessageID.
                if (msg == null && ieEvdoLayer3Header.OptionalInitializationStateProtocolSync != null) {
                    byte[] syncIndicatorBytes = new byte[]
                    {
                        ieEvdoLayer3Header.Type1,
                        ieEvdoLayer3Header.OptionalInitializationStateProtocolSync.MessageID,
                    };
                    msg = DecodedMessage.InternalIdentifyMessage (
                        manager, frame, cursor, typeof(SyncDependentEvdoSignalingMessage), context, syncIndicatorBytes
                    );
                }

                // Tried last. The stream-layer payload is present only when MessageIndicator is
                // nonzero, and this lookup is keyed by Type1 alone.
                if (msg == null && ieEvdoLayer3Header.OptionalVirtualStream != null) {
                    if (ieEvdoLayer3Header.OptionalVirtualStream.OptionalStreamLayerPayload != null) {
                        msg = DecodedMessage.InternalIdentifyMessage (// 25: virtaStream
                            manager, frame, cursor, typeof(StreamLayerPayloadDependentEvdoSignalingMessage), context,
                            ieEvdoLayer3Header.Type1
                        );
                    }
                }

                // Falls back to a plain EvdoSignalingMessage when no key matched, so a non-null
                // cursor always produces a message.
                return msg ?? DecodedMessage.InternalCreateMessage(manager, dframe, typeof(EvdoSignalingMessage));
            }

            // Reached only when cursor is null.
            throw new ArgumentNullException("EvdoSignalingMessage.IdentifyMessage - No payload to decode in frame.");
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new EvdoSignalingMessage(identity, frame);
        }
    }
}
