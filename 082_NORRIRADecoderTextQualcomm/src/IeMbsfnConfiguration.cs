using System;
using System.Text;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMbsfnConfiguration
    {
        /// <summary>
        /// Used to process base IDecodedIE interface funtionality of FormatIE
        /// </summary>
        /// <param name="formatData"></param>
        /// <param name="ie"></param>
        /// <param name="context">the context parameter is used when the IDecodedIE is also an NORRIRA.Decoder.Framework.Text.IeDecodedEvent or NORRIRA.Decoder.Framework.Text.IeDecodedMessage</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeMbsfnConfiguration ie, FormatData formatData, TextDecoderContext context)
        {
            String strconfigbit1 = String.Empty;
            strconfigbit1 =   String.Format("({0})", NORRIRA.Decoder.Text.Qualcomm.Tables.ConfigurationBitTable.Lookup(ie.MbsfnCfgPresent));
            
            formatData.AddField("Configuration Bit",strconfigbit1);
            if (ie.OptionalConfiguration != null)
                formatData.AddField("NumMbMsAllocations", ie.OptionalConfiguration.NumMbMsAllocations);
            if ((ie.OptionalConfiguration2 != null) && (ie.OptionalConfiguration2.MbsfnConfig != null))
            {
                String arrayContext = String.Empty;

                formatData.BeginArray("MBSFN Config", arrayContext);
                foreach (NORRIRA.Decoder.Messages.Qualcomm.IeMbsfnConfiguration.TagConfiguration2.MbsfnConfigElement instanceMbsfnConfigElement in ie.OptionalConfiguration2.MbsfnConfig)
                {
                    String arrayItemContext = arrayContext;
                    formatData.BeginArrayItem(arrayItemContext);

                    //Field -  Allocation Offset
                    formatData.AddField("Allocation Offset",instanceMbsfnConfigElement.AllocationOffset);

                    //Field - Allocation Period  
                    String strAllocationPeriod = String.Empty;
                    strAllocationPeriod =   String.Format("({0})", NORRIRA.Decoder.Text.Qualcomm.Tables.MbsfnConfigAllocationPeriodTable.Lookup(instanceMbsfnConfigElement.AllocationPeriod ));
                    formatData.AddField("Allocation Period",strAllocationPeriod);

                    //Field - SubFn Allocation Type
                    formatData.AddField("SubFrame Allocation Type",String.Format("({0}) {1}",instanceMbsfnConfigElement.SubfnAllocationType,NORRIRA.Decoder.Text.Qualcomm.Tables.SubfnAllocationTypesTable.Lookup(instanceMbsfnConfigElement.SubfnAllocationType)));
                    
                    //Field - SubFn Allocation Mask
                    formatData.AddField("SubFrame Allocation Mask",String.Format("{0:X8}",instanceMbsfnConfigElement.SubfnAllocationMask)); //SubfnAllocationMask
                    
                    
                    formatData.EndArrayItem();
                }
                formatData.EndArray(); 
            }
        }

        /// <summary>
        /// Used to process base IDecodedIE interface funtionality of GetValueText
        /// </summary>
        /// <param name="ie"></param>
        /// <returns></returns>
        public static String GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeMbsfnConfiguration ie)
        {
            return String.Empty;
        }

        /// <summary>
        /// Used to process base IDecodedIE interface funtionality of GetName
        /// </summary>
        /// <param name="ie"></param>
        /// <returns></returns>
        public static String GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeMbsfnConfiguration ie)
        {
            return "MBSFN Configuration";
        }
    }

}
