using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using SM = NORRIRA.Decoder.Messages.SharedUtility;
using L3 = NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    using L3 = NORRIRA.Decoder.Messages.L3;
    /// <summary>
    /// 3GPP TS 25.331 V10.20.0 (2015-04)
    /// Choice IE, Variable length
    /// </summary>
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public static class IeE_AGCH_DRX_Info_TDD128
    {
        //10.3.8.2a	E-AGCH DRX Info TDD128
        public static void FormatIE( this L3.IeE_AGCH_DRX_Info_TDD128 ie, FormatData formatData, TextDecoderContext context )
        {
            string Name = string.Empty;

            /* Choices */
            if( ie._choice_2 == L3.IeE_AGCH_DRX_Info_TDD128._Choice_1.CHOICE_sameAsHS_SCCH )
            {
                Name = "sameAsHS-SCCH";
            }
            else if( ie._choice_2 == L3.IeE_AGCH_DRX_Info_TDD128._Choice_1.CHOICE_e_AGCH_DRX_Parameters )
            {
                Name = "e-AGCH-DRX-Parameters";
            }
            else { Name = "ERROR Unknown choice"; }

            formatData.AddField( "e-AGCH-DRX-InfoType", Name );


            /* TYPE_RIC_21RPT_Choice -> NULL */

                _ = ie.OptionalsameAsHS_SCCH;

            if( ie.Optionale_AGCH_DRX_Parameters != null )
            {
            /* TYPE_RIC_23RPT_Sequence -> INTEGER */
				    string Value = string.Empty;
				    Value = string.Format( "{0}", ControlChannelDRXCycle_TDD128Table.Lookup( ie.Optionale_AGCH_DRX_Parameters.e_AGCH_DRX_Cycle ) );
				formatData.AddField( "e-AGCH-DRX-Cycle", Value );

			if( ie.Optionale_AGCH_DRX_Parameters.Optionale_AGCH_InactivityMonitorThreshold != null )
			{
				Value = string.Empty;
					Value = string.Format( "{0}", E_AGCH_InactivityMonitorThreshold_TDD128Table.Lookup( ie.Optionale_AGCH_DRX_Parameters.Optionale_AGCH_InactivityMonitorThreshold.Value ) );
				formatData.AddField( "e-AGCH-InactivityMonitorThreshold", Value );
			}

				formatData.AddField( "e-AGCH-DRX-Offset", ie.Optionale_AGCH_DRX_Parameters.e_AGCH_DRX_Offset );
			}
		}

        public static string GetValueText( this L3.IeE_AGCH_DRX_Info_TDD128 ie )
        {
            return string.Empty;
        }

        public static string GetName( this L3.IeE_AGCH_DRX_Info_TDD128 ie )
        {
            return "E_AGCH_DRX_Info_TDD128";
        }
    }
}
