using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Internal
{
    using NORRIRA.Decoder.Messages.Internal;

    
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeTupProtocolReport_SetPowerClass
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_SetPowerClass ie, FormatData formatData, TextDecoderContext context)
    {
        formatData.AddField("Action",string.Format("{0}, {1}", ie.Action, NORRIRA.Decoder.Text.Internal.Tables.TupProtocolReport_SetPowerClass_ActionTable.Lookup(ie.Action)));
        if (ie.OptionalSET != null)
        {
            formatData.AddField("PowerClassBand2", string.Format("{0}", ie.OptionalSET.PowerClassBand2));
            formatData.AddField("PowerClassBand1", string.Format("{0}", ie.OptionalSET.PowerClassBand1+1));
        }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_SetPowerClass ie)
    {
        string result = string.Empty;
        return result;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_SetPowerClass ie)
    {
        return "Protocol Report-Set Power Class";
    }
}
}
