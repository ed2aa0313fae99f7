using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// http://www.3gpp.org/ftp/specs/archive/25_series/25.331/25331-950.zip
    /// IE InformationElements.CN_InformationInfo.InterRATHandoverRequest.N1.UE.__multiModeRAT_Capability.v860ext.multiModeRAT_Capability_v860ext
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class IeMultiModeRAT_Capability_v860ext
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeDummyIE OptionalsupportOfEUTRAFDD { get; internal set; }
        public IeDummyIE OptionalsupportOfInterRATHOToEUTRAFDD { get; internal set; }
        public IeDummyIE OptionalsupportOfEUTRATDD { get; internal set; }
        public IeDummyIE OptionalsupportOfInterRATHOToEUTRATDD { get; internal set; }
        public IeEutraFeatureGroupIndicators OptionaleutraFeatureGroupIndicators { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Implementation
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 5);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDummyIE supportOfEUTRAFDD = new IeDummyIE();
                supportOfEUTRAFDD.Decode(frame, cursor, context);
                OptionalsupportOfEUTRAFDD = supportOfEUTRAFDD;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeDummyIE supportOfInterRATHOToEUTRAFDD = new IeDummyIE();
                supportOfInterRATHOToEUTRAFDD.Decode(frame, cursor, context);
                OptionalsupportOfInterRATHOToEUTRAFDD = supportOfInterRATHOToEUTRAFDD;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeDummyIE supportOfEUTRATDD = new IeDummyIE();
                supportOfEUTRATDD.Decode(frame, cursor, context);
                OptionalsupportOfEUTRATDD = supportOfEUTRATDD;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeDummyIE supportOfInterRATHOToEUTRATDD = new IeDummyIE();
                supportOfInterRATHOToEUTRATDD.Decode(frame, cursor, context);
                OptionalsupportOfInterRATHOToEUTRATDD = supportOfInterRATHOToEUTRATDD;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeEutraFeatureGroupIndicators eutraFeatureGroupIndicators = new IeEutraFeatureGroupIndicators();
                eutraFeatureGroupIndicators.Decode(frame, cursor, context);
                OptionaleutraFeatureGroupIndicators = eutraFeatureGroupIndicators;
            }

        }
    }
}
