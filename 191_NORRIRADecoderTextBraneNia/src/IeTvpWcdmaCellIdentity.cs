using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeTvpWcdmaCellIdentity
    {
        static public void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpWcdmaCellIdentity ie, FormatData formatData, TextDecoderContext context)
        {
            string name = String.Empty;
            if(ie.spare == 0x0F)
            {
                name = "Unknown Value";
            }
            else
            {
                name = string.Format("{0} ( RNC Id = {1}",ie.CellId, ie.CellId);
            }
            formatData.AddField("CellId", name);
        }

        static public string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpWcdmaCellIdentity ie)
        {
            return string.Empty;
        }

        static public string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpWcdmaCellIdentity ie)
        {
            return "Tvp Wcdma Cell Identity";
        }
    }
}
