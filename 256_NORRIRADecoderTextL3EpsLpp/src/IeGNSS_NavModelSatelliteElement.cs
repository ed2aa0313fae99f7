using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    /// <summary>
    /// Formatting of message L3L3EpsLpp IeGNSS_NavModelSatelliteElement to text
    /// <summary>
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    static public class IeGNSS_NavModelSatelliteElement
    {
        static public void FormatIE( this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_NavModelSatelliteElement ie, FormatData formatData, TextDecoderContext context )
        {
            formatData.BeginIE("svID", IeSV_ID.GetValueText(ie.svID));
            IeSV_ID.FormatIE(ie.svID, formatData, context);
            formatData.EndIE();
            System.Text.StringBuilder stringValue1 = new System.Text.StringBuilder();
            if ( ie._BitStringArray_svHealth != null )
            {
                foreach(var tmp_0 in ie._BitStringArray_svHealth)
                {
                    stringValue1.Append(tmp_0.ToString());
                }
            }
            string formatString1 = stringValue1.ToString();
            string tmpString = string.Empty;
            if ( ie._BitStringArray_svHealth != null )
            {
                formatData.BeginArray("svHealth", formatString1);
                foreach(var tmp_1 in ie._BitStringArray_svHealth)
                {
                    tmpString = tmp_1.ToString();
                    formatData.BeginArrayItem(tmpString);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            System.Text.StringBuilder stringValue3 = new System.Text.StringBuilder();
            if ( ie._BitStringArray_iod != null )
            {
                foreach(var tmp_2 in ie._BitStringArray_iod)
                {
                    stringValue3.Append(tmp_2.ToString());
                }
            }
            string formatString3 = stringValue3.ToString();
            tmpString = string.Empty;
            if ( ie._BitStringArray_iod != null )
            {
                formatData.BeginArray("iod", formatString3);
                foreach(var tmp_3 in ie._BitStringArray_iod)
                {
                    tmpString = tmp_3.ToString();
                    formatData.BeginArrayItem(tmpString);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.BeginIE("gnss-ClockModel", IeGNSS_ClockModel.GetValueText(ie.gnss_ClockModel));
            IeGNSS_ClockModel.FormatIE(ie.gnss_ClockModel, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("gnss-OrbitModel", IeGNSS_OrbitModel.GetValueText(ie.gnss_OrbitModel));
            IeGNSS_OrbitModel.FormatIE(ie.gnss_OrbitModel, formatData, context);
            formatData.EndIE();
            if ( ie.OptionalExtension != null )
            {
                SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }

        }

        /// <summary>
        /// Gets the formatted value text for message L3EpsLpp IeGNSS_NavModelSatelliteElement 
        /// <summary>
        static public string GetValueText( this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_NavModelSatelliteElement ie )
        {

            return string.Empty;
        }


        /// <summary>
        /// Gets the formatted name text for message L3EpsLpp IeGNSS_NavModelSatelliteElement
        /// <summary>
        static public string GetName( this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_NavModelSatelliteElement ie )
        {
            return "GNSS-NavModelSatelliteElement";
        }




    }
}
