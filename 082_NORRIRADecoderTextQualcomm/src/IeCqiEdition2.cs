namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    
    /// <summary>
    /// IeCqiEdition2 message
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCqiEdition2
    {
        /// <summary>
        /// Format an IeCqiEdition2 object
        /// </summary>
        /// <param name=ie>The IE</param>
        /// <param name=formatData>The format data</param>
        /// <param name=context>The context</param>
        public static void FormatIE(this Messages.Qualcomm.IeCqiEdition2 ie, FormatData formatData, TextDecoderContext context)
        {
        }

        /// <summary>
        /// Get the text for the Value portion of the field
        /// </summary>
        /// <param name=ie>The IE</param>
        /// <returns>Value text; empty if none</returns>
        public static string GetValueText(this Messages.Qualcomm.IeCqiEdition2 ie)
        {
            string cqiType = string.Empty;
            if (ie.OptionalCqiTypeB != null)
            {
                if (ie.OptionalCqiTypeB.Cqi == 31)
                {
                    cqiType = string.Format("CQI Type = {0}, ACK_NACK = {1}({2})", MimoCqiTypeV2Table.Lookup(ie.CqiType), ie.ackNack, Q_Hsdpa_Samples_AckNack2bEdition2Table.Lookup(ie.ackNack));
                }
                else
                {
                    cqiType = string.Format("CQI Type = {0} ({1}), ACK_NACK = {2}({3})", MimoCqiTypeV2Table.Lookup(ie.CqiType), ie.OptionalCqiTypeB.Cqi, ie.ackNack, Q_Hsdpa_Samples_AckNack2bEdition2Table.Lookup(ie.ackNack));
                }
            }
            else
            {
                if (ie.OptionalCqiTypeA != null)
                {
                    if (ie.IsValid)
                    {
                        if (ie.CqiTypeA1.HasValue && ie.CqiTypeA2.HasValue)
                        {
                            cqiType = string.Format("CQI Type = {0} ({1} - {2}), ACK_NACK = {3}({4}), PCI = {5}", MimoCqiTypeV2Table.Lookup(ie.CqiType), ie.CqiTypeA1.Value, ie.CqiTypeA2.Value, ie.ackNack, Q_Hsdpa_Samples_AckNack2bEdition2Table.Lookup(ie.ackNack), ie.OptionalCqiTypeA.Pci);
                        }
                        else
                        {
                            if (ie.CqiTypeASingleValue.HasValue)
                            {
                                cqiType = string.Format("CQI Type = {0} ({1}), ACK_NACK = {2}({3}), PCI = {4}", MimoCqiTypeV2Table.Lookup(ie.CqiType), ie.CqiTypeASingleValue.Value, ie.ackNack, Q_Hsdpa_Samples_AckNack2bEdition2Table.Lookup(ie.ackNack), ie.OptionalCqiTypeA.Pci);
                            }
                        }
                    }
                    else
                    {
                        cqiType = string.Format("CQI Type = {0}, ACK_NACK = {1}({2}), PCI = {3}", MimoCqiTypeV2Table.Lookup(ie.CqiType), ie.ackNack, Q_Hsdpa_Samples_AckNack2bEdition2Table.Lookup(ie.ackNack), ie.OptionalCqiTypeA.Pci);
                    }
                }
                else
                {
                    if (ie.OptionalCqiTypeDcHspa != null)
                    {
                        if (ie.IsValid)
                        {
                            if (ie.OptionalCqiTypeDcHspa.PrimaryCarrierCqi == 31 || ie.OptionalCqiTypeDcHspa.SecondaryCarrierCqi == 31)
                            {
                                if (ie.OptionalCqiTypeDcHspa.PrimaryCarrierCqi == 31)
                                {
                                    if (ie.OptionalCqiTypeDcHspa.SecondaryCarrierCqi != 31)
                                    {
                                        cqiType = string.Format("CQI Type = {0} ({1}), ACK_NACK = {2}({3})", MimoCqiTypeV2Table.Lookup(ie.CqiType), ie.OptionalCqiTypeDcHspa.SecondaryCarrierCqi, ie.ackNack, Q_Hsdpa_Samples_AckNack2bEdition2Table.Lookup(ie.ackNack));
                                    }
                                }
                                else
                                {
                                    cqiType = string.Format("CQI Type = {0} ({1}), ACK_NACK = {2}({3})", MimoCqiTypeV2Table.Lookup(ie.CqiType), ie.OptionalCqiTypeDcHspa.PrimaryCarrierCqi, ie.ackNack, Q_Hsdpa_Samples_AckNack2bEdition2Table.Lookup(ie.ackNack));
                                }
                            }
                            else
                            {
                                cqiType = string.Format("CQI Type = {0} ({1}:{2}), ACK_NACK = {3}({4})", MimoCqiTypeV2Table.Lookup(ie.CqiType), ie.OptionalCqiTypeDcHspa.PrimaryCarrierCqi, ie.OptionalCqiTypeDcHspa.SecondaryCarrierCqi, ie.ackNack, Q_Hsdpa_Samples_AckNack2bEdition2Table.Lookup(ie.ackNack));
                            }
                        }
                        else
                        {
                            cqiType = string.Format("CQI Type = {0}, ACK_NACK = {1}({2})", MimoCqiTypeV2Table.Lookup(ie.CqiType), ie.ackNack, Q_Hsdpa_Samples_AckNack2bEdition2Table.Lookup(ie.ackNack));
                        }
                    }
                    else
                    {
                        cqiType = string.Format("CQI Type = {0}, ACK_NACK = {1}({2})", MimoCqiTypeV2Table.Lookup(ie.CqiType), ie.ackNack, Q_Hsdpa_Samples_AckNack2bEdition2Table.Lookup(ie.ackNack));
                    }
                }
            }

            return cqiType;
        }

        /// <summary>
        /// Get the text for the name portion of the field
        /// </summary>
        /// <param name=ie>The IE</param>
        /// <returns>Name text; empty if none</returns>
        public static string GetName(this Messages.Qualcomm.IeCqiEdition2 ie)
        {
            return string.Empty;
        }
    }
}
