using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    /// <summary>
    /// Formatting of message L3L3EpsLpp IeSatListRelatedDataList to text
    /// <summary>
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    static public class IeSatListRelatedDataList
    {
        static public void FormatIE( this NORRIRA.Decoder.Messages.L3EpsLpp.IeSatListRelatedDataList ie, FormatData formatData, TextDecoderContext context )
        {
            string tmpString = string.Empty;

            if ( ie._sequence_1 != null )
            {
                formatData.BeginArray("SatListRelatedDataList", string.Empty);
                foreach(var tmp_0 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(tmpString);
                    L3EpsLpp.IeSatListRelatedDataElement.FormatIE(tmp_0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

        }

        /// <summary>
        /// Gets the formatted value text for message L3EpsLpp IeSatListRelatedDataList 
        /// <summary>
        static public string GetValueText( this NORRIRA.Decoder.Messages.L3EpsLpp.IeSatListRelatedDataList ie )
        {

            return string.Empty;
        }


        /// <summary>
        /// Gets the formatted name text for message L3EpsLpp IeSatListRelatedDataList
        /// <summary>
        static public string GetName( this NORRIRA.Decoder.Messages.L3EpsLpp.IeSatListRelatedDataList ie )
        {
            return "SatListRelatedDataList";
        }




    }
}
