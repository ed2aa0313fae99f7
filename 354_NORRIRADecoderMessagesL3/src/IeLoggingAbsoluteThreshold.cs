using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// http://www.3gpp.org/ftp/specs/archive/25_series/25.331/25331-950.zip
    /// IE InformationElements.LoggingAbsoluteThreshold
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class IeLoggingAbsoluteThreshold
    {
        // Names of the values of _choice_2 (ASN.1 order) that 155's text formatter compares it with.
        public static class _choice_2_chosen { public const byte Set_1 = 0, Set_2 = 1; }
        public byte _choice_2 { get; internal set; }
        public IeRSCPforANR OptionalrscpforANR { get; internal set; }
        public IeEc_N0forANR Optionalec_N0forANR { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Implementation
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
            case 0:
                {
                    IeRSCPforANR rscpforANR = new IeRSCPforANR();
                    rscpforANR.Decode(frame, cursor, context);
                    OptionalrscpforANR = rscpforANR;
                }
                break;
            case 1:
                {
                    IeEc_N0forANR ec_N0forANR = new IeEc_N0forANR();
                    ec_N0forANR.Decode(frame, cursor, context);
                    Optionalec_N0forANR = ec_N0forANR;
                }
                break;
            }

        }
    }
}
