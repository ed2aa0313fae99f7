using System;
using System.Windows;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeSysInfoType5_va40ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeFrequencyBandsIndicatorSupport OptionalfrequencyBandsIndicatorSupport { get; internal set; }
        public RadioFrequencyBandFDD3? OptionalfrequencyBandIndicator3 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var optionalfrequencyBandsIndicatorSupport = new IeFrequencyBandsIndicatorSupport();
                optionalfrequencyBandsIndicatorSupport.Decode(frame, cursor, context);
                OptionalfrequencyBandsIndicatorSupport = optionalfrequencyBandsIndicatorSupport;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var optionalfrequencyBandIndicator3Value = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                OptionalfrequencyBandIndicator3 = (RadioFrequencyBandFDD3)optionalfrequencyBandIndicator3Value;
            }
        }
    }
}
