namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using Operations = NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// Supply decoding method: FormatIE
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeActiveSetUpdate_r3_IEs
    {

        /// <summary>Supplier of extension method FormatIE (IO_L3_RRC_ActiveSetUpdate_r3_IEs)</summary>
        /// <param name="ie">One IE of type IE_L3_RRC_ActiveSetUpdate_r3_IEs.</param>
        public static void FormatIE(this Operations.IeActiveSetUpdate_r3_IEs ie,  FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE( "rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(ie.rrc_TransactionIdentifier));
            ie.rrc_TransactionIdentifier.FormatIE(formatData, context);
            formatData.EndIE();

            if (ie.Optionaldummy != null)
            {    
                formatData.BeginIE( "dummy", IeIntegrityProtectionModeInfo.GetValueText(ie.Optionaldummy));
                ie.Optionaldummy.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldummy2 != null)
            {    
                formatData.BeginIE( "dummy2", IeCipheringModeInfo.GetValueText(ie.Optionaldummy2));
                ie.Optionaldummy2.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalactivationTime != null)
            {    
                formatData.BeginIE( "activationTime", IeActivationTime.GetValueText(ie.OptionalactivationTime));
                ie.OptionalactivationTime.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalnewU_RNTI != null)
            {    
                formatData.BeginIE( "newU-RNTI", IeU_RNTI.GetValueText(ie.OptionalnewU_RNTI));
                ie.OptionalnewU_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalcn_InformationInfo != null)
            {    
                formatData.BeginIE( "cn-InformationInfo", IeCN_InformationInfo.GetValueText(ie.Optionalcn_InformationInfo));
                ie.Optionalcn_InformationInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldummy3 != null)
            {    
                formatData.BeginIE( "dummy3", IeDL_CounterSynchronisationInfo.GetValueText(ie.Optionaldummy3));
                ie.Optionaldummy3.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalmaxAllowedUL_TX_Power != null)
            {    
                formatData.BeginIE( "maxAllowedUL-TX-Power", IeMaxAllowedUL_TX_Power.GetValueText(ie.OptionalmaxAllowedUL_TX_Power));
                ie.OptionalmaxAllowedUL_TX_Power.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalrl_AdditionInformationList != null)
            {    
                formatData.BeginIE( "rl-AdditionInformationList", IeRL_AdditionInformationList.GetValueText(ie.Optionalrl_AdditionInformationList));
                ie.Optionalrl_AdditionInformationList.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalrl_RemovalInformationList != null)
            {    
                formatData.BeginIE( "rl-RemovalInformationList", IeRL_RemovalInformationList.GetValueText(ie.Optionalrl_RemovalInformationList));
                ie.Optionalrl_RemovalInformationList.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if(ie.Optionaltx_DiversityMode != null)
            {
                string tx_DiversityMode_string = string.Empty;

                tx_DiversityMode_string = string.Format("{0}",
                                        TX_DiversityModeTable.Lookup(ie.Optionaltx_DiversityMode.Value));

                formatData.AddField("tx-DiversityMode",
                        tx_DiversityMode_string);
            }
            if (ie.Optionaldummy4 != null)
            {    
                formatData.BeginIE( "dummy4", IeSSDT_Information.GetValueText(ie.Optionaldummy4));
                ie.Optionaldummy4.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }
        


        /// <summary>Supplier of extension method GetValueText (ActiveSetUpdate_r3_IEs)</summary>
        /// <param name="ie">This Operations.IeActiveSetUpdate_r3_IEs instance.</param>
        public static string GetValueText(this Operations.IeActiveSetUpdate_r3_IEs ie)
        {
                return string.Empty;
        }


        /// <summary>Supplier of extension method GetName (ActiveSetUpdate_r3_IEs)</summary>
        /// <param name="ie">This Operations.ActiveSetUpdate_r3_IEs instance.</param>
        public static string GetName(this Operations.IeActiveSetUpdate_r3_IEs ie)
        {
            return "ActiveSetUpdate_r3_IEs";
        }

    }
}
