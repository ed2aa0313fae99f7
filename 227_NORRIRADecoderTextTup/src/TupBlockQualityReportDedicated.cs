using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.Tup;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Tup;

namespace NORRIRA.Decoder.Text.Tup
{
#pragma warning disable 1591
    /// <summary>
    /// Block Quality Report Dedicated 
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message( TupMessageType.TupBlockQualityReportDedicated)]
    [DisplayName("Block Quality Report - Dedicated")]
    public static class TupBlockQualityReportDedicated
    {
        /// <summary>
        /// Format Tup Layer3 Wrapper message according to format data from decode context.
        /// </summary>
        /// <param name="message">The wrapper message to format</param>
        /// <param name="formatData">The format data to use when formatting the messages</param>
        /// <param name="context">The context used when decoding, can be used to retrieve associated messages</param>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            NORRIRA.Decoder.Messages.Tup.TupBlockQualityReportDedicated wrapper = message as NORRIRA.Decoder.Messages.Tup.TupBlockQualityReportDedicated;
            if (wrapper == null)
            {
                return false;
            }
            FormatMessage(wrapper, formatData, context);
            return true;
        }
#pragma warning restore

        /// <summary>
        /// Format Tup Layer3 Wrapper message according to format data from decode context.
        /// </summary>
        /// <param name="message">The wrapper message to format</param>
        /// <param name="writer">The writer to use for output</param>
        /// <param name="context">The context to use when decoding messages</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Tup.TupBlockQualityReportDedicated message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
                return;
            }

            if (message.OptionalbqTchAmr != null && message.OptionalbqAmrCobDl != null && message.OptionalbqAmrBtobDl != null)
            {
                formatData.BeginIE( "Block Quality Report" ); 
                
                formatData.BeginArray();
                for (int i = 0; i < message.OptionalbqTchAmr.block.Count; i++)
                {
                	String blockTypeStr;
                    if (message.OptionalbqAmrBtobDl.OptionalHR_INFO_AVAIL != null)
                    blockTypeStr = Tables.AmrBlockTypeIndicationHrTable.Lookup(message.OptionalbqAmrBtobDl.block[i]);
                    else
                    blockTypeStr = Tables.AmrBlockTypeIndicationFrTable.Lookup(message.OptionalbqAmrBtobDl.block[i]);
                    
                	String codecMode = Tables.TupAmrCodecModeTable.Lookup(message.OptionalbqAmrCobDl.codecModeArray[i]);
                	String s = String.Format("bfi={0} nrOfBitErrors={1}, blockType={2} codecMode = {3}", message.OptionalbqTchAmr.block[i].BFI, message.OptionalbqTchAmr.block[i].nrOfBitErrors, blockTypeStr, codecMode);
                	
                    formatData.BeginArrayItem(s); 
                    
                    formatData.EndArrayItem();
                }
				formatData.EndArray();
                        
            	formatData.BeginIE( "bqTCHAMR" ); 
                IeBlockQualityTchAmr.FormatIE(message.OptionalbqTchAmr, formatData, context); 
                formatData.EndIE();
                
                formatData.BeginIE( "bqAmrCobDl" ); 
                IeBlockQualityAmrCob.FormatIE(message.OptionalbqAmrCobDl, formatData, context); 
                formatData.EndIE();
                            
                formatData.BeginIE( "bqAmrBtobDl" );
                IeBlockQualityAmrBtob.FormatIE(message.OptionalbqAmrBtobDl, formatData, context); 
                formatData.EndIE();
                
                formatData.BeginIE( "bqAmrBtobUl" ); 
                IeBlockQualityAmrBtob.FormatIE(message.OptionalbqAmrBtobUl, formatData, context); 
                formatData.EndIE();
                           
                formatData.BeginIE( "bqAmrCobUl" ); 
                IeBlockQualityAmrCob.FormatIE(message.OptionalbqAmrCobUl, formatData, context); 
                formatData.EndIE();
                
                if (message.OptionalbqAmrCi != null)
                {
                formatData.BeginIE( "bqAmrCis" ); 
                IeBlockQualityAmrCi.FormatIE(message.OptionalbqAmrCi, formatData, context); 
                formatData.EndIE();
                }
                
                if (message.OptionalbqAmrCobComUl != null)
                {
                formatData.BeginIE( "bqAmrCobComUl" );
                IeBlockQualityAmrCob.FormatIE(message.OptionalbqAmrCobComUl, formatData, context); 
                formatData.EndIE();
                }
                
                if (message.OptionalbqAmrCobReqDl != null)
                {
                formatData.BeginIE( "bqAmrCobReqDl" );
                IeBlockQualityAmrCob.FormatIE(message.OptionalbqAmrCobReqDl, formatData, context); 
                formatData.EndIE();
                }               
				
				if (message.OptionalbqPDCH_DL_BTO != null)
				{
				formatData.BeginIE( "bqPDCH_DL_BTO" );
				IeBlockQualityPDCH_DL_BTO.FormatIE(message.OptionalbqPDCH_DL_BTO, formatData, context); 
                formatData.EndIE();
				}
				
				if (message.OptionalbqPDCH_UL_BTO != null)
				{
				formatData.BeginIE( "bqPDCH_UL_BTO" );			
				IeBlockQualityPDCH_UL_BTO.FormatIE(message.OptionalbqPDCH_UL_BTO, formatData, context); 
                formatData.EndIE();
				}
				
                formatData.EndIE();
            }
            else if (message.OptionalbqTchf != null)
            {
            	formatData.BeginIE( "bqTCHF" ); 
                IeBlockQualityTchf.FormatIE(message.OptionalbqTchf, formatData, context); 
                formatData.EndIE();
            }
            else if (message.OptionalbqTchh != null)
            {
            	formatData.BeginIE( "bqTCHH" ); 
                IeBlockQualityTchh.FormatIE(message.OptionalbqTchh, formatData, context); 
                formatData.EndIE();
            }
            else if (message.OptionalbqSdcch != null)
            {
            	formatData.BeginIE( "bqSDCCH" ); 
                IeBlockQualitySdcch.FormatIE(message.OptionalbqSdcch, formatData, context); 
                formatData.EndIE();
            }
            else if (message.OptionalbqPdch != null)
            {
            	formatData.BeginIE( "bqPDCH" ); 
                IeBlockQualityPdch.FormatIE(message.OptionalbqPdch, formatData, context); 
                formatData.EndIE();
            }
        }
    }
}
