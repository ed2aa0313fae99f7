/*
 * Reads a 1-flag presence bitmap and, only when flag 0 is set, decodes an IeDummyIE into
 * OptionalsupportOfLoggedMeasurementsIdlePCH. Otherwise that property stays null and nothing more
 * is read.
 */
using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_BasedNetworkPerformanceMeasurementsParameters 
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeDummyIE OptionalsupportOfLoggedMeasurementsIdlePCH { get; internal set; }

        public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.BitmapOfOptionalFlags = new IeAsn1OptionalBitmap ();
            // The width of 1 matches the single optional member; flag 0 is the only one tested.
            this.BitmapOfOptionalFlags.Decode (frame, cursor, context, 1);
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled ((byte)0))
            {
                this.OptionalsupportOfLoggedMeasurementsIdlePCH = new IeDummyIE ();
                this.OptionalsupportOfLoggedMeasurementsIdlePCH.Decode (frame, cursor, context);
            }
        }
    }
}
