using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeGeran_AccessCapabilitiesStruct_ValuePart
    {
        static public void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGeran_AccessCapabilitiesStruct_ValuePart ie,
                                    FormatData formatData,
                                    TextDecoderContext context)
        {
            formatData.AddField("GMSK Power Capability", ie.gmskPowerCapability);
            if (ie.OptionalPWR != null)
            {
                formatData.AddField("8PSK Power Capability", string.Format("({0}) {1}", ie.OptionalPWR._8pskPowerCapability, EightPskPowerCapabilityTable.Lookup(ie.OptionalPWR._8pskPowerCapability)));
            }
            formatData.AddField("Pseudo Synchronisation", string.Format("({0}) {1}", ie.pseudoSync, pseudoSyncTable.Lookup(ie.pseudoSync)));
            formatData.BeginIE(IeGeran_MultislotCapabilityStruct.GetName(ie.multislotCapabilityStruct), IeGeran_MultislotCapabilityStruct.GetValueText(ie.multislotCapabilityStruct));
            IeGeran_MultislotCapabilityStruct.FormatIE(ie.multislotCapabilityStruct, formatData, context);
            formatData.EndIE();

        }

        static public string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGeran_AccessCapabilitiesStruct_ValuePart ie)
        {
            return string.Empty;
        }

        static public string GetName(this NORRIRA.Decoder.Messages.L3.IeGeran_AccessCapabilitiesStruct_ValuePart ie)
        {
            return "Value Part";
        }

    }
}
