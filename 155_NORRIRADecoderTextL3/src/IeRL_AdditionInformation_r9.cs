using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using SM = NORRIRA.Decoder.Messages.SharedUtility;
using L3 = NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    using L3 = NORRIRA.Decoder.Messages.L3;
    /// <summary>
    /// 3GPP TS 25.331 V3.19.0 (2004-09)
    /// Sequence IE, Variable length
    /// </summary>
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public static class IeRL_AdditionInformation_r9
    {
        // Change-038 10.3.6.66

        public static void FormatIE( this L3.IeRL_AdditionInformation_r9 ie, FormatData formatData, TextDecoderContext context )
        {
            formatData.BeginIE( "primaryCPICH-Info", IePrimaryCPICH_Info.GetValueText( ie.primaryCPICH_Info ) );
            IePrimaryCPICH_Info.FormatIE( ie.primaryCPICH_Info, formatData, context );
            formatData.EndIE();

            if( ie.Optionalcell_Id != null )
            {
                formatData.BeginIE("cell-Id", IeCellIdentity.GetValueText(ie.Optionalcell_Id));
                IeCellIdentity.FormatIE( ie.Optionalcell_Id, formatData, context );
                formatData.EndIE();
            }

            string Name = string.Empty;
            /* Choices */
            if( ie._choice_2 == L3.IeRL_AdditionInformation_r9._Choice_1.CHOICE_dl_DPCH_InfoPerRL )
            {
                Name = "dl-DPCH-InfoPerRL";
            }
            else if( ie._choice_2 == L3.IeRL_AdditionInformation_r9._Choice_1.CHOICE_dl_FDPCH_InfoPerRL )
            {
                Name = "dl-FDPCH-InfoPerRL";
            }
            else { Name = "ERROR Unknown choice"; }

            formatData.AddField( "dl-dpchInfo", Name );

            if( ie.Optionaldl_DPCH_InfoPerRL != null )
            {
                formatData.BeginIE("dl-DPCH-InfoPerRL", IeDL_DPCH_InfoPerRL_r5.GetValueText(ie.Optionaldl_DPCH_InfoPerRL));
                    IeDL_DPCH_InfoPerRL_r5.FormatIE( ie.Optionaldl_DPCH_InfoPerRL, formatData, context );
                formatData.EndIE();
				}

			if( ie.Optionaldl_FDPCH_InfoPerRL != null )
			{
				formatData.BeginIE( "dl-FDPCH-InfoPerRL", IeDL_FDPCH_InfoPerRL_r7.GetValueText( ie.Optionaldl_FDPCH_InfoPerRL ) );
				IeDL_FDPCH_InfoPerRL_r7.FormatIE( ie.Optionaldl_FDPCH_InfoPerRL, formatData, context );
				formatData.EndIE();
			}

			if( ie.Optionale_HICH_Information != null )
			{
				formatData.BeginIE( "e-HICH-Information", IeE_HICH_Information.GetValueText( ie.Optionale_HICH_Information ) );
				IeE_HICH_Information.FormatIE( ie.Optionale_HICH_Information, formatData, context );
				formatData.EndIE();
			}

			if( ie.Optionale_RGCH_Information != null )
			{
				formatData.BeginIE( "e-RGCH-Information", IeE_RGCH_Information.GetValueText( ie.Optionale_RGCH_Information ) );
				IeE_RGCH_Information.FormatIE( ie.Optionale_RGCH_Information, formatData, context );
				formatData.EndIE();
			}

			if( ie.OptionaltargetCellPreconfigInfo != null )
			{
				formatData.BeginIE( "targetCellPreconfigInfo", IeTargetCellPreconfigInfo_r9.GetValueText( ie.OptionaltargetCellPreconfigInfo ) );
				IeTargetCellPreconfigInfo_r9.FormatIE( ie.OptionaltargetCellPreconfigInfo, formatData, context );
				formatData.EndIE();
			}
		}

        public static string GetValueText( this L3.IeRL_AdditionInformation_r9 ie )
        {
            return string.Empty;
        }

        public static string GetName( this L3.IeRL_AdditionInformation_r9 ie )
        {
            return "RL_AdditionInformation_r9";
        }
    }
}
