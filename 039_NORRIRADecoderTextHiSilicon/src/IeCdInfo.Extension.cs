#pragma warning disable 1570, 1591

namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    
    /// <summary>
    /// CdInfo IE
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCdInfo
    {
        
        /// <summary>
        /// Format the IE data.
        /// </summary>
        /// <param name="ie">The CdInfo IE</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The text decoder context.</param>
        public static void FormatIE(
            this global::NORRIRA.Decoder.Messages.HiSilicon.IeCdInfo ie, 
            FormatData formatData, 
            TextDecoderContext context)
        {
            formatData.AddField("CcTrchId", ie.CcTrchId);           
      		
            formatData.AddField("TrchNum", ie.TrchNum);           
      		
            formatData.AddField("PuncturingLimit", ie.PuncturingLimit);           
      		
            formatData.AddField("TsNum", ie.TsNum);           
      		
            formatData.AddField("TfcNum", ie.TfcNum);           
      		
            formatData.AddField("SecondInterleavingMode", ie.SecondInterleavingMode);           
      		
            formatData.AddField("DwDpchOffset", ie.DwDpchOffset);           
      		
            string serviceType = string.Empty;
            if (null != ie.ServiceType)
            {
                formatData.BeginArray("ServiceType",string.Empty);
                
                foreach (var t in ie.ServiceType)
                {
                    serviceType = string.Format("{0}", t);
                    formatData.BeginArrayItem(serviceType);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }  
            
            string tfciCoding = string.Empty;
            if (null != ie.TfciCoding)
            {
                formatData.BeginArray("TfciCoding",string.Empty);
                
                foreach (var t in ie.TfciCoding)
                {
                    tfciCoding = string.Format("{0}", t);
                    formatData.BeginArrayItem(tfciCoding);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }  
      		
            string modulation = string.Empty;
            if (null != ie.Modulation)
            {
                formatData.BeginArray("Modulation",string.Empty);
                
                foreach (var m in ie.Modulation)
                {
                    modulation = string.Format("{0}", m);
                    formatData.BeginArrayItem(modulation);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }  
            
            string sfsTpcSymbols = string.Empty;
            if (null != ie.SsTpcSymbols)
            {
                formatData.BeginArray("SfsTpcSymbols",string.Empty);
                
                foreach (var ss in ie.SsTpcSymbols)
                {
                    sfsTpcSymbols = string.Format("{0}", ss);
                    formatData.BeginArrayItem(sfsTpcSymbols);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }  
            
            string sf = string.Empty;
            if (null != ie.Sf)
            {
                formatData.BeginArray("Sf",string.Empty);
                
                foreach (var s in ie.Sf)
                {
                    sf = string.Format("{0}", s);
                    formatData.BeginArrayItem(sf);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }  
            
            string allowedRuNum = string.Empty;
            if (null != ie.AllowedRuNum)
            {
                formatData.BeginArray("AllowedRuNum",string.Empty);
                
                foreach (var a in ie.AllowedRuNum)
                {
                    allowedRuNum = string.Format("{0}", a);
                    formatData.BeginArrayItem(allowedRuNum);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }  
            
            string ctfc = string.Empty;
            if (null != ie.Ctfc)
            {
                formatData.BeginArray("Ctfc",string.Empty);
                
                foreach (var c in ie.Ctfc)
                {
                    ctfc = string.Format("{0}", c);
                    formatData.BeginArrayItem(ctfc);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }  
            
            string tfNum = string.Empty;
            if (null != ie.TfNum)
            {
                formatData.BeginArray("TfNum",string.Empty);
                
                foreach (var t in ie.TfNum)
                {
                    tfNum = string.Format("{0}", t);
                    formatData.BeginArrayItem(tfNum);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }  
            
            string tfListTrch = string.Empty;
            if (null != ie.TfList_TrCH)
            {
                formatData.BeginArray("TfList_TrCH",string.Empty);
                foreach (var t in ie.TfList_TrCH)
                {
                    formatData.BeginArrayItem(tfListTrch);
                  
                    
                    string tfListTfc = string.Empty;
                    if (null != t.TfList_TFC)
                    {
                        formatData.BeginArray("TfList_TrCH",string.Empty);
                        
                        foreach (var t1 in t.TfList_TFC)
                        {
                            formatData.BeginArrayItem(tfListTfc);
                            formatData.BeginIE(global::NORRIRA.Decoder.Text.HiSilicon.IeTransportFormatDHI.GetName(t1), global::NORRIRA.Decoder.Text.HiSilicon.IeTransportFormatDHI.GetValueText(t1));
                            global::NORRIRA.Decoder.Text.HiSilicon.IeTransportFormatDHI.FormatIE(t1, formatData, context);
                            formatData.EndIE();
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }  
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }  
            
            string additionalSss = string.Empty;
            if (null != ie.AdditionalSsTpcSymbols)
            {
                formatData.BeginArray("AdditionalSss",string.Empty);
                
                foreach (var a in ie.AdditionalSsTpcSymbols)
                {
                    additionalSss = string.Format("{0}", a);
                    formatData.BeginArrayItem(additionalSss);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }  
            
            string semistaticTfInformations = string.Empty;
            if (null != ie.SemistaticTfInformation)
            {
                formatData.BeginArray("SemistaticTfInformations",string.Empty);
                foreach (var s in ie.SemistaticTfInformation)
                {
                    formatData.BeginArrayItem(semistaticTfInformations);
                    formatData.BeginIE(global::NORRIRA.Decoder.Text.HiSilicon.IeSemistaticTfInformationDHI.GetName(s), global::NORRIRA.Decoder.Text.HiSilicon.IeSemistaticTfInformationDHI.GetValueText(s));
                    global::NORRIRA.Decoder.Text.HiSilicon.IeSemistaticTfInformationDHI.FormatIE(s, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }  
        }
        
        /// <summary>
        /// Append custom text value to the IE format data.
        /// </summary>
        /// <param name="ie">The CdInfo IE</param>
        /// <returns>
        /// The text value.
        /// </returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.HiSilicon.IeCdInfo ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <param name="ie">The CdInfo IE</param>
        /// <returns>The name</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.HiSilicon.IeCdInfo ie)
        {
            return "CdInfo";
        }
    }
}
