namespace NORRIRA.Decoder.Text.L3
{
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRB_InformationSetup
    {
        /// <summary>
        /// Formats all the Text for IEs included in this one.
        /// </summary>
        /// <param name="ie">the IE that we should be outputting Text for.</param>
        /// <param name="formatData">the format data interface into which text will be output and which will manage hiding and showing buttons.</param>
        /// <param name="context">the context for this operation, containing the message and other helpful information.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRB_InformationSetup ie, FormatData formatData, TextDecoderContext context)
        {
            #region Sequence RB-InformationSetup
            //IE RB_Identity
            {
                formatData.BeginIE("rb-Identity", IeRB_Identity.GetValueText(ie.rb_Identity));

                IeRB_Identity.FormatIE(ie.rb_Identity, formatData, context);

                formatData.EndIE();
            }
            //End of IE this item
            //IE RB_Identity test
            {
                //Optional item, encode only if flag is true
                if (ie.Optionalpdcp_Info != null)
                {
                    //The item is flagged as Optional
                    //Or it is flagged as SequenceExtension but older irat will skip
                    //Or it is flagged as Sequence but classes generated so it will always exist

                    formatData.BeginIE("pdcp-Info", IePDCP_Info.GetValueText(ie.Optionalpdcp_Info));

                    IePDCP_Info.FormatIE(ie.Optionalpdcp_Info, formatData, context);

                    formatData.EndIE();
                }

            }
            //End of IE this item
            //IE this item
            {
                formatData.BeginIE("rlc-InfoChoice", IeRLC_InfoChoice.GetValueText(ie.rlc_InfoChoice));

                IeRLC_InfoChoice.FormatIE(ie.rlc_InfoChoice, formatData, context);

                formatData.EndIE();
            }
            //End of IE this item
            //IE this item
            {
                formatData.BeginIE("rb-MappingInfo", IeRB_MappingInfo.GetValueText(ie.rb_MappingInfo));

                IeRB_MappingInfo.FormatIE(ie.rb_MappingInfo, formatData, context);

                formatData.EndIE();
            }
            //End of IE this item
            #endregion
        }

        /// <summary>
        /// Gets the "Value" column text for this IE. This method is used to supply an overview text whether the IE is collapsed or expanded.
        /// </summary>
        /// <param name="ie">the IE that we should get the value string of</param>
        /// <returns>the "Value" column text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRB_InformationSetup ie)
        {
            string tempString = string.Empty;
            //RB-InformationSetup (Sequence)
            return tempString;
        }

        /// <summary>
        /// Gets the "Name" column text for this IE.
        /// </summary>
        /// <param name="ie">The IE to get the Name value from</param>
        /// <returns>the "Name" column text</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRB_InformationSetup ie)
        {
            return "RB_InformationSetup";
        }
    }
}
