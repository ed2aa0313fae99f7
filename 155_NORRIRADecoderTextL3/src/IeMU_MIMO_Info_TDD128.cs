using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMU_MIMO_Info_TDD128
    {
        #region FormatIE

        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeMU_MIMO_Info_TDD128 ie, FormatData formatData, TextDecoderContext context )
        {
            
            string choice = string.Empty;
            if ( (ie._choice_2 == 0) ) choice = "continue";
            else if ( (ie._choice_2 == 1) ) choice = "newConfiguration";
            else choice = "ERROR Unknown choice";
    formatData.AddField("MU-MIMO-Info-TDD128", choice );
            if ( ie.OptionalnewConfiguration != null )
            {
                string lookup_mu_MIMO_Operation = String.Empty;
                lookup_mu_MIMO_Operation = String.Format("{0}", Tables.MU_MIMO_OperationTable.Lookup(ie.OptionalnewConfiguration.mu_MIMO_Operation));
                formatData.AddField("mu-MIMO-Operation", lookup_mu_MIMO_Operation );
                if ( ie.OptionalnewConfiguration.OptionalstandaloneMidambleInfo != null )
                {
                    formatData.BeginIE("standaloneMidambleInfo", IeStandaloneMidambleInfo_TDD128.GetValueText(ie.OptionalnewConfiguration.OptionalstandaloneMidambleInfo) );
                    IeStandaloneMidambleInfo_TDD128.FormatIE(ie.OptionalnewConfiguration.OptionalstandaloneMidambleInfo, formatData, context);
            formatData.EndIE();
                }
            }
        }
        #endregion

        public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeMU_MIMO_Info_TDD128 ie )
        {
            string ieText = String.Empty;

            return ieText;
        }

        public static string GetName( this NORRIRA.Decoder.Messages.L3.IeMU_MIMO_Info_TDD128 ie )
        {
            string ieName = "MU_MIMO_Info_TDD128";

            return ieName;
        }
    }
}
