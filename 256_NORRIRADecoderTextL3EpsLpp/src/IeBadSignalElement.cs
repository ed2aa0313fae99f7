using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    /// <summary>
    /// Formatting of message L3L3EpsLpp IeBadSignalElement to text
    /// <summary>
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    static public class IeBadSignalElement
    {
        static public void FormatIE( this NORRIRA.Decoder.Messages.L3EpsLpp.IeBadSignalElement ie, FormatData formatData, TextDecoderContext context )
        {
            formatData.BeginIE("badSVID", IeSV_ID.GetValueText(ie.badSVID));
            IeSV_ID.FormatIE(ie.badSVID, formatData, context);
            formatData.EndIE();
            if ( ie.OptionalbadSignalID != null )
            {
                formatData.BeginIE("badSignalID", IeGNSS_SignalIDs.GetValueText(ie.OptionalbadSignalID));
                IeGNSS_SignalIDs.FormatIE(ie.OptionalbadSignalID, formatData, context);
                formatData.EndIE();
            }
            if ( ie.OptionalExtension != null )
            {
                SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }

        }

        /// <summary>
        /// Gets the formatted value text for message L3EpsLpp IeBadSignalElement 
        /// <summary>
        static public string GetValueText( this NORRIRA.Decoder.Messages.L3EpsLpp.IeBadSignalElement ie )
        {

            return string.Empty;
        }


        /// <summary>
        /// Gets the formatted name text for message L3EpsLpp IeBadSignalElement
        /// <summary>
        static public string GetName( this NORRIRA.Decoder.Messages.L3EpsLpp.IeBadSignalElement ie )
        {
            return "BadSignalElement";
        }




    }
}
