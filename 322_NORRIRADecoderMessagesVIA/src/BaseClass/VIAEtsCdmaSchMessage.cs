using System;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.VIA.BaseClass
{
    [Serializable]
    [MessageAttribute(Identities.VIA.VIAEtsCdmaSchMessage)]
    [ParentMessageAttribute(1353, typeof(VIAEtsCpSpyResponseMessage))]
    public class VIAEtsCdmaSchMessage : VIAEtsCpSpyResponseMessage
    {
        #region Decode
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // Now over to the compound message
            cursor.BitPosition = cursor.BitPosition + 32;  // 32 bit missing cause of dodgy parser!!
            cursor.BitPosition = cursor.BitPosition + 8;		// RC
        }
        #endregion
        #region Constructor
        protected VIAEtsCdmaSchMessage(MessageIdentity identity, Frame frame) : base (identity, frame) { }
        #endregion
        #region Static helper methods
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter manager not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            originalContext.SetActiveRelayedDecoderRootType(typeof (CdmaLayer3Message));
            DataFrame data = frame as DataFrame;
            if (cursor == null)
            {
                cursor = new Cursor<byte>(data.Length, false);
            }
            cursor.BitPosition = cursor.BitPosition + 32;  // 32 bit missing cause of dodgy parser!!

            // create context
            CdmaLayer3IdentificationContext context = new CdmaLayer3IdentificationContext(originalContext, CreateMessage(Identities.VIA.VIAEtsCdmaSchMessage, frame));
            context.Direction = MessageDirection.Forward;
            context.PayloadStart = cursor.BitPosition;
            return CdmaLayer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, data, context, typeof(Layer3SchMessage));
        }
        #endregion
        #region Factory method
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new VIAEtsCdmaSchMessage(identity, frame);
        }
        #endregion
    }
}
