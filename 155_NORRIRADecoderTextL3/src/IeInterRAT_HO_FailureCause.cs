namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using Operations = NORRIRA.Decoder.Messages.L3;
    using Tables = NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// Supply decoding method: FormatIE
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterRAT_HO_FailureCause
    {

        /// <summary>Supplier of extension method FormatIE (IO_L3_RRC_InterRAT_HO_FailureCause)</summary>
        /// <param name="ie">One IE of type IE_L3_RRC_InterRAT_HO_FailureCause.</param>
        public static void FormatIE(this Operations.IeInterRAT_HO_FailureCause ie,  FormatData formatData, TextDecoderContext context)
        {
            string InterRAT_HO_FailureCause_string = string.Empty;

            if (ie._choice_2 == 0)
            {
                InterRAT_HO_FailureCause_string = "configurationUnacceptable";
            }
            else
                if (ie._choice_2 == 1)
                {
                    InterRAT_HO_FailureCause_string = "physicalChannelFailure";
                }
                else
                    if (ie._choice_2 == 2)
                    {
                        InterRAT_HO_FailureCause_string = "protocolError";
                    }
                    else
                        if (ie._choice_2 == 3)
                        {
                            InterRAT_HO_FailureCause_string = "interRAT-ProtocolError";
                        }
                        else
                            if (ie._choice_2 == 4)
                            {
                                InterRAT_HO_FailureCause_string = "unspecified";
                            }
                            else
                                if (ie._choice_2 == 5)
                                {
                                    InterRAT_HO_FailureCause_string = "spare11";
                                }
                                else
                                    if (ie._choice_2 == 6)
                                    {
                                        InterRAT_HO_FailureCause_string = "spare10";
                                    }
                                    else
                                        if (ie._choice_2 == 7)
                                        {
                                            InterRAT_HO_FailureCause_string = "spare9";
                                        }
                                        else
                                            if (ie._choice_2 == 8)
                                            {
                                                InterRAT_HO_FailureCause_string = "spare8";
                                            }
                                            else
                                                if (ie._choice_2 == 9)
                                                {
                                                    InterRAT_HO_FailureCause_string = "spare7";
                                                }
                                                else
                                                    if (ie._choice_2 == 10)
                                                    {
                                                        InterRAT_HO_FailureCause_string = "spare6";
                                                    }
                                                    else
                                                        if (ie._choice_2 == 11)
                                                        {
                                                            InterRAT_HO_FailureCause_string = "spare5";
                                                        }
                                                        else
                                                            if (ie._choice_2 == 12)
                                                            {
                                                                InterRAT_HO_FailureCause_string = "spare4";
                                                            }
                                                            else
                                                                if (ie._choice_2 == 13)
                                                                {
                                                                    InterRAT_HO_FailureCause_string = "spare3";
                                                                }
                                                                else
                                                                    if (ie._choice_2 == 14)
                                                                    {
                                                                        InterRAT_HO_FailureCause_string = "spare2";
                                                                    }
                                                                    else
                                                                        if (ie._choice_2 == 15)
                                                                        {
                                                                            InterRAT_HO_FailureCause_string = "spare1";
                                                                        }
                                                                        else
                                                                        {
                                                                            InterRAT_HO_FailureCause_string = "ERROR Unknown choice";
                                                                        }

            formatData.AddField("InterRAT-HO-FailureCause",
            InterRAT_HO_FailureCause_string);


            /* Required information is logged  IE is optional and No sub-IE is supported*/

            if (ie.OptionalconfigurationUnacceptable != null)
            {
            }
            if (ie.OptionalphysicalChannelFailure != null)
            {
            }
            if (ie.OptionalprotocolError != null)
            {    
                formatData.BeginIE( "protocolError", IeProtocolErrorInformation.GetValueText(ie.OptionalprotocolError));
                ie.OptionalprotocolError.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalinterRAT_ProtocolError != null)
            {
            }
            if (ie.Optionalunspecified != null)
            {
            }
            if (ie.Optionalspare11 != null)
            {
            }
            if (ie.Optionalspare10 != null)
            {
            }
            if (ie.Optionalspare9 != null)
            {
            }
            if (ie.Optionalspare8 != null)
            {
            }
            if (ie.Optionalspare7 != null)
            {
            }
            if (ie.Optionalspare6 != null)
            {
            }
            if (ie.Optionalspare5 != null)
            {
            }
            if (ie.Optionalspare4 != null)
            {
            }
            if (ie.Optionalspare3 != null)
            {
            }
            if (ie.Optionalspare2 != null)
            {
            }
            if (ie.Optionalspare1 != null)
            {
            }

        }
        


        /// <summary>Supplier of extension method GetValueText (InterRAT_HO_FailureCause)</summary>
        /// <param name="ie">This Operations.IeInterRAT_HO_FailureCause instance.</param>
        public static string GetValueText(this Operations.IeInterRAT_HO_FailureCause ie)
        {
                return string.Empty;
        }


        /// <summary>Supplier of extension method GetName (InterRAT_HO_FailureCause)</summary>
        /// <param name="ie">This Operations.InterRAT_HO_FailureCause instance.</param>
        public static string GetName(this Operations.IeInterRAT_HO_FailureCause ie)
        {
            return "InterRAT_HO_FailureCause";
        }

    }
}
