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
    [MessageAttribute(Identities.VIA.VIAEtsCdmaFtchMessage)]
    [ParentMessageAttribute(1395, typeof(VIAEtsCpSpyResponseMessage))]
    public class VIAEtsCdmaFtchMessage : VIAEtsCpSpyResponseMessage
    {
        #region Decode
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // Now over to the compound message
            cursor.BitPosition = cursor.BitPosition + 32;  // 32 bit missing cause of dodgy parser!!
            cursor.BitPosition = cursor.BitPosition + 8;		// RC
            cursor.BitPosition = cursor.BitPosition + 8;		// RS
        }
        #endregion
        #region Constructor
        protected VIAEtsCdmaFtchMessage(MessageIdentity identity, Frame frame) : base (identity, frame) { }
        #endregion
        #region Static helper methods
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter manager not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            originalContext.SetActiveRelayedDecoderRootType(typeof(CdmaLayer3Message));
            DataFrame data = frame as DataFrame;
            if (cursor == null)
            {
                cursor = new Cursor<byte>(data.Length, false);
            }
            cursor.BitPosition = cursor.BitPosition + 32;  // 32 bit missing cause of dodgy parser!!
            cursor.BitPosition = cursor.BitPosition + 8;		// RC
            cursor.BitPosition = cursor.BitPosition + 8;		// RS

            // create context
            CdmaLayer3IdentificationContext context = new CdmaLayer3IdentificationContext(originalContext, CreateMessage(Identities.VIA.VIAEtsCdmaFtchMessage, frame));
            context.Direction = MessageDirection.Forward;
            context.PayloadStart = cursor.BitPosition;
            return CdmaLayer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, data, context, typeof(Layer3FtchMessage));
        }
        #endregion
        #region Factory method
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new VIAEtsCdmaFtchMessage(identity, frame);
        }
        #endregion
    }
}
