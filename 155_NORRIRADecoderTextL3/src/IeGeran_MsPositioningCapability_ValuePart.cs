using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeGeran_MsPositioningCapability_ValuePart
    {
        static public void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGeran_MsPositioningCapability_ValuePart ie,
                                    FormatData formatData,
                                    TextDecoderContext context)
        {
            formatData.AddField("OTD-A support", string.Format("({0}) {1}", ie.otdASupport, supportedTable.Lookup(ie.otdASupport)));
            formatData.AddField("OTD-B support", string.Format("({0}) {1}", ie.otdBSupport, supportedTable.Lookup(ie.otdBSupport)));
            formatData.AddField("GPS-A support", string.Format("({0}) {1}", ie.gpsASupport, supportedTable.Lookup(ie.gpsASupport)));
            formatData.AddField("GPS-B support", string.Format("({0}) {1}", ie.gpsBSupport, supportedTable.Lookup(ie.gpsBSupport)));
            formatData.AddField("GPS-C support", string.Format("({0}) {1}", ie.gpsCSupport, supportedTable.Lookup(ie.gpsCSupport)));
        }

        static public string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGeran_MsPositioningCapability_ValuePart ie)
        {
            return string.Empty;
        }

        static public string GetName(this NORRIRA.Decoder.Messages.L3.IeGeran_MsPositioningCapability_ValuePart ie)
        {
            return "Value Part";
        }

    }
}
