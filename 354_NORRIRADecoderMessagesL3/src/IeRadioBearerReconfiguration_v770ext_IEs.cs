using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Represents 'IE_RadioBearerReconfiguration-v770ext-IEs'.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRadioBearerReconfiguration_v770ext_IEs
    {
        /// <summary>
        /// Current APER bitmap of optional elements.
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        /// <summary>
        /// This optional field represents 'ueMobilityStateIndicator' of type '<see cref="NORRIRA.Decoder.Messages.L3.High_MobilityDetected"/>'.
        /// </summary>
        public High_MobilityDetected? OptionalueMobilityStateIndicator { get; internal set; }

        /// <summary>
        /// Decodes 'IE_RadioBearerReconfiguration-v770ext-IEs'.
        /// </summary>
        /// <param name="frame">Current data frame used.</param>
        /// <param name="cursor">Current position used.</param>
        /// <param name="context">Decoder context for plugin.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // First, decode present bitmap.
            var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            // Decode 'ueMobilityStateIndicator'
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var ueMobilityStateIndicatorVal = (int)0;
                OptionalueMobilityStateIndicator = (High_MobilityDetected)ueMobilityStateIndicatorVal;
            }

        }
    }
}
