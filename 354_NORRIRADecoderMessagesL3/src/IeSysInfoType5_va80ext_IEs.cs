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
    public class IeSysInfoType5_va80ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeMultipleFrequencyBandIndicatorListFDD OptionalmultipleFrequencyBandIndicatorListFDD { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var optionalmultipleFrequencyBandIndicatorListFDD = new IeMultipleFrequencyBandIndicatorListFDD();
                optionalmultipleFrequencyBandIndicatorListFDD.Decode(frame, cursor, context);
                OptionalmultipleFrequencyBandIndicatorListFDD = optionalmultipleFrequencyBandIndicatorListFDD;
            }
        }
    }
}
