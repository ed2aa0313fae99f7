using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeLoggedANRConfigurationInfo
    {

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public byte loggingDuration { get; internal set; }

        public IeIntraUTRAANR OptionalintraUTRAANR { get; internal set; }

        public IeDummyIE OptionalinterRATANRforEUTRAIndicator { get; internal set; }

        public IeDummyIE OptionalinterRATANRforGSMIndicator { get; internal set; }

        /// <remarks/>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            {

                var __loggingDuration = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                loggingDuration = __loggingDuration;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                {
                    var __OptionalintraUTRAANR = new IeIntraUTRAANR();
                    __OptionalintraUTRAANR.Decode(frame, cursor, context);
                    OptionalintraUTRAANR = __OptionalintraUTRAANR;
                }
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                {
                    var __OptionalinterRATANRforEUTRAIndicator = new IeDummyIE();
                    __OptionalinterRATANRforEUTRAIndicator.Decode(frame, cursor, context);
                    OptionalinterRATANRforEUTRAIndicator = __OptionalinterRATANRforEUTRAIndicator;
                }
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) {
                {
                    var __OptionalinterRATANRforGSMIndicator = new IeDummyIE();
                    __OptionalinterRATANRforGSMIndicator.Decode(frame, cursor, context);
                    OptionalinterRATANRforGSMIndicator = __OptionalinterRATANRforGSMIndicator;
                }
            }
        }

    }
}
