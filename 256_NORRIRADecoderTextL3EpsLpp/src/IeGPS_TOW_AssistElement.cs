using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    /// <summary>
    /// Formatting of message L3L3EpsLpp IeGPS_TOW_AssistElement to text
    /// <summary>
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    static public class IeGPS_TOW_AssistElement
    {
        static public void FormatIE( this NORRIRA.Decoder.Messages.L3EpsLpp.IeGPS_TOW_AssistElement ie, FormatData formatData, TextDecoderContext context )
        {
            formatData.AddField("satelliteID", ie.satelliteID);
            formatData.AddField("tlmWord", ie.tlmWord);
            formatData.AddField("antiSpoof", ie.antiSpoof);
            formatData.AddField("alert", ie.alert);
            formatData.AddField("tlmRsvdBits", ie.tlmRsvdBits);
            if ( ie.OptionalExtension != null )
            {
                SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }

        }

        /// <summary>
        /// Gets the formatted value text for message L3EpsLpp IeGPS_TOW_AssistElement 
        /// <summary>
        static public string GetValueText( this NORRIRA.Decoder.Messages.L3EpsLpp.IeGPS_TOW_AssistElement ie )
        {

            return string.Empty;
        }


        /// <summary>
        /// Gets the formatted name text for message L3EpsLpp IeGPS_TOW_AssistElement
        /// <summary>
        static public string GetName( this NORRIRA.Decoder.Messages.L3EpsLpp.IeGPS_TOW_AssistElement ie )
        {
            return "GPS-TOW-AssistElement";
        }




    }
}
