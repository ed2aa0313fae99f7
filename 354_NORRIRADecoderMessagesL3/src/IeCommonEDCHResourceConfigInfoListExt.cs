using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    #region IE

    //Name of UsefulType in the spec is: CommonEDCHResourceConfigInfoListExt
    //Description: Extension for EDCH-HS-DSCH coordinated transmission.
    //IE name: commonEDCHResourceConfigInfoListExt 
    //Description (not used right now): No description found in spec!!
    //Type: CommonEDCHResourceConfigInfoListExt 
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCommonEDCHResourceConfigInfoListExt 
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;}
        public IeScheduledTransmissionConfiguration OptionalscheduledTransmissionConfiguration {get; internal set;}
        public byte? OptionalcOffset {get; internal set;}
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            var tempBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            tempBitmapOfOptionalFlags.Decode(frame,cursor, context,2);
            this.BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
            var tempscheduledTransmissionConfiguration = new IeScheduledTransmissionConfiguration();
            tempscheduledTransmissionConfiguration.Decode(frame,cursor, context);
            this.OptionalscheduledTransmissionConfiguration = tempscheduledTransmissionConfiguration;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
            var tempcOffset = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

            this.OptionalcOffset = tempcOffset;

            }


        }

    }



    #endregion

}
