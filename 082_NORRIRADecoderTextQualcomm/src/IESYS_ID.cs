using System.Text;

using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    using NORRIRA.Decoder.Messages.Qualcomm;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSYS_ID
    {
        /// <summary>
        /// Writes the text to formatData
        /// </summary>
        static public void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeSYS_ID ie, FormatData formatData, TextDecoderContext context)
        {
            {
                formatData.AddField("ID_TYPE", ie.ID_TYPE);
                if (ie.OptionalUndefined != null)
                    formatData.AddField("Undefined", ie.OptionalUndefined);
                if (ie.OptionalPlmn != null)
                {
                    formatData.BeginIE(IePlmnIdentity.GetName(ie.OptionalPlmn), IePlmnIdentity.GetValueText(ie.OptionalPlmn));
                    IePlmnIdentity.FormatIE(ie.OptionalPlmn, formatData, context);
                    formatData.EndIE();
                }
                if(ie.OptionalSID != null)
                {
                    formatData.AddField("SID", ie.OptionalSID);
                    formatData.AddField("NID", ie.OptionalNID);
                }
                if(ie.OptionalevdoInfo != null)
                {
                    formatData.BeginIE(IeHexString_8bit.GetName(ie.OptionalevdoInfo), IeHexString_8bit.GetValueText(ie.OptionalevdoInfo));
                    IeHexString_8bit.FormatIE(ie.OptionalevdoInfo, formatData, context);
                    formatData.EndIE();
                }
                if(ie.Optionalssid != null)
                {
                    formatData.BeginIE(IeLength8AsciiString_8bit.GetName(ie.Optionalssid), IeLength8AsciiString_8bit.GetValueText(ie.Optionalssid));
                    IeLength8AsciiString_8bit.FormatIE(ie.Optionalssid, formatData, context);
                    formatData.EndIE();
                }
                if(ie.Optionalinfo != null)
                {
                    formatData.BeginIE(IeHexString_8bit.GetName(ie.Optionalinfo), IeHexString_8bit.GetValueText(ie.Optionalinfo));
                    IeHexString_8bit.FormatIE(ie.Optionalinfo, formatData, context);
                    formatData.EndIE();
                }
            }
        }
        static public string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeSYS_ID ie)
        {
            return string.Empty;
        }
        static public string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeSYS_ID ie)
        {
            return "SYS_ID (sector ID)";
        }
    }
}
