using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    /// <summary>
    /// Formatting of message L3L3EpsLpp IeCellGlobalIdGERAN to text
    /// <summary>
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    static public class IeCellGlobalIdGERAN
    {
        static public void FormatIE( this NORRIRA.Decoder.Messages.L3EpsLpp.IeCellGlobalIdGERAN ie, FormatData formatData, TextDecoderContext context )
        {
            string tmpString = string.Empty;

            if ( ie._sequence_1 != null )
            {
                formatData.BeginArray("plmn-Identity", string.Empty);
                foreach(var tmp_0 in ie._sequence_1)
                {
                    tmpString = tmp_0.ToString();
                    formatData.BeginArrayItem(tmpString);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            tmpString = string.Empty;
            if ( ie._sequence_2 != null )
            {
                formatData.BeginArray("cellIdentity", string.Empty);
                foreach(var tmp_3 in ie._sequence_2)
                {
                    tmpString = tmp_3.ToString();
                    formatData.BeginArrayItem(tmpString);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            System.Text.StringBuilder stringValue1 = new System.Text.StringBuilder();
            if ( ie._BitStringArray_locationAreaCode != null )
            {
                foreach(var tmp_1 in ie._BitStringArray_locationAreaCode)
                {
                    stringValue1.Append(tmp_1.ToString());
                }
            }
            string formatString1 = stringValue1.ToString();
            tmpString = string.Empty;
            if ( ie._BitStringArray_locationAreaCode != null )
            {
                formatData.BeginArray("locationAreaCode", formatString1);
                foreach(var tmp_2 in ie._BitStringArray_locationAreaCode)
                {
                    tmpString = tmp_2.ToString();
                    formatData.BeginArrayItem(tmpString);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            System.Text.StringBuilder stringValue2 = new System.Text.StringBuilder();
            if ( ie._BitStringArray_cellIdentity != null )
            {
                foreach(var tmp_4 in ie._BitStringArray_cellIdentity)
                {
                    stringValue2.Append(tmp_4.ToString());
                }
            }
            string formatString2 = stringValue2.ToString();
            tmpString = string.Empty;
            if ( ie._BitStringArray_cellIdentity != null )
            {
                formatData.BeginArray("cellIdentity", formatString2);
                foreach(var tmp_5 in ie._BitStringArray_cellIdentity)
                {
                    tmpString = tmp_5.ToString();
                    formatData.BeginArrayItem(tmpString);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            if ( ie.OptionalExtension != null )
            {
                SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }

        }

        /// <summary>
        /// Gets the formatted value text for message L3EpsLpp IeCellGlobalIdGERAN 
        /// <summary>
        static public string GetValueText( this NORRIRA.Decoder.Messages.L3EpsLpp.IeCellGlobalIdGERAN ie )
        {

            return string.Empty;
        }


        /// <summary>
        /// Gets the formatted name text for message L3EpsLpp IeCellGlobalIdGERAN
        /// <summary>
        static public string GetName( this NORRIRA.Decoder.Messages.L3EpsLpp.IeCellGlobalIdGERAN ie )
        {
            return "CellGlobalIdGERAN";
        }




    }
}
