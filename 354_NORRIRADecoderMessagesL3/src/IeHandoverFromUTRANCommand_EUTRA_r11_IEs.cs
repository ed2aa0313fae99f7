using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeHandoverFromUTRANCommand_EUTRA_r11_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeRSR_VCC_Info Optionalrsr_vcc_Info { get; internal set; }
        public IeActivationTime OptionalactivationTime { get; internal set; }
        public IeRAB_InformationList OptionaltoHandoverRAB_Info { get; internal set; }
        public IeAsn1PerDynamicOctetString eutra_Message { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeRSR_VCC_Info rsr_vcc_Info = new IeRSR_VCC_Info();
                rsr_vcc_Info.Decode(frame, cursor, context);
                Optionalrsr_vcc_Info = rsr_vcc_Info;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeActivationTime activationTime = new IeActivationTime();
                activationTime.Decode(frame, cursor, context);
                OptionalactivationTime = activationTime;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeRAB_InformationList toHandoverRAB_Info = new IeRAB_InformationList();
                toHandoverRAB_Info.Decode(frame, cursor, context);
                OptionaltoHandoverRAB_Info = toHandoverRAB_Info;
            }
            IeAsn1PerDynamicOctetString eutra_Message = new IeAsn1PerDynamicOctetString();
            eutra_Message.Decode(frame, cursor, context);
            this.eutra_Message = eutra_Message;
        }
    }
}
