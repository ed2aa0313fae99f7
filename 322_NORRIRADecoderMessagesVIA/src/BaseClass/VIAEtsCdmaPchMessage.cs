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
    [MessageAttribute(Identities.VIA.VIAEtsCdmaPchMessage)]
    [ParentMessageAttribute(1351, typeof(VIAEtsCpSpyResponseMessage))]
    public partial class VIAEtsCdmaPchMessage : VIAEtsCpSpyResponseMessage
    {
        #region Decode
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // Now over to the compound message
            cursor.BitPosition = cursor.BitPosition + 32;  // 32 bit missing cause of dodgy parser!!
            cursor.BitPosition = cursor.BitPosition + 8;		// RC
            Byte chipXResidue = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            bool crc3 = false;
            if (chipXResidue >= 7)
            {
                crc3 = (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0x1);
            }
            if (chipXResidue < 7)
            {
                cursor.BitPosition = cursor.BitPosition + 8; // chip
            }
            else
            {
                if (!crc3)
                {
                    cursor.BitPosition = cursor.BitPosition + 7;
                }
                else
                {
                    cursor.BitPosition = cursor.BitPosition + 15;
                }
            }
        }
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
            Byte chipXResidue = DataBitConverter.ToByteBigEndian(data.Data, cursor);
            bool crc3 = false;
            if (chipXResidue >= 7)
            {
                crc3 = (DataBitConverter.ToUInt32BigEndian(data.Data, cursor, 1) == 0x1);
            }

            if (chipXResidue < 7)
            {
                cursor.BitPosition = cursor.BitPosition + 8; // chip
            }
            else
            {
                if (!crc3)
                {
                    cursor.BitPosition = cursor.BitPosition + 7;
                }
                else
                {
                    cursor.BitPosition = cursor.BitPosition + 15;
                }
            }
            if (data.Length == 17)
            {
                byte[] emptyMarker = new byte[] { 0x1C, 0x62 };
                byte[] rawData = data.Data.GetInternalData();
                if ((emptyMarker[0] == rawData[13]) && (emptyMarker[1] == rawData[14]))
                {
                    data.Data.Clear();
                }
            }
            // create context
            CdmaLayer3IdentificationContext context = new CdmaLayer3IdentificationContext(originalContext, CreateMessage(Identities.VIA.VIAEtsCdmaPchMessage, frame));
            context.Direction = MessageDirection.Forward;
            context.PayloadStart = cursor.BitPosition;
            return CdmaLayer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, data, context, typeof(Layer3PchMessage));
        }
        #endregion
        #region Factory method
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new VIAEtsCdmaPchMessage(identity, frame);
        }
        #endregion
    }
}
