using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	/// <summary>
	/// This class contains manually edited message decoding methods. 
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
	[NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.QualcommLteLlPcfichDecodingResults)]
    [DisplayName("LL1 PCFICH Decoding Results")]
	public static class QualcommLteLlPcfichDecodingResults
	{     
		private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPcfichDecodingResults message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                // common fields
                formatData.AddField("Version", message.Version);
                if (message.OptionalKnownVersion != null)
                {                    
                    string dataToDisplay = string.Empty;
                    formatData.AddField("Serving Cell ID", message.OptionalKnownVersion.ServingCellId);
                    formatData.AddField("Number of Records", message.OptionalKnownVersion.NumberOfRecords);
                    
                    //sub-frame number common to all subframes.  In reality this is only common to 20/40 MHz carriers.  5 MHz has separate ones for each but 
                    //we can't exactly tell from here which is which.  Therefore, in 5 MHz case, these fields represent subframe number for carrier 0 of DL-PDSCH.
                    //as well as carrier 0 of UL-PUSCH.
					formatData.AddField("Subframe", message.OptionalKnownVersion.SubframeNumber);
                    if (null != message.OptionalKnownVersion.OptionalVer41)
                    {
                        //CFI value common to all subframes.  
                        formatData.AddField("CFI Value", message.OptionalKnownVersion.OptionalVer41.CfiValue);

                        dataToDisplay = string.Empty;
                        dataToDisplay = String.Format("{0}", CarrierIndexTable.Lookup(message.OptionalKnownVersion.OptionalVer41.CarrierIndex));
                        formatData.AddField("Carrier Aggregation Carrier Index", dataToDisplay);
                    }
                    if (message.OptionalKnownVersion.OptionalReserved.HasValue)
                    {
                        formatData.AddField("Reserved", message.OptionalKnownVersion.OptionalReserved);
                    }
                    if (null != message.OptionalKnownVersion.OptionalVerLt21)
                    {                    
                        formatData.AddField("SFN", message.OptionalKnownVersion.OptionalVerLt21.SystemFrameNumber);

                        //CFI value common to all subframes.  
                        formatData.AddField("CFI Value", message.OptionalKnownVersion.OptionalVerLt21.CfiValue);
                        
                        dataToDisplay = string.Empty;
                        if (null != message.OptionalKnownVersion.OptionalVerLt21.SubframeRecords)
                        {                            
                            formatData.BeginArray("Records", string.Empty);
                            foreach (ulong subframeRecord in message.OptionalKnownVersion.OptionalVerLt21.SubframeRecords)
                            {
                                dataToDisplay = String.Format("{0}", subframeRecord);
                                formatData.BeginArrayItem(dataToDisplay);                               
                                formatData.EndArrayItem();
                            }   
                            formatData.EndArray();
                        }
                    }
                    if (null != message.OptionalKnownVersion.OptionalVerLtEq23)
                    {
                        formatData.AddField("SFN", message.OptionalKnownVersion.OptionalVerLtEq23.SystemFrameNumber);
                       
                        //CFI value common to all subframes.  
                        formatData.AddField("CFI Value", message.OptionalKnownVersion.OptionalVerLtEq23.CfiValue);

                        dataToDisplay = string.Empty;
                        dataToDisplay = String.Format("{0}", CarrierIndexTable.Lookup(message.OptionalKnownVersion.OptionalVerLtEq23.CarrierIndex));
                        formatData.AddField("Carrier Aggregation Carrier Index", dataToDisplay);

                        if (null != message.OptionalKnownVersion.OptionalVerLtEq23.OptionalVer22)
                        {
                            dataToDisplay = string.Empty;
                            if (null != message.OptionalKnownVersion.OptionalVerLtEq23.OptionalVer22.SubframeRecords)
                            {                               
                                formatData.BeginArray("Records", string.Empty);
                                foreach (ulong subframeRecord in message.OptionalKnownVersion.OptionalVerLtEq23.OptionalVer22.SubframeRecords)
                                {
                                    dataToDisplay = String.Format("{0}", subframeRecord);
                                    formatData.BeginArrayItem(dataToDisplay);
                                    formatData.EndArrayItem();
                                }
                                formatData.EndArray();
                            }
                        }
                        //Format Version 23
                        if (null != message.OptionalKnownVersion.OptionalVerLtEq23.OptionalVer23)
                        {
                            dataToDisplay = string.Empty;
                            if (null != message.OptionalKnownVersion.OptionalVerLtEq23.OptionalVer23.SubframeRecords)
                            {                               
                                formatData.BeginArray("Records", string.Empty);
                                foreach (var subframeRecord in message.OptionalKnownVersion.OptionalVerLtEq23.OptionalVer23.SubframeRecords)
                                {
                                    formatData.BeginArrayItem(dataToDisplay);
                                    //format the sub fields
                                    formatData.AddField("Subframe Offset", subframeRecord.SubFrameOffset);
                                    formatData.AddField("PDCCH Demapping Status", subframeRecord.PdcchDemapStatus);
                                    formatData.AddField("PCFICH CFI", subframeRecord.PcfichCfi);
                                    formatData.EndArrayItem();
                                }                                
                                formatData.EndArray();
                            }                            
                        }
                    }     
                    if (null != message.OptionalKnownVersion.OptionalVersion41)
                    {
                        formatData.AddField("SFN", message.OptionalKnownVersion.OptionalVersion41.SystemFrameNumber);

                        //Cell reserved for UL-PUSCH of Default carrier
						formatData.AddField("Cell sz0", message.OptionalKnownVersion.OptionalVersion41.CmSz0);
                        //Cell reserved for UL-PUSCH of Secondary Serving Cell
						formatData.AddField("Cell sz1", message.OptionalKnownVersion.OptionalVersion41.CmSz1);
                        //UE reserved for UL-PUSCH of Default carrier
						formatData.AddField("UE sz0", message.OptionalKnownVersion.OptionalVersion41.UeSz0);
                        //UE reserved for UL-PUSCH of Secondary Serving Cell
						formatData.AddField("UE sz1", message.OptionalKnownVersion.OptionalVersion41.UeSz1);

                        dataToDisplay = string.Empty;
                        if (null != message.OptionalKnownVersion.OptionalVersion41.SubframeRecords)
                        {                            
                            formatData.BeginArray("Records", string.Empty);
                            foreach (NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPcfichDecodingResults.TagKnownVersion.TagVersion41.SubframeRecordsElement subframeRecord in message.OptionalKnownVersion.OptionalVersion41.SubframeRecords)
                            {
                                formatData.BeginArrayItem(dataToDisplay);
                                //format the sub fields
                                formatData.AddField("Subframe Offset", subframeRecord.SubFrameOffset);
                                formatData.AddField("PDCCH Demapping Status", subframeRecord.PdcchDemapStatus);
                                formatData.AddField("PCFICH CFI", subframeRecord.PcfichCfi);
                                formatData.EndArrayItem();
                            }
                            formatData.EndArray();
                        }                     
                    }
                }
            }
        }

        /// <summary>Returns a string dump of the message.</summary>
        /// <remarks>This overload is required because the message must implement <see cref="NORRIRA.Decoder.Framework.Common.IMsgDecoderToText">IMsgDecoderToText</see>.</remarks>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isMessageOfThisType = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPcfichDecodingResults specificMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPcfichDecodingResults;
            if (specificMessage != null)
            {
                FormatMessage(specificMessage, formatData, context);
                isMessageOfThisType = true;
            }
            return isMessageOfThisType;
        }
	}
}
