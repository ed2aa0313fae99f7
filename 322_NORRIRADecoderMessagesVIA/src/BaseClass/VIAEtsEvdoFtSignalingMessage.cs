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
    [MessageAttribute(Identities.VIA.VIAEtsEvdoFtSignalingMessage)]
    [ParentMessageAttribute(6400, typeof(VIAEtsCpSpyResponseMessage))]
    public class VIAEtsEvdoFtSignalingMessage : VIAEtsCpSpyResponseMessage
    {
        #region Decode
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            cursor.BitPosition = cursor.BitPosition + 32;
            cursor.BitPosition = cursor.BitPosition + 16; //4.3.0
            cursor.BitPosition = cursor.BitPosition + 16;
            cursor.BitPosition = cursor.BitPosition + 7;
            Boolean prevHardHandoffFlag = (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0x1);
            if (prevHardHandoffFlag)
            {
                cursor.BitPosition = cursor.BitPosition + 1;
                cursor.BitPosition = cursor.BitPosition + 3;
                cursor.BitPosition = cursor.BitPosition + 1;
                cursor.BitPosition = cursor.BitPosition + 3;
            }
        }
        #endregion
        #region Constructor
        protected VIAEtsEvdoFtSignalingMessage(MessageIdentity identity, Frame frame) : base (identity, frame) { }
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
            cursor.BitPosition = cursor.BitPosition + 32;
            cursor.BitPosition = cursor.BitPosition + 16; //4.3.0
            cursor.BitPosition = cursor.BitPosition + 16;
            cursor.BitPosition = cursor.BitPosition + 7;
            Boolean prevHardHandoffFlag = (DataBitConverter.ToUInt32BigEndian(data.Data, cursor, 1) == 0x1);
            if (prevHardHandoffFlag)
            {
                cursor.BitPosition = cursor.BitPosition + 1;
                cursor.BitPosition = cursor.BitPosition + 3;
                cursor.BitPosition = cursor.BitPosition + 1;
                cursor.BitPosition = cursor.BitPosition + 3;
            }
            // create context
            CdmaLayer3IdentificationContext context = new CdmaLayer3IdentificationContext(originalContext, CreateMessage(Identities.VIA.VIAEtsEvdoFtSignalingMessage, frame));
            context.Direction = MessageDirection.Forward;
            context.PayloadStart = cursor.BitPosition;
            return CdmaLayer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, data, context, typeof(EvdoSignalingMessage));
        }
        #endregion
        #region Factory method
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new VIAEtsEvdoFtSignalingMessage(identity, frame);
        }
        #endregion
    }
}
