using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_TPC_PowerOffsetPerRL_List
    {
        #region FormatIE

        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeDL_TPC_PowerOffsetPerRL_List ie, FormatData formatData, TextDecoderContext context )
        {
    string index = String.Empty;
            if ( ie._sequence_1 != null )
            {
                formatData.BeginArray("DL-TPC-PowerOffsetPerRL-List", String.Empty);

                foreach ( NORRIRA.Decoder.Messages.L3.IeDL_TPC_PowerOffsetPerRL _sequence_1 in ie._sequence_1 )
                {
                    formatData.BeginArrayItem(index);
                    IeDL_TPC_PowerOffsetPerRL.FormatIE(_sequence_1, formatData, context);
            formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }
        #endregion

        public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeDL_TPC_PowerOffsetPerRL_List ie )
        {
            string ieText = String.Empty;

            return ieText;
        }

        public static string GetName( this NORRIRA.Decoder.Messages.L3.IeDL_TPC_PowerOffsetPerRL_List ie )
        {
            string ieName = "DL_TPC_PowerOffsetPerRL_List";

            return ieName;
        }
    }
}
