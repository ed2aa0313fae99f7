// File: IeReqNavListInfo.cs
namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using System.Text;
    using System.CodeDom.Compiler;
    using ExtensionMethods = NORRIRA.Decoder.Text.L3EpsLpp.ExtensionMethods;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3EpsLpp;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeReqNavListInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeReqNavListInfo ie, FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            {
                StringBuilder buf = new StringBuilder();
                if (ie._BitStringArray_svReqList != null)
                {
                    foreach (byte element in ie._BitStringArray_svReqList)
                    {
                        buf.Append(string.Format(" 0x{0:X2}", element));
                    }
                }
                string ieValue = buf.ToString();
                string itemValue = string.Empty;
                if (ie._BitStringArray_svReqList != null) {
                    formatData.BeginArray("svReqList", ieValue);
                    foreach (byte element in ie._BitStringArray_svReqList)
                    {
                        itemValue = string.Format(" 0x{0:X2}", element);
                        formatData.BeginArrayItem(itemValue);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            if (ie.OptionalclockModelID_PrefList != null) {
                string itemValue = string.Empty;
                if (ie.OptionalclockModelID_PrefList._sequence_1 != null) {
                    formatData.BeginArray("OptionalclockModelID-PrefList", string.Empty);
                    foreach (byte element in ie.OptionalclockModelID_PrefList._sequence_1)
                    {
                        itemValue = string.Format(" 0x{0:X2}", element);
                        formatData.BeginArrayItem(itemValue);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            if (ie.OptionalorbitModelID_PrefList != null) {
                string itemValue = string.Empty;
                if (ie.OptionalorbitModelID_PrefList._sequence_2 != null) {
                    formatData.BeginArray("OptionalorbitModelID-PrefList", string.Empty);
                    foreach (byte element in ie.OptionalorbitModelID_PrefList._sequence_2)
                    {
                        itemValue = string.Format(" 0x{0:X2}", element);
                        formatData.BeginArrayItem(itemValue);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            if (ie.OptionaladdNavparamReq != null) {
                formatData.AddField("OptionaladdNavparamReq", ie.OptionaladdNavparamReq == 0 ? "false" : "true");
            }
            if (ie.OptionalExtension != null) {
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeReqNavListInfo ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeReqNavListInfo ie)
        {
            return "ReqNavListInfo";
        }
    }
}
