namespace NORRIRA.Decoder.Text.L3Eps
{
using System.Linq;
using System.Text;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeCellGlobalIdGERAN
{
    public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeCellGlobalIdGERAN ie, FormatData formatData, TextDecoderContext context)
    {
        formatData.BeginIE("plmn-Identity", IePLMN_Identity.GetValueText(ie.plmn_Identity));

            IePLMN_Identity.FormatIE(ie.plmn_Identity, formatData, context);

        formatData.EndIE();

        if (ie._BitStringArray_locationAreaCode != null)

        {
            StringBuilder stringBuilder = new StringBuilder();

            foreach(byte item in ie._BitStringArray_locationAreaCode)
                stringBuilder.Append(string.Format("{0}", item));

            string dispValue = stringBuilder.ToString();

            formatData.BeginArray("locationAreaCode", dispValue);

            foreach(byte item in ie._BitStringArray_locationAreaCode)
            {
                 string str = string.Format("{0}", item);

                 formatData.BeginArrayItem(str);

                 formatData.EndArrayItem();
            }

            formatData.EndArray();
        }

        if (ie._BitStringArray_cellIdentity != null)

        {
            StringBuilder stringBuilder = new StringBuilder();

            foreach(byte item in ie._BitStringArray_cellIdentity)
                stringBuilder.Append(string.Format("{0}", item));

            string dispValue = stringBuilder.ToString();

            formatData.BeginArray("cellIdentity", dispValue);

            foreach(byte item in ie._BitStringArray_cellIdentity)
            {
                 string str = string.Format("{0}", item);

                 formatData.BeginArrayItem(str);

                 formatData.EndArrayItem();
            }

            formatData.EndArray();
        }
    }

    public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeCellGlobalIdGERAN ie)
    {
        return string.Empty;
    }

    public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeCellGlobalIdGERAN ie)
    {
        return "CellGlobalIdGERAN";
    }
}
}
