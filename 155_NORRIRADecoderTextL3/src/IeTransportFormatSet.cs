using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;

    using NORRIRA.Decoder.Text.SharedUtility;


    /// <summary>
    /// Formats IE 'TransportFormatSet'
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeTransportFormatSet
    {

        public static void FormatIE(this Messages.L3.IeTransportFormatSet ie, FormatData formatData, TextDecoderContext context)
        {
            String choice_str = String.Empty;
            if (ie._choice_2 == 0)
            {
                choice_str = "dedicatedTransChTFS";
            }
            else if (ie._choice_2 == 1)
            {
                choice_str = "commonTransChTFS";
            }
            else
            {
                choice_str = "ERROR Unknown choice";
            }

            formatData.AddField("TransportFormatSet", choice_str);


            if (ie.OptionaldedicatedTransChTFS != null)
            {
                formatData.BeginIE("dedicatedTransChTFS", IeDedicatedTransChTFS.GetValueText(ie.OptionaldedicatedTransChTFS));
                NORRIRA.Decoder.Text.L3.IeDedicatedTransChTFS.FormatIE(ie.OptionaldedicatedTransChTFS, formatData, context);
                formatData.EndIE();

            }

            if (ie.OptionalcommonTransChTFS != null)
            {
                formatData.BeginIE("commonTransChTFS", IeCommonTransChTFS.GetValueText(ie.OptionalcommonTransChTFS));
                NORRIRA.Decoder.Text.L3.IeCommonTransChTFS.FormatIE(ie.OptionalcommonTransChTFS, formatData, context);
                formatData.EndIE();

            }


        }

        public static string GetValueText(this Messages.L3.IeTransportFormatSet ie)
        {
            return String.Empty;
        }

        public static string GetName(this Messages.L3.IeTransportFormatSet ie)
        {
            return "TransportFormatSet";
        }

    }
}
