using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeDRAC_StaticInformationList
    {
        #region FormatIE

        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeDRAC_StaticInformationList ie, FormatData formatData, TextDecoderContext context )
        {
    string index = String.Empty;
            if ( ie._sequence_1 != null )
            {
                formatData.BeginArray("DRAC-StaticInformationList", String.Empty);

                foreach ( NORRIRA.Decoder.Messages.L3.IeDRAC_StaticInformation _sequence_1 in ie._sequence_1 )
                {
                    formatData.BeginArrayItem(index);
                    IeDRAC_StaticInformation.FormatIE(_sequence_1, formatData, context);
            formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }
        #endregion

        public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeDRAC_StaticInformationList ie )
        {
            string ieText = String.Empty;

            return ieText;
        }

        public static string GetName( this NORRIRA.Decoder.Messages.L3.IeDRAC_StaticInformationList ie )
        {
            string ieName = "DRAC_StaticInformationList";

            return ieName;
        }
    }
}
