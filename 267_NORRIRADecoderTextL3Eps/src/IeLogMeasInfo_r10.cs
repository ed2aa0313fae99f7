using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLogMeasInfo_r10
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeLogMeasInfo_r10 ie,
                                    FormatData formatData,
                                    TextDecoderContext context)
        {
            if (ie.OptionallocationInfo_r10 != null)
            {
                formatData.BeginIE("locationInfo_r10",
                                   IeLocationInfo_r10.GetValueText(ie.OptionallocationInfo_r10));
                IeLocationInfo_r10.FormatIE(ie.OptionallocationInfo_r10,
                                            formatData,
                                            context);
                formatData.EndIE();
            }
            
            formatData.AddField("relativeTimeStamp_r10",
                                ie.relativeTimeStamp_r10);
            
            formatData.BeginIE("servCellIdentity_r10",
                               IeCellGlobalIdEUTRA.GetValueText(ie.servCellIdentity_r10));
            IeCellGlobalIdEUTRA.FormatIE(ie.servCellIdentity_r10,
                                         formatData,
                                         context);
            formatData.EndIE();
            
            formatData.BeginIE("rsrpResult_r10",
                               IeRSRP_Range.GetValueText(ie.rsrpResult_r10));
            IeRSRP_Range.FormatIE(ie.rsrpResult_r10,
                                  formatData,
                                  context);
            formatData.EndIE();
            
            formatData.BeginIE("rsrqResult_r10",
                               IeRSRQ_Range.GetValueText(ie.rsrqResult_r10));
            IeRSRQ_Range.FormatIE(ie.rsrqResult_r10,
                                  formatData,
                                  context);
            formatData.EndIE();
            
            if (ie.OptionalmeasResultNeighCells_r10 != null)
            {
                if (ie.OptionalmeasResultNeighCells_r10.OptionalmeasResultListEUTRA_r10 != null)
                {
                    formatData.BeginIE("measResultListEUTRA_r10",
                                       IeMeasResultList2EUTRA_r9.GetValueText(ie.OptionalmeasResultNeighCells_r10.OptionalmeasResultListEUTRA_r10));
                    IeMeasResultList2EUTRA_r9.FormatIE(ie.OptionalmeasResultNeighCells_r10.OptionalmeasResultListEUTRA_r10,
                                                       formatData,
                                                       context);
                    formatData.EndIE();
                }
                
                if (ie.OptionalmeasResultNeighCells_r10.OptionalmeasResultListUTRA_r10 != null)
                {
                    formatData.BeginIE("measResultListUTRA_r10",
                                       IeMeasResultList2UTRA_r9.GetValueText(ie.OptionalmeasResultNeighCells_r10.OptionalmeasResultListUTRA_r10));
                    IeMeasResultList2UTRA_r9.FormatIE(ie.OptionalmeasResultNeighCells_r10.OptionalmeasResultListUTRA_r10,
                                                      formatData,
                                                      context);
                    formatData.EndIE();
                }
                
                if (ie.OptionalmeasResultNeighCells_r10.OptionalmeasResultListGERAN_r10 != null)
                {
                    formatData.BeginIE("measResultListGERAN_r10",
                                       IeMeasResultList2GERAN_r10.GetValueText(ie.OptionalmeasResultNeighCells_r10.OptionalmeasResultListGERAN_r10));
                    IeMeasResultList2GERAN_r10.FormatIE(ie.OptionalmeasResultNeighCells_r10.OptionalmeasResultListGERAN_r10,
                                                        formatData,
                                                        context);
                    formatData.EndIE();
                }
                
                if (ie.OptionalmeasResultNeighCells_r10.OptionalmeasResultListCDMA2000_r10 != null)
                {
                    formatData.BeginIE("measResultListCDMA2000_r10",
                                       IeMeasResultList2CDMA2000_r9.GetValueText(ie.OptionalmeasResultNeighCells_r10.OptionalmeasResultListCDMA2000_r10));
                    IeMeasResultList2CDMA2000_r9.FormatIE(ie.OptionalmeasResultNeighCells_r10.OptionalmeasResultListCDMA2000_r10,
                                                          formatData,
                                                          context);
                    formatData.EndIE();
                }
            }
            
            if (ie.OptionalExtension != null)
            {
                if (ie.OptionalExtension.OptionalVersionBlock5 != null)
                {
                    if (ie.OptionalExtension.OptionalVersionBlock5.OptionalmeasResultListEUTRA_v1090 != null)
                    {
                        formatData.BeginIE("measResultListEUTRA_v1090",
                                           IeMeasResultList2EUTRA_v9e0.GetValueText(ie.OptionalExtension.OptionalVersionBlock5.OptionalmeasResultListEUTRA_v1090));
                        IeMeasResultList2EUTRA_v9e0.FormatIE(ie.OptionalExtension.OptionalVersionBlock5.OptionalmeasResultListEUTRA_v1090,
                                                             formatData,
                                                             context);
                        formatData.EndIE();
                    }
                }
                
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition,
                                                                                           formatData,
                                                                                           context);
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeLogMeasInfo_r10 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeLogMeasInfo_r10 ie)
        {
            return "LogMeasInfo_r10";
        }
    }
}
