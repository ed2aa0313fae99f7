using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.Cdma
{
    /// <summary>
    /// CHARi Array ie
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCHARi_Array
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeCHARi_Array ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalDTMF != null)
            {

                formatData.BeginIE(IeDTMF_4bit.GetName(ie.OptionalDTMF), IeDTMF_4bit.GetValueText(ie.OptionalDTMF));
                IeDTMF_4bit.FormatIE(ie.OptionalDTMF, formatData, context);
                formatData.EndIE();
            }


            if (ie.Optional_8bitCharacters != null)
            {

                formatData.BeginIE(Ie_8bitCharacters.GetName(ie.Optional_8bitCharacters), Ie_8bitCharacters.GetValueText(ie.Optional_8bitCharacters));
                Ie_8bitCharacters.FormatIE(ie.Optional_8bitCharacters, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeCHARi_Array ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeCHARi_Array ie)
        {
            return "CHARi_Array";
        }
    }
}
