using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    /// <summary>
    /// Formatting of message L3L3EpsLpp IeCellGlobalIdEUTRA_AndUTRA to text
    /// <summary>
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    static public class IeCellGlobalIdEUTRA_AndUTRA
    {
        static public void FormatIE( this NORRIRA.Decoder.Messages.L3EpsLpp.IeCellGlobalIdEUTRA_AndUTRA ie, FormatData formatData, TextDecoderContext context )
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
            string tmpfield1 = "eutra";
            tmpString = string.Empty;
            if ( ie._sequence_2 != null )
            {
                formatData.BeginArray("cellIdentity", string.Empty);
                foreach(var tmp_1 in ie._sequence_2)
                {
                    tmpString = tmp_1.ToString();
                    formatData.BeginArrayItem(tmpString);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            switch( ie._choice_2 )
            {
                case 0:
                    tmpfield1 = "eutra";
                    break;
                case 1:
                    tmpfield1 = "utra";
                    break;
                default:
                    tmpfield1 = "eutra-UTRA-spare";
                    break;
            }
            formatData.AddField("cellIdentity", tmpfield1);
            if ( ie.Optionaleutra != null )
            {
                System.Text.StringBuilder stringValue1 = new System.Text.StringBuilder();
                if ( ie.Optionaleutra._BitStringArray_eutra != null )
                {
                    foreach(var tmp_2 in ie.Optionaleutra._BitStringArray_eutra)
                    {
                        stringValue1.Append(tmp_2.ToString());
                    }
                }
                string formatString1 = stringValue1.ToString();
                tmpString = string.Empty;
                if ( ie.Optionaleutra._BitStringArray_eutra != null )
                {
                    formatData.BeginArray("eutra", formatString1);
                    foreach(var tmp_3 in ie.Optionaleutra._BitStringArray_eutra)
                    {
                        tmpString = tmp_3.ToString();
                        formatData.BeginArrayItem(tmpString);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            if ( ie.Optionalutra != null )
            {
                System.Text.StringBuilder stringValue2 = new System.Text.StringBuilder();
                if ( ie.Optionalutra._BitStringArray_utra != null )
                {
                    foreach(var tmp_4 in ie.Optionalutra._BitStringArray_utra)
                    {
                        stringValue2.Append(tmp_4.ToString());
                    }
                }
                string formatString2 = stringValue2.ToString();
                tmpString = string.Empty;
                if ( ie.Optionalutra._BitStringArray_utra != null )
                {
                    formatData.BeginArray("utra", formatString2);
                    foreach(var tmp_5 in ie.Optionalutra._BitStringArray_utra)
                    {
                        tmpString = tmp_5.ToString();
                        formatData.BeginArrayItem(tmpString);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            if ( ie.OptionalExtension != null )
            {
                SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }

        }

        /// <summary>
        /// Gets the formatted value text for message L3EpsLpp IeCellGlobalIdEUTRA_AndUTRA 
        /// <summary>
        static public string GetValueText( this NORRIRA.Decoder.Messages.L3EpsLpp.IeCellGlobalIdEUTRA_AndUTRA ie )
        {

            return string.Empty;
        }


        /// <summary>
        /// Gets the formatted name text for message L3EpsLpp IeCellGlobalIdEUTRA_AndUTRA
        /// <summary>
        static public string GetName( this NORRIRA.Decoder.Messages.L3EpsLpp.IeCellGlobalIdEUTRA_AndUTRA ie )
        {
            return "CellGlobalIdEUTRA-AndUTRA";
        }




    }
}
