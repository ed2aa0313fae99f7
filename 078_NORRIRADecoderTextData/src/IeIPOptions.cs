using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility.Tables;
using NORRIRA.Decoder.Text.Data.Tables;

namespace NORRIRA.Decoder.Text.Data
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIPOptions
    {
        /// <summary>
        /// Format the IE IeIPOptions message 
        /// </summary>
        /// <param name="formatData">interface which provides methods to build formatted output data</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeIPOptions ie, FormatData formatData, TextDecoderContext context)
        {
            if (null != ie.OptionalOPT)
            { 
                {
                    if (null != ie.OptionalOPT.OptionalipAddrDepr)
                    {
        
                        formatData.BeginIE(IeIPAddrDepr.GetName(ie.OptionalOPT.OptionalipAddrDepr), IeIPAddrDepr.GetValueText(ie.OptionalOPT.OptionalipAddrDepr));
                        IeIPAddrDepr.FormatIE(ie.OptionalOPT.OptionalipAddrDepr, formatData, context);
                        formatData.EndIE();
                    }
        
                    if (null != ie.OptionalOPT.OptionalipCompression)
                    {
        
                        formatData.BeginIE(IeIPCompression.GetName(ie.OptionalOPT.OptionalipCompression), IeIPCompression.GetValueText(ie.OptionalOPT.OptionalipCompression));
                        IeIPCompression.FormatIE(ie.OptionalOPT.OptionalipCompression, formatData, context);
                        formatData.EndIE();
                    }
        
                    if (null != ie.OptionalOPT.OptionalipAddr)
                    {
        
                        formatData.BeginIE(IeIPAddr.GetName(ie.OptionalOPT.OptionalipAddr), IeIPAddr.GetValueText(ie.OptionalOPT.OptionalipAddr));
                        IeIPAddr.FormatIE(ie.OptionalOPT.OptionalipAddr, formatData, context);
                        formatData.EndIE();
                    }
        
                    if (null != ie.OptionalOPT.Optionalmobile)
                    {
        
                        formatData.BeginIE(IeMobile.GetName(ie.OptionalOPT.Optionalmobile), IeMobile.GetValueText(ie.OptionalOPT.Optionalmobile));
                        IeMobile.FormatIE(ie.OptionalOPT.Optionalmobile, formatData, context);
                        formatData.EndIE();
                    }
        
                    if (null != ie.OptionalOPT.OptionalprimDNS)
                    {
        
                        formatData.BeginIE(IePrimDNS.GetName(ie.OptionalOPT.OptionalprimDNS), IePrimDNS.GetValueText(ie.OptionalOPT.OptionalprimDNS));
                        IePrimDNS.FormatIE(ie.OptionalOPT.OptionalprimDNS, formatData, context);
                        formatData.EndIE();
                    }
        
                    if (null != ie.OptionalOPT.OptionalprimWINS)
                    {
        
                        formatData.BeginIE(IePrimWINS.GetName(ie.OptionalOPT.OptionalprimWINS), IePrimWINS.GetValueText(ie.OptionalOPT.OptionalprimWINS));
                        IePrimWINS.FormatIE(ie.OptionalOPT.OptionalprimWINS, formatData, context);
                        formatData.EndIE();
                    }
        
                    if (null != ie.OptionalOPT.OptionalsecDNS)
                    {
        
                        formatData.BeginIE(IeSecDNS.GetName(ie.OptionalOPT.OptionalsecDNS), IeSecDNS.GetValueText(ie.OptionalOPT.OptionalsecDNS));
                        IeSecDNS.FormatIE(ie.OptionalOPT.OptionalsecDNS, formatData, context);
                        formatData.EndIE();
                    }
        
                    if (null != ie.OptionalOPT.OptionalseqWINS)
                    {
        
                        formatData.BeginIE(IeSeqWINS.GetName(ie.OptionalOPT.OptionalseqWINS), IeSeqWINS.GetValueText(ie.OptionalOPT.OptionalseqWINS));
                        IeSeqWINS.FormatIE(ie.OptionalOPT.OptionalseqWINS, formatData, context);
                        formatData.EndIE();
                    }
        
                    if (null != ie.OptionalOPT.OptionalLeftOvers)
                    {
                        string text = string.Empty;
                        formatData.BeginArray("Left over hex dump", string.Empty);
        
                        foreach (byte item in ie.OptionalOPT.OptionalLeftOvers)
                        {
                            text = string.Format("{0:X2}", item);
                            formatData.BeginArrayItem(text);
        
                            // Close the array item
                            formatData.EndArrayItem();
                        }
        
                        formatData.EndArray();
                    }
                }
            }
        }

        /// <summary>
        /// Query type name of IeIPOptions PDU included in protocol message NBNSHeader
        /// </summary>
        /// <returns>IE type name for IeIPOptions</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeIPOptions ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Query field name of IeIPOptions PDU included in protocol message NBNSHeader
        /// </summary>
        /// <returns>IE type name for IeIPOptions</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeIPOptions ie)
        {
            return "IP Options";
        }
    }
}
