using System;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public static class IeCPCH_PersistenceLevelsList
    {
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeCPCH_PersistenceLevelsList ie, FormatData formatData, TextDecoderContext context )
        {
            String arrayItemSummaryText = String.Empty;
            if ( ie._sequence_1 != null )
            {
                formatData.BeginArray( "CPCH-PersistenceLevelsList", String.Empty );
                foreach ( NORRIRA.Decoder.Messages.L3.IeCPCH_PersistenceLevels item in ie._sequence_1 )
                {
                    formatData.BeginArrayItem( arrayItemSummaryText );
                    IeCPCH_PersistenceLevels.FormatIE( item, formatData, context );
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static String GetValueText( this NORRIRA.Decoder.Messages.L3.IeCPCH_PersistenceLevelsList ie )
        {
            return String.Empty;
        }

        public static String GetName( this NORRIRA.Decoder.Messages.L3.IeCPCH_PersistenceLevelsList ie )
        {
            return "CPCH_PersistenceLevelsList";
        }
    }
}
