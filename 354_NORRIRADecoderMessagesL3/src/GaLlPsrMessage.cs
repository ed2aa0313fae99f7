/*
 * Identifies and decodes GAN LL PSR messages as a child of Layer3Message. IdentifyMessage decodes
 * an IeGatGaLlHeader from the frame with its own context and packs the header's pd, si and mt
 * bytes into a key for InternalIdentifyMessage, which picks a registered subclass. If no subclass
 * is found, a plain GaLlPsrMessage is created. DecodeMessage later runs the base decoding first,
 * then reads the LL header and a TLLI into the two read-only properties.
 */
#define CODE_ANALYSIS

using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// <<OMA-GAN-LL>> 6.1 &  6.6.1
    /// </summary>
    [Serializable]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [MessagePath("Layer 3 Messages;GAN;LL PSR")]
    [Message((MessageIdentity)0x00000000)]
    [ParentMessage(0x0000, typeof(Layer3Message))]
    public class GaLlPsrMessage : Layer3Message
    {
        #region Constructors (1) 

        protected GaLlPsrMessage( MessageIdentity identity, Frame frame ) : base(identity, frame) { }

        #endregion Constructors 

        #region Properties (2) 

        public IeGatGaLlHeader LlHeader { get; private set; }

        /// <summary>
        /// Fixed for this type, so every PSR message reports the GAN protocol whatever its header
        /// holds.
        /// </summary>
        public override Layer3Protocol Protocol
        {
            get
        {
            return Layer3Protocol.Gan;
        }
        }

        public IeTlli TLLI { get; private set; }

        #endregion Properties 

        #region Public methods (3) 

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            DataFrame data = frame as DataFrame;
            // A fresh context keeps this header decode, done only to pick a type, apart from any
            // caller context.
            DecoderContext decoderContext = new DecoderContext();
            IeGatGaLlHeader lLHeader = new IeGatGaLlHeader();
            lLHeader.Decode(data, cursor, decoderContext);

            // The key's byte order is pd, then si, then mt.
            byte[] obj = new byte[] { lLHeader.pd, lLHeader.si, lLHeader.mt };
            Message res = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof( GaLlPsrMessage ), context, obj);
            // A null result means no subclass matched the key, so the frame still yields a generic
            // PSR message with its header and TLLI.
            if( res == null )
            {
                res = DecodedMessage.InternalCreateMessage(manager, data, typeof( GaLlPsrMessage ));
            }

            return res;
        }

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new GaLlPsrMessage(identity, frame);
        }

        #endregion Public methods 

        #region Instance members (1) 

        #region Protocol Decoding (1) 

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The parent's fields are read first, so the header and TLLI are decoded from where
            // that step leaves the cursor.
            base.DecodeMessage(frame, cursor, context);

            IeGatGaLlHeader lLHeader = new IeGatGaLlHeader();
            lLHeader.Decode(frame, cursor, context);
            LlHeader = lLHeader;

            IeTlli tLLI = new IeTlli();
            tLLI.Decode(frame, cursor, context);
            TLLI = tLLI;
        }

        #endregion Protocol Decoding 

        #endregion Instance members 
    }
}
