using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text.Pctel.Tables;

namespace NORRIRA.Decoder.Text.Pctel
{
    ///<summary>
    ///<para>Summary: Provides generated formatting with text message representation for IeEnhancedTopNSignalRefDataBlock </para>
    ///<para>File: Text/Pctel/IeEnhancedTopNSignalRefDataBlockFormat.cs</para>
    ///<para>Generated from EMP</para>
    ///</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeEnhancedTopNSignalRefDataBlock
    {
        /// <summary>
        /// Formats with text message representation for IeEnhancedTopNSignalRefDataBlock.
        /// </summary>
        static public void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeEnhancedTopNSignalRefDataBlock ie, FormatData formatData, TextDecoderContext context)
        {
            // Format Block : IeEnhancedTopNSignalRefDataBlock 'OptionalStatus'
            if (ie.OptionalStatus != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalStatus), string.Format("Status {0}", StatusCodesTableTable.Lookup((uint)(ie.OptionalStatus.Value))));
                IeAsn1DerInteger.FormatIE(ie.OptionalStatus, (FormatData)formatData, (TextDecoderContext)context);
                formatData.EndIE();
            }

            // Format Block : IeEnhancedTopNSignalRefDataBlock 'OptionalDetectionRate'
            if (ie.OptionalDetectionRate != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalDetectionRate), string.Format("Detection Rate {0}", ie.OptionalDetectionRate.Value));
                IeAsn1DerInteger.FormatIE(ie.OptionalDetectionRate, (FormatData)formatData, (TextDecoderContext)context);
                formatData.EndIE();
            }

            // Format Block : IeEnhancedTopNSignalRefDataBlock 'OptionalCellId'
            if (ie.OptionalCellId != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalCellId), string.Format("Cell Id {0}", ie.OptionalCellId.Value));
                IeAsn1DerInteger.FormatIE(ie.OptionalCellId, (FormatData)formatData, (TextDecoderContext)context);
                formatData.EndIE();
            }

            // Format Block : IeEnhancedTopNSignalRefDataBlock 'OptionalUniqueId'
            if (ie.OptionalUniqueId != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalUniqueId), string.Format("Unique Id {0}", ie.OptionalUniqueId.Value));
                IeAsn1DerInteger.FormatIE(ie.OptionalUniqueId, (FormatData)formatData, (TextDecoderContext)context);
                formatData.EndIE();
            }

            // Format Block : IeEnhancedTopNSignalRefDataBlock 'OptionalCyclicPrefix'
            if (ie.OptionalCyclicPrefix != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalCyclicPrefix), string.Format("CyclicPrefix {0}", ie.OptionalCyclicPrefix.Value));
                IeAsn1DerInteger.FormatIE(ie.OptionalCyclicPrefix, (FormatData)formatData, (TextDecoderContext)context);
                formatData.EndIE();
            }

            // Format Block : IeEnhancedTopNSignalRefDataBlock 'OptionalNumberOfTxAntennaPorts'
            if (ie.OptionalNumberOfTxAntennaPorts != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalNumberOfTxAntennaPorts), string.Format(" Number Of Tx Antenna Ports {0}", ie.OptionalNumberOfTxAntennaPorts.Value));
                IeAsn1DerInteger.FormatIE(ie.OptionalNumberOfTxAntennaPorts, (FormatData)formatData, (TextDecoderContext)context);
                formatData.EndIE();
            }

            // Format Block : IeEnhancedTopNSignalRefDataBlock 'OptionalTimeOffset'
            if (ie.OptionalTimeOffset != null)
            {
                formatData.BeginIE("Time Offset", IeSampledValue.GetValueText(ie.OptionalTimeOffset));
                IeSampledValue.FormatIE(ie.OptionalTimeOffset, (FormatData)formatData, (TextDecoderContext)context);
                formatData.EndIE();
            }

            // Format Block : IeEnhancedTopNSignalRefDataBlock 'OptionalRsCinr'
            if (ie.OptionalRsCinr != null)
            {
                formatData.BeginIE("Rs Cinr (Db)", IeSampledValueX100.GetValueText(ie.OptionalRsCinr));
                IeSampledValueX100.FormatIE(ie.OptionalRsCinr, (FormatData)formatData, (TextDecoderContext)context);
                formatData.EndIE();
            }

            // Format Block : IeEnhancedTopNSignalRefDataBlock 'OptionalDelaySpread'
            if (ie.OptionalDelaySpread != null)
            {
                formatData.BeginIE("DelaySpread (s)", IeSampledValue.GetValueText(ie.OptionalDelaySpread));
                IeSampledValue.FormatIE(ie.OptionalDelaySpread, (FormatData)formatData, (TextDecoderContext)context);
                formatData.EndIE();
            }

            // Format Block : IeEnhancedTopNSignalRefDataBlock 'OptionalRsrp'
            if (ie.OptionalRsrp != null)
            {
                formatData.BeginIE("Rsrp (dBm)", IeSampledValueX100.GetValueText(ie.OptionalRsrp));
                IeSampledValueX100.FormatIE(ie.OptionalRsrp, (FormatData)formatData, (TextDecoderContext)context);
                formatData.EndIE();
            }

            // Format Block : IeEnhancedTopNSignalRefDataBlock 'OptionalRsrq'
            if (ie.OptionalRsrq != null)
            {
                formatData.BeginIE("Rsrq (dB)", IeSampledValueX100.GetValueText(ie.OptionalRsrq));
                IeSampledValueX100.FormatIE(ie.OptionalRsrq, (FormatData)formatData, (TextDecoderContext)context);
                formatData.EndIE();
            }

            // Format Block : IeEnhancedTopNSignalRefDataBlock 'OptionalChannelCondition'
            if (ie.OptionalChannelCondition != null)
            {
                formatData.BeginIE(IeChannelConditionBlock.GetName(ie.OptionalChannelCondition), IeChannelConditionBlock.GetValueText(ie.OptionalChannelCondition));
                IeChannelConditionBlock.FormatIE(ie.OptionalChannelCondition, (FormatData)formatData, (TextDecoderContext)context);
                formatData.EndIE();
            }

            // Format Block : IeEnhancedTopNSignalRefDataBlock 'OptionalRfPathTiming'
            if (ie.OptionalRfPathTiming != null)
            {
                formatData.BeginIE(IeRfPathTimingSequence.GetName(ie.OptionalRfPathTiming), IeRfPathTimingSequence.GetValueText(ie.OptionalRfPathTiming));
                IeRfPathTimingSequence.FormatIE(ie.OptionalRfPathTiming, (FormatData)formatData, (TextDecoderContext)context);
                formatData.EndIE();
            }

            // Format Block : IeEnhancedTopNSignalRefDataBlock 'OptionalRfPathData'
            if (ie.OptionalRfPathData != null)
            {
                formatData.BeginIE(IeRfPathDataBlockSequence.GetName(ie.OptionalRfPathData), IeRfPathDataBlockSequence.GetValueText(ie.OptionalRfPathData));
                IeRfPathDataBlockSequence.FormatIE(ie.OptionalRfPathData, (FormatData)formatData, (TextDecoderContext)context);
                formatData.EndIE();
            }

            // Format Block : IeEnhancedTopNSignalRefDataBlock 'OptionalSubBandData'
            if (ie.OptionalSubBandData != null)
            {
                formatData.BeginIE(IeSubBandData.GetName(ie.OptionalSubBandData), IeSubBandData.GetValueText(ie.OptionalSubBandData));
                IeSubBandData.FormatIE(ie.OptionalSubBandData, (FormatData)formatData, (TextDecoderContext)context);
                formatData.EndIE();
            }

            // Format Block : IeEnhancedTopNSignalRefDataBlock 'OptionalExtendedChannelCondition'
            if (ie.OptionalExtendedChannelCondition != null)
            {
                formatData.BeginIE(IeExtendedChannelConditionBlock.GetName(ie.OptionalExtendedChannelCondition), IeExtendedChannelConditionBlock.GetValueText(ie.OptionalExtendedChannelCondition));
                IeExtendedChannelConditionBlock.FormatIE(ie.OptionalExtendedChannelCondition, (FormatData)formatData, (TextDecoderContext)context);
                formatData.EndIE();
            }

            // Format Block : IeEnhancedTopNSignalRefDataBlock 'OptionalDwPtsSymbol'
            if (ie.OptionalDwPtsSymbol != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalDwPtsSymbol), string.Format("Dw Pts Symbol {0}", ie.OptionalDwPtsSymbol.Value));
                IeAsn1DerInteger.FormatIE(ie.OptionalDwPtsSymbol, (FormatData)formatData, (TextDecoderContext)context);
                formatData.EndIE();
            }

            // Format Block : IeEnhancedTopNSignalRefDataBlock 'OptionalUlDlConfig'
            if (ie.OptionalUlDlConfig != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalUlDlConfig), string.Format("Ul Dl Config {0}", ie.OptionalUlDlConfig.Value));
                IeAsn1DerInteger.FormatIE(ie.OptionalUlDlConfig, (FormatData)formatData, (TextDecoderContext)context);
                formatData.EndIE();
            }
        }
        
        // Get valuetext
        /// <summary>
        /// Get valuetext for IeEnhancedTopNSignalRefDataBlock.
        /// </summary>
        static public string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeEnhancedTopNSignalRefDataBlock ie)
        {
            string sValueText = string.Empty;
            return sValueText;
        }
        
        // Get name
        /// <summary>
        /// Get name for IeEnhancedTopNSignalRefDataBlock.
        /// </summary>
        static public string GetName(this NORRIRA.Decoder.Messages.Pctel.IeEnhancedTopNSignalRefDataBlock ie)
        {
            string sName = "Enhanced TopN Signal Ref Data Block";
            return sName;
        }
    }
}
