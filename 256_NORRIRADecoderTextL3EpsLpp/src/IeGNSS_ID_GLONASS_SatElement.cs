using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    /// <summary>
    /// Formatting of message L3L3EpsLpp IeGNSS_ID_GLONASS_SatElement to text
    /// <summary>
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    static public class IeGNSS_ID_GLONASS_SatElement
    {
        static public void FormatIE( this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_ID_GLONASS_SatElement ie, FormatData formatData, TextDecoderContext context )
        {
            formatData.BeginIE("svID", IeSV_ID.GetValueText(ie.svID));
            IeSV_ID.FormatIE(ie.svID, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("signalsAvailable", IeGNSS_SignalIDs.GetValueText(ie.signalsAvailable));
            IeGNSS_SignalIDs.FormatIE(ie.signalsAvailable, formatData, context);
            formatData.EndIE();
            if ( ie.OptionalchannelNumber != null )
            {
                formatData.AddField("channelNumber", ie.OptionalchannelNumber);
            }
            if ( ie.OptionalExtension != null )
            {
                SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }

        }

        /// <summary>
        /// Gets the formatted value text for message L3EpsLpp IeGNSS_ID_GLONASS_SatElement 
        /// <summary>
        static public string GetValueText( this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_ID_GLONASS_SatElement ie )
        {

            return string.Empty;
        }


        /// <summary>
        /// Gets the formatted name text for message L3EpsLpp IeGNSS_ID_GLONASS_SatElement
        /// <summary>
        static public string GetName( this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_ID_GLONASS_SatElement ie )
        {
            return "GNSS-ID-GLONASS-SatElement";
        }




    }
}
