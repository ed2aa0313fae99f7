#pragma warning disable 1591
namespace NORRIRA.Decoder.Text.BraneNia
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Text.L3Eps;
    using NORRIRA.Decoder.Text.Internal;
    using NORRIRA.Decoder.Text.SharedUtility.Tables;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.L3Eps.Tables;
    using NORRIRA.Decoder.Text.BraneNia.Tables;
#pragma warning restore 1591
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IebitPDCHTimeslotNumber
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IebitPDCHTimeslotNumber ie, FormatData formatData, TextDecoderContext context)
        {

            var TimeslotNumberStr = string.Empty;
            if (ie.TimeslotNumber == 8)
                TimeslotNumberStr = "RESERVED";
            else
                TimeslotNumberStr = string.Format("{0}", ie.TimeslotNumber);
            formatData.AddField("TimeslotNumber", TimeslotNumberStr);

        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IebitPDCHTimeslotNumber ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IebitPDCHTimeslotNumber ie)
        {
            return "PDCH_Timeslot_Number";
        }
    }
}
