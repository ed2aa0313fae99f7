using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeAssistanceDataDelivery_r3_IEs
    {

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeRRC_TransactionIdentifier rrc_TransactionIdentifier { get; internal set; }
        public IeUE_Positioning_GPS_AssistanceData Optionalue_positioning_GPS_AssistanceData { get; internal set; }
        public IeUE_Positioning_OTDOA_AssistanceData_UEB Optionalue_positioning_OTDOA_AssistanceData_UEB { get; internal set; }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            IeAsn1OptionalBitmap __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context,2);
            this.BitmapOfOptionalFlags = __BitmapOfOptionalFlags;

            IeRRC_TransactionIdentifier __rrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
            __rrc_TransactionIdentifier.Decode(frame, cursor, context);
            rrc_TransactionIdentifier = __rrc_TransactionIdentifier;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeUE_Positioning_GPS_AssistanceData __Optionalue_positioning_GPS_AssistanceData = new IeUE_Positioning_GPS_AssistanceData();;
                __Optionalue_positioning_GPS_AssistanceData.Decode(frame, cursor, context);
                Optionalue_positioning_GPS_AssistanceData = __Optionalue_positioning_GPS_AssistanceData; 
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeUE_Positioning_OTDOA_AssistanceData_UEB __Optionalue_positioning_OTDOA_AssistanceData_UEB = new IeUE_Positioning_OTDOA_AssistanceData_UEB();;
                __Optionalue_positioning_OTDOA_AssistanceData_UEB.Decode(frame, cursor, context);
                Optionalue_positioning_OTDOA_AssistanceData_UEB = __Optionalue_positioning_OTDOA_AssistanceData_UEB; 
            }
        }
    }
}
