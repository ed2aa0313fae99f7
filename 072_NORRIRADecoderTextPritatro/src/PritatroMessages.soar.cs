namespace NORRIRA.Decoder.Text.Pritatro
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.PritatroPagingInfoReport)]
    [System.ComponentModel.DisplayName("Paging Info Report")]
    public static class PritatroPagingInfoReport
    {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pritatro.PritatroPagingInfoReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo userDefinedFormatter = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.DataModel.Messages.Pritatro.PritatroPagingInfoReport", System.Reflection.Assembly.GetExecutingAssembly());
                if ((userDefinedFormatter != null))
                {
                    userDefinedFormatter.Invoke(null, new object[] {
                                message,
                                formatData,
                                context});
                }
                formatData.AddField("DRX Domain", string.Format("{0} ({1})", message.DrxDomain, NORRIRA.Decoder.Text.Pritatro.Tables.PritatroDrxDomainTable.Lookup(message.DrxDomain)));
                formatData.AddField("DRX Cycle Length", message.DrxCycleLength);
                IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context);
            }
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            NORRIRA.Decoder.Messages.Pritatro.PritatroPagingInfoReport messageInstance = (message as NORRIRA.Decoder.Messages.Pritatro.PritatroPagingInfoReport);
            if ((messageInstance != null))
            {
                PritatroPagingInfoReport.FormatMessage(messageInstance, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.PritatroRatReport)]
    [System.ComponentModel.DisplayName("RAT State Report")]
    public static class PritatroRatReport
    {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pritatro.PritatroRatReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo userDefinedFormatter = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.DataModel.Messages.Pritatro.PritatroRatReport", System.Reflection.Assembly.GetExecutingAssembly());
                if ((userDefinedFormatter != null))
                {
                    userDefinedFormatter.Invoke(null, new object[] {
                                message,
                                formatData,
                                context});
                }
                formatData.AddField("RAT", string.Format("{0} ({1})", message.RAT, NORRIRA.Decoder.Text.Pritatro.Tables.PritatroRatTable.Lookup(message.RAT)));
                IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context);
            }
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            NORRIRA.Decoder.Messages.Pritatro.PritatroRatReport messageInstance = (message as NORRIRA.Decoder.Messages.Pritatro.PritatroRatReport);
            if ((messageInstance != null))
            {
                PritatroRatReport.FormatMessage(messageInstance, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.PritatroWcdmaRlcControlReport)]
    [System.ComponentModel.DisplayName("WCDMA RLC Control Report")]
    public static class PritatroWcdmaRlcControlReport
    {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pritatro.PritatroWcdmaRlcControlReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo userDefinedFormatter = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.DataModel.Messages.Pritatro.PritatroWcdmaRlcControlReport", System.Reflection.Assembly.GetExecutingAssembly());
                if ((userDefinedFormatter != null))
                {
                    userDefinedFormatter.Invoke(null, new object[] {
                                message,
                                formatData,
                                context});
                }
                formatData.AddField("RLC Direction", string.Format("{0} ({1})", message.RlcDirection, NORRIRA.Decoder.Text.Pritatro.Tables.PritatroDirectionTable.Lookup(message.RlcDirection)));
                formatData.AddField("Rb Identity", message.RbIdentity);
                formatData.AddField("PDU Length", message.PduLength);
                NORRIRA.Decoder.Text.L3.IeL2_ControlPduData.FormatIE(message.msgContent, formatData, context);
                IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context);
            }
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            NORRIRA.Decoder.Messages.Pritatro.PritatroWcdmaRlcControlReport messageInstance = (message as NORRIRA.Decoder.Messages.Pritatro.PritatroWcdmaRlcControlReport);
            if ((messageInstance != null))
            {
                PritatroWcdmaRlcControlReport.FormatMessage(messageInstance, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.PritatroGsmIdleModeReport)]
    [System.ComponentModel.DisplayName("GSM Idle Mode Report")]
    public static class PritatroGsmIdleModeReport
    {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pritatro.PritatroGsmIdleModeReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo userDefinedFormatter = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.DataModel.Messages.Pritatro.PritatroGsmIdleModeReport", System.Reflection.Assembly.GetExecutingAssembly());
                if ((userDefinedFormatter != null))
                {
                    userDefinedFormatter.Invoke(null, new object[] {
                                message,
                                formatData,
                                context});
                }
                formatData.AddField("Mobile RR Mode", string.Format("{0} ({1})", message.MobileRrMode, NORRIRA.Decoder.Text.Pritatro.Tables.PritatroMobileRrModeTable.Lookup(message.MobileRrMode)));
                formatData.AddField("T3314", string.Format("{0} ({1})", message.T3314, NORRIRA.Decoder.Text.Pritatro.Tables.PritatroT3314Table.Lookup(message.T3314)));
                formatData.AddField("Serving Cell BCCH Arfcn", message.ServingCellBcchArfcn);
                formatData.AddField("Serving Cell Rx Lev", message.ServingCellRxLev);
                formatData.BeginIE("Serving Cell Bsic", IePritatroBsic.GetValueText(message.servingCellBsic));
                IePritatroBsic.FormatIE(message.servingCellBsic, formatData, context);
                formatData.EndIE();
                formatData.AddField("Frequency Error", message.FrequencyError);
                formatData.AddField("Serving Cell Path Loss C1", message.ServingCellPathLossC1);
                formatData.AddField("Serving Cell Path Loss C2", message.ServingCellPathLossC2);
                formatData.AddField("Serving Cell Path Loss C31", message.ServingCellPathLossC31);
                formatData.AddField("Serving Cell Path Loss C32", message.ServingCellPathLossC32);
                formatData.AddField("GPRS Cell Re-selection", string.Format("{0} ({1})", message.GprsCellReselection, NORRIRA.Decoder.Text.Pritatro.Tables.PritatroGprsCellReselectionTable.Lookup(message.GprsCellReselection)));
                formatData.AddField("No. of Neighbour Cells", message.NofNeighbourCells);
                string itemName = string.Empty;
                if ((message.Neighbours != null))
                {
                    formatData.BeginArray("Neighbours", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Pritatro.PritatroGsmIdleModeReport.NeighboursElement neighbours in message.Neighbours)
                    {
                        formatData.BeginArrayItem(itemName);
                        formatData.AddField("BCCH Arfcn", neighbours.BcchArfcn);
                        formatData.AddField("Rx Lev", neighbours.RxLev);
                        IePritatroBsic.FormatIE(neighbours.bsic, formatData, context);
                        formatData.AddField("Neighbours cell Path Loss C1", neighbours.NeighbourCellPathLossC1);
                        formatData.AddField("Neighbours cell Path Loss C2", neighbours.NeighbourCellPathLossC2);
                        formatData.AddField("Neighbours cell Path Loss C31", neighbours.NeighbourCellPathLossC31);
                        formatData.AddField("Neighbours cell Path Loss C32", neighbours.NeighbourCellPathLossC32);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context);
            }
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            NORRIRA.Decoder.Messages.Pritatro.PritatroGsmIdleModeReport messageInstance = (message as NORRIRA.Decoder.Messages.Pritatro.PritatroGsmIdleModeReport);
            if ((messageInstance != null))
            {
                PritatroGsmIdleModeReport.FormatMessage(messageInstance, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.PritatroErrorTypeFormat)]
    [System.ComponentModel.DisplayName("Request Error Message")]
    public static class PritatroErrorTypeFormat
    {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pritatro.PritatroErrorTypeFormat message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo userDefinedFormatter = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.DataModel.Messages.Pritatro.PritatroErrorTypeFormat", System.Reflection.Assembly.GetExecutingAssembly());
                if ((userDefinedFormatter != null))
                {
                    userDefinedFormatter.Invoke(null, new object[] {
                                message,
                                formatData,
                                context});
                }
                IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context);
            }
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            NORRIRA.Decoder.Messages.Pritatro.PritatroErrorTypeFormat messageInstance = (message as NORRIRA.Decoder.Messages.Pritatro.PritatroErrorTypeFormat);
            if ((messageInstance != null))
            {
                PritatroErrorTypeFormat.FormatMessage(messageInstance, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.PritatroSmPdpContextInformationReport)]
    [System.ComponentModel.DisplayName("SM PDP Context Information Report")]
    public static class PritatroSmPdpContextInformationReport
    {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pritatro.PritatroSmPdpContextInformationReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo userDefinedFormatter = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.DataModel.Messages.Pritatro.PritatroSmPdpContextInformationReport", System.Reflection.Assembly.GetExecutingAssembly());
                if ((userDefinedFormatter != null))
                {
                    userDefinedFormatter.Invoke(null, new object[] {
                                message,
                                formatData,
                                context});
                }
                formatData.AddField("PDP Number", message.PdpNumber);
                formatData.BeginIE("PDP Active", NORRIRA.Decoder.Text.SharedUtility.IeBitString.GetValueText(message.PdpActive));
                NORRIRA.Decoder.Text.SharedUtility.IeBitString.FormatIE(message.PdpActive, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("PDP Index", NORRIRA.Decoder.Text.SharedUtility.IeBitString.GetValueText(message.PdpIndex));
                NORRIRA.Decoder.Text.SharedUtility.IeBitString.FormatIE(message.PdpIndex, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("PDP PriOrSec", NORRIRA.Decoder.Text.SharedUtility.IeBitString.GetValueText(message.PdpPriOrSec));
                NORRIRA.Decoder.Text.SharedUtility.IeBitString.FormatIE(message.PdpPriOrSec, formatData, context);
                formatData.EndIE();
                string itemName = string.Empty;
                if ((message.OptionalPdpContext != null))
                {
                    formatData.BeginArray("Optional PDP Context", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Pritatro.PritatroSmPdpContextInformationReport.PdpContextElement optionalPdpContext in message.OptionalPdpContext)
                    {
                        formatData.BeginArrayItem(itemName);
                        formatData.AddField("Index", optionalPdpContext.Index);
                        formatData.AddField("RelatedIndex", optionalPdpContext.RelatedIndex);
                        formatData.BeginIE("ApnData", NORRIRA.Decoder.Text.SharedUtility.IeLength8AsciiString_8bit.GetValueText(optionalPdpContext.ApnData));
                        NORRIRA.Decoder.Text.SharedUtility.IeLength8AsciiString_8bit.FormatIE(optionalPdpContext.ApnData, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context);
            }
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            NORRIRA.Decoder.Messages.Pritatro.PritatroSmPdpContextInformationReport messageInstance = (message as NORRIRA.Decoder.Messages.Pritatro.PritatroSmPdpContextInformationReport);
            if ((messageInstance != null))
            {
                PritatroSmPdpContextInformationReport.FormatMessage(messageInstance, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}

namespace NORRIRA.Decoder.Text.Pritatro.Tables
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class PritatroSpecialCaseMessageTable
    {
        private static System.Collections.Generic.Dictionary<uint, string> table =
    new System.Collections.Generic.Dictionary<uint, string> {
            { 0U, "Logging MSG Overrun"},
            { 1U, "FILE Overrun"},
            { 2U, "Logging ID Invalid"}
    
    };
        
        public static string Lookup(uint key)
        {
            string retVal = string.Empty;
            if ((!PritatroSpecialCaseMessageTable.table.TryGetValue(key, out retVal)))
            {
                retVal = "";
            }
            return retVal;
        }
    }
}
namespace NORRIRA.Decoder.Text.Pritatro
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework.Text;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePritatroBsic
    {
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Internal code generation: Field is unused and hidden by EMPSL.")]
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pritatro.IePritatroBsic ie, FormatData formatData, TextDecoderContext context)
        {
            string labelText = string.Empty;
            if ((ie.bsic <= 63))
            {
                labelText = string.Format("{0}-{1}", (ie.bsic >> 3), (ie.bsic & 0x7));
            }
            else
            {
                labelText = "Invalid";
            }
            formatData.AddField("Bsic", labelText);
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Internal code generation: Method is unused and hidden by EMPSL.")]
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pritatro.IePritatroBsic ie)
        {
            return string.Empty;
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Internal code generation: Method is unused and hidden by EMPSL.")]
        public static string GetName(this NORRIRA.Decoder.Messages.Pritatro.IePritatroBsic ie)
        {
            return "Bsic";
        }
    }
}
