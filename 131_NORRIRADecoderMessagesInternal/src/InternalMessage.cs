/*
 * Identifies and decodes internal protocol reports. IdentifyMessage maps the frame's producer to
 * an internal message type and passes it as the key to InternalIdentifyMessage, which picks a
 * registered child message type. If no child matches, it falls back to a plain InternalMessage.
 * The parameterless DecodeMessage runs only once per message: it starts a fresh cursor at the
 * frame's first byte and hands it to the virtual overload that subclasses override.
 */
using System;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System.Security.Cryptography;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Internal
{
    #region InternalMesage
    [Serializable]
    [ParentMessage(0, typeof(DecodedMessage))]
    [MessagePath("Debug;Protocol reports")]
    [MessageAttribute(MessageIdentity.NullMessage)]
    public class InternalMessage : DecodedMessage
    {
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame frame, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            DataFrame loDataFrame = frame as DataFrame;
            // Without a caller-supplied cursor, reading starts at the frame start and spans its
            // full length.
            if (cursor == null)
                cursor = new Cursor<byte>(loDataFrame.Length);

            // Producers not listed in the switch keep None.
            InternalMessageType loInternalMessageType = InternalMessageType.None;


            switch (loDataFrame.ProducerIdentity)
            {
                case ProducerIdentity.WCDMA:
                    loInternalMessageType = InternalMessageType.Wcdma;
                    break;

                case ProducerIdentity.GSM:
                case ProducerIdentity.GSM_FEXT:
                    loInternalMessageType = InternalMessageType.Gsm;
                    break;

                case ProducerIdentity.Common:
                    loInternalMessageType = InternalMessageType.Common;
                    break;

                case ProducerIdentity.CDMA1x:
                    loInternalMessageType = InternalMessageType.Cdma;
                    break;

                // The CDMA1x FEXT variant gets its own type (CdmaFollowUE), while the GSM and MTU
                // FEXT variants share their base type.
                case ProducerIdentity.CDMA1x_FEXT:
                    loInternalMessageType = InternalMessageType.CdmaFollowUE;
                    break;

                case ProducerIdentity.WiMAX:
                    loInternalMessageType = InternalMessageType.Wimax;
                    break;

                case ProducerIdentity.MTU:
                case ProducerIdentity.MTU_FEXT:
                    loInternalMessageType = InternalMessageType.Mtu;
                    break;
            }

            NORRIRA.DataModel.Message lDecodedMessage =
                InternalIdentifyMessage(manager, frame, cursor, typeof(InternalMessage), context, (byte)loInternalMessageType);

            // Fallback when no child is registered for the key, so identification still returns a
            // message.
            if (lDecodedMessage == null)
                lDecodedMessage = InternalCreateMessage(manager, loDataFrame, typeof(InternalMessage));

            return lDecodedMessage;
        }


        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame frame)
        {
            return new InternalMessage(identity, frame);
        }

        #region manual DecodeMessage ONLY
        /// <summary>
        /// Sealed so subclasses customise only the three-argument overload; the IsDecoded check
        /// makes repeat calls no-ops.
        /// </summary>
        protected sealed override void DecodeMessage()
        {
            if (IsDecoded)
                return;

            DataFrame loFrame = Frame as DataFrame;
            Cursor cursor = new Cursor<byte>(loFrame.Length);

            DecodeMessage(loFrame, cursor, this.Context);

            // Set only after decoding returns, so a decode that throws leaves the flag false and
            // the next call retries.
            IsDecoded = true;
        }

        /// <summary>
        /// Subclass overrides call this first, then read their fields in order from the shared
        /// cursor.
        /// </summary>
        protected internal virtual void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
        }
        #endregion

        #region CreateMessage
        protected InternalMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame)
            :base(identity,frame)
        {
        }
        #endregion
    }
    #endregion
}
