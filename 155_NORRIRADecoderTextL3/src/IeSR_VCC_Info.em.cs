using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeSR_VCC_Info
{


    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSR_VCC_Info ie, FormatData formatData, TextDecoderContext context)
    {                      
        //-----------------------------------
        // Field: _choice_3
        // Type: CHOICE
        //-----------------------------------
        //Attribute: _choice_3 - not processed

        //-----------------------------------
        // Field: Optionalnonce
        // Type: BITSTRING
        //-----------------------------------
        if ((object)ie.Optionalnonce != null) {
            System.Text.StringBuilder _BitStringArraySBIE = new System.Text.StringBuilder();
            if (ie.Optionalnonce._BitStringArray_nonce != null) {
                foreach (byte _BitStringArrayItem in ie.Optionalnonce._BitStringArray_nonce) {
                    _BitStringArraySBIE.Append(string.Format("{0}", _BitStringArrayItem));
                }
            }
            {
                string _BitStringValue = _BitStringArraySBIE.ToString();
                {
                    string _decodeTextValue = string.Empty;

                    if (ie.Optionalnonce._BitStringArray_nonce != null) {
                        formatData.BeginArray("nonce", _BitStringValue);
                        foreach (byte _BitStringArrayItem in ie.Optionalnonce._BitStringArray_nonce) {
                            _decodeTextValue = string.Format("{0}", _BitStringArrayItem);
                            formatData.BeginArrayItem(_decodeTextValue);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
            }
        }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSR_VCC_Info ie)
    {                     
        return string.Empty;
    }
    
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSR_VCC_Info ie)
    {
        return "SR_VCC_Info";
    }
}
}
