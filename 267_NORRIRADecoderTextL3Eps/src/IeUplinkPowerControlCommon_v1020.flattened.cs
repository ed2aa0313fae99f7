namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3Eps;
    
    /// <summary>
    /// Extended uplink power control IE for version 10.2.0.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUplinkPowerControlCommon_v1020
    {
        /// <summary>
        /// Format IeUplinkPowerControlCommon_v1020 value into FormatData.
        /// </summary>
        /// <param name="ie">IeUplinkPowerControlCommon_v1020 message element.</param>
        /// <param name="formatData">FormatData to put formatted data into.</param>
        /// <param name="context">TextDecoderContext for the formatting postprocess.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeUplinkPowerControlCommon_v1020 ie, FormatData formatData, TextDecoderContext context)
        {
            string deltaF_PUCCH_Format3_r10_temp0 = string.Empty;
            if ((ie.deltaF_PUCCH_Format3_r10 == 0))
            {
                deltaF_PUCCH_Format3_r10_temp0 = "dBm2";
            }
            else
            {
                if ((ie.deltaF_PUCCH_Format3_r10 == 1))
                {
                    deltaF_PUCCH_Format3_r10_temp0 = "dBm3";
                }
                else
                {
                    if ((ie.deltaF_PUCCH_Format3_r10 == 2))
                    {
                        deltaF_PUCCH_Format3_r10_temp0 = "dBm4";
                    }
                    else
                    {
                        if ((ie.deltaF_PUCCH_Format3_r10 == 3))
                        {
                            deltaF_PUCCH_Format3_r10_temp0 = "dBm5";
                        }
                        else
                        {
                            if ((ie.deltaF_PUCCH_Format3_r10 == 4))
                            {
                                deltaF_PUCCH_Format3_r10_temp0 = "dBm6";
                            }
                            else
                            {
                                if ((ie.deltaF_PUCCH_Format3_r10 == 5))
                                {
                                    deltaF_PUCCH_Format3_r10_temp0 = "dBm7";
                                }
                                else
                                {
                                    if ((ie.deltaF_PUCCH_Format3_r10 == 6))
                                    {
                                        deltaF_PUCCH_Format3_r10_temp0 = "dBm8";
                                    }
                                    else
                                    {
                                        if ((ie.deltaF_PUCCH_Format3_r10 == 7))
                                        {
                                            deltaF_PUCCH_Format3_r10_temp0 = "dBm9";
                                        }
                                        else
                                        {
                                            deltaF_PUCCH_Format3_r10_temp0 = "Undefined";
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            formatData.AddField("deltaF_PUCCH_Format3_r10", deltaF_PUCCH_Format3_r10_temp0);
            string deltaF_PUCCH_Format1bCS_r10_temp0 = string.Empty;
            if ((ie.deltaF_PUCCH_Format1bCS_r10 == 0))
            {
                deltaF_PUCCH_Format1bCS_r10_temp0 = "dBm4";
            }
            else
            {
                if ((ie.deltaF_PUCCH_Format1bCS_r10 == 1))
                {
                    deltaF_PUCCH_Format1bCS_r10_temp0 = "dBm5";
                }
                else
                {
                    if ((ie.deltaF_PUCCH_Format1bCS_r10 == 2))
                    {
                        deltaF_PUCCH_Format1bCS_r10_temp0 = "dBm6";
                    }
                    else
                    {
                        if ((ie.deltaF_PUCCH_Format1bCS_r10 == 3))
                        {
                            deltaF_PUCCH_Format1bCS_r10_temp0 = "dBm7";
                        }
                        else
                        {
                            deltaF_PUCCH_Format1bCS_r10_temp0 = "Undefined";
                        }
                    }
                }
            }
            formatData.AddField("deltaF-PUCCH-Format1bCS-r10", deltaF_PUCCH_Format1bCS_r10_temp0);
        }
        
        /// <summary>
        /// Get IeUplinkPowerControlCommon_v1020 value as text
        /// </summary>
        /// <param name="ie">IeUplinkPowerControlCommon_v1020 message element.</param>
        /// <returns>IeUplinkPowerControlCommon_v1020 value in text.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeUplinkPowerControlCommon_v1020 ie)
        {
            return "";
        }
        
        /// <summary>
        /// Get IeUplinkPowerControlCommon_v1020 name
        /// </summary>
        /// <param name="ie">IeUplinkPowerControlCommon_v1020 message element.</param>
        /// <returns>IeUplinkPowerControlCommon_v1020 name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeUplinkPowerControlCommon_v1020 ie)
        {
            return "UplinkPowerControlCommon-v1020";
        }
    }
}
