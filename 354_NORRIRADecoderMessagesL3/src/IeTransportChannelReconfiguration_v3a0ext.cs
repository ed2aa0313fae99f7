using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Represents 'IE_TransportChannelReconfiguration-v3a0ext'.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTransportChannelReconfiguration_v3a0ext
    {
        /// <summary>
        /// Current APER bitmap of optional elements.
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        /// <summary>
        /// This optional field represents 'new-DSCH-RNTI' of type '<see cref="IeDSCH_RNTI"/>'.
        /// </summary>
        public IeDSCH_RNTI Optionalnew_DSCH_RNTI { get; internal set; }

        /// <summary>
        /// Decodes 'IE_TransportChannelReconfiguration-v3a0ext'.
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

            // Decode 'new-DSCH-RNTI'
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var Optionalvar = new IeDSCH_RNTI();
                Optionalvar.Decode(frame, cursor, context);
                Optionalnew_DSCH_RNTI = Optionalvar;
            }

        }
    }
}
