using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Text class for HandoverCommand.
    /// </summary>
    [MessageAttribute( NORRIRA.IdentityRepository.MessageIdentity.HANDOVER_COMMAND )]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [DisplayName ("Handover Command")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HandoverCommand
    {
        #region Format message
        private static void FormatMessage( NORRIRA.Decoder.Messages.L3.HandoverCommand message, FormatData formatData, TextDecoderContext context )
        {
            if ( message.TryDecodeMessage() )
            {
                // Inherited from Rr message
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod( "NORRIRA.Decoder.Text.L3.RrMessage", System.Reflection.Assembly.GetExecutingAssembly() );
                if ( formatMessageMethod != null )
                {
                    formatMessageMethod.Invoke( null, new object[] { message, formatData, context } );
                }

                // Mandatory IE IeCellDescription
                formatData.BeginIE( IeCellDescription.GetName( message.CellDescription ), IeCellDescription.GetValueText( message.CellDescription ) );
                IeCellDescription.FormatIE( message.CellDescription, formatData, context );
                formatData.EndIE();
                // Mandatory IE IeChannelDescription2
                formatData.BeginIE( "Description of the first channel, after time", IeChannelDescription2.GetValueText( message.FirstChannelDescriptionAfterTime ) );
                IeChannelDescription2.FormatIE( message.FirstChannelDescriptionAfterTime, formatData, context );
                formatData.EndIE();
                // Mandatory IE IeHandoverReference
                formatData.BeginIE( IeHandoverReference.GetName( message.HandoverReference ), IeHandoverReference.GetValueText( message.HandoverReference ) );
                IeHandoverReference.FormatIE( message.HandoverReference, formatData, context );
                formatData.EndIE();
                // Mandatory IE IePowerCommandAndAccessType
                formatData.BeginIE( IePowerCommandAndAccessType.GetName( message.PowerCommandAndAccessType ), IePowerCommandAndAccessType.GetValueText( message.PowerCommandAndAccessType ) );
                IePowerCommandAndAccessType.FormatIE( message.PowerCommandAndAccessType, formatData, context );
                formatData.EndIE();
                // Optional IE IeSyncronizationIndication
                if ( message.OptionalSynchIndication != null )
                {
                    formatData.BeginIE( IeSyncronizationIndication.GetName( message.OptionalSynchIndication ), IeSyncronizationIndication.GetValueText( message.OptionalSynchIndication ) );
                    IeSyncronizationIndication.FormatIE( message.OptionalSynchIndication, formatData, context );
                    formatData.EndIE();
                }
                // Optional IE IeFrequencyShortList
                if ( message.OptionalFrequencyShortListAfterTime != null )
                {
                    formatData.BeginIE( "Frequency short list, after time", IeFrequencyShortList.GetValueText( message.OptionalFrequencyShortListAfterTime ) );
                    IeFrequencyShortList.FormatIE( message.OptionalFrequencyShortListAfterTime, formatData, context );
                    formatData.EndIE();
                }
                // Optional IE IeFrequencyList
                if ( message.OptionalFrequencyListAfterTime != null )
                {
                    formatData.BeginIE( "Frequency list, after time", IeFrequencyList.GetValueText( message.OptionalFrequencyListAfterTime ) );
                    IeFrequencyList.FormatIE( message.OptionalFrequencyListAfterTime, formatData, context );
                    formatData.EndIE();
                }
                // Optional IE IeCellChannelDescription
                if ( message.OptionalCellChannelDescription != null )
                {
                    formatData.BeginIE( IeCellChannelDescription.GetName( message.OptionalCellChannelDescription ), IeCellChannelDescription.GetValueText( message.OptionalCellChannelDescription ) );
                    IeCellChannelDescription.FormatIE( message.OptionalCellChannelDescription, formatData, context );
                    formatData.EndIE();
                }
                // Optional IE IeMultislotAllocation
                if ( message.OptionalMultislotConfiguration != null )
                {
                    formatData.BeginIE( "Description of the multislot configuration", IeMultislotAllocation.GetValueText( message.OptionalMultislotConfiguration ) );
                    IeMultislotAllocation.FormatIE( message.OptionalMultislotConfiguration, formatData, context );
                    formatData.EndIE();
                }
                // Optional IE IeChannelMode
                if ( message.OptionalModeOfChannelSet1 != null )
                {
                    formatData.BeginIE( "Mode of the first channel (channel set 1)", IeChannelMode.GetValueText( message.OptionalModeOfChannelSet1 ) );
                    IeChannelMode.FormatIE( message.OptionalModeOfChannelSet1, formatData, context );
                    formatData.EndIE();
                }
                if ( message.OptionalModeOfChannelSet2 != null )
                {
                    formatData.BeginIE( "Mode of channel set 2", IeChannelMode.GetValueText( message.OptionalModeOfChannelSet2 ) );
                    IeChannelMode.FormatIE( message.OptionalModeOfChannelSet2, formatData, context );
                    formatData.EndIE();
                }
                if ( message.OptionalModeOfChannelSet3 != null )
                {
                    formatData.BeginIE( "Mode of channel set 3", IeChannelMode.GetValueText( message.OptionalModeOfChannelSet3 ) );
                    IeChannelMode.FormatIE( message.OptionalModeOfChannelSet3, formatData, context );
                    formatData.EndIE();
                }
                if ( message.OptionalModeOfChannelSet4 != null )
                {
                    formatData.BeginIE( "Mode of channel set 4", IeChannelMode.GetValueText( message.OptionalModeOfChannelSet4 ) );
                    IeChannelMode.FormatIE( message.OptionalModeOfChannelSet4, formatData, context );
                    formatData.EndIE();
                }
                if ( message.OptionalModeOfChannelSet5 != null )
                {
                    formatData.BeginIE( "Mode of channel set 5", IeChannelMode.GetValueText( message.OptionalModeOfChannelSet5 ) );
                    IeChannelMode.FormatIE( message.OptionalModeOfChannelSet5, formatData, context );
                    formatData.EndIE();
                }
                if ( message.OptionalModeOfChannelSet6 != null )
                {
                    formatData.BeginIE( "Mode of channel set 6", IeChannelMode.GetValueText( message.OptionalModeOfChannelSet6 ) );
                    IeChannelMode.FormatIE( message.OptionalModeOfChannelSet6, formatData, context );
                    formatData.EndIE();
                }
                if ( message.OptionalModeOfChannelSet7 != null )
                {
                    formatData.BeginIE( "Mode of channel set 7", IeChannelMode.GetValueText( message.OptionalModeOfChannelSet7 ) );
                    IeChannelMode.FormatIE( message.OptionalModeOfChannelSet7, formatData, context );
                    formatData.EndIE();
                }
                if ( message.OptionalModeOfChannelSet8 != null )
                {
                    formatData.BeginIE( "Mode of channel set 8", IeChannelMode.GetValueText( message.OptionalModeOfChannelSet8 ) );
                    IeChannelMode.FormatIE( message.OptionalModeOfChannelSet8, formatData, context );
                    formatData.EndIE();
                }
                // Optional IE IeChannelDescription
                if ( message.OptionalSecondChannelDescriptionAfterTime != null )
                {
                    formatData.BeginIE( "Description of the second channel, after time", IeChannelDescription.GetValueText( message.OptionalSecondChannelDescriptionAfterTime ) );
                    IeChannelDescription.FormatIE( message.OptionalSecondChannelDescriptionAfterTime, formatData, context );
                    formatData.EndIE();
                }
                // Optional IE IeChannelMode2
                if ( message.OptionalModeOfSecondChannel != null )
                {
                    formatData.BeginIE( "Mode of the second channel", IeChannelMode2.GetValueText( message.OptionalModeOfSecondChannel ) );
                    IeChannelMode2.FormatIE( message.OptionalModeOfSecondChannel, formatData, context );
                    formatData.EndIE();
                }
                // Optional IE IeFrequencyChannelSequence
                if ( message.OptionalFrequencyChannelSequenceAfterTime != null )
                {
                    formatData.BeginIE( "Frequency channel sequence, after time", IeFrequencyChannelSequence.GetValueText( message.OptionalFrequencyChannelSequenceAfterTime ) );
                    IeFrequencyChannelSequence.FormatIE( message.OptionalFrequencyChannelSequenceAfterTime, formatData, context );
                    formatData.EndIE();
                }
                // Optional IE IeMobileAllocation
                if ( message.OptionalMobileAllocationAfterTime != null )
                {
                    formatData.BeginIE( "Mobile allocation, after time", IeMobileAllocation.GetValueText( message.OptionalMobileAllocationAfterTime ) );
                    IeMobileAllocation.FormatIE( message.OptionalMobileAllocationAfterTime, formatData, context );
                    formatData.EndIE();
                }
                // Optional IE IeStartingTime
                if ( message.OptionalStartingTime != null )
                {
                    formatData.BeginIE( IeStartingTime.GetName( message.OptionalStartingTime ), IeStartingTime.GetValueText( message.OptionalStartingTime ) );
                    IeStartingTime.FormatIE( message.OptionalStartingTime, formatData, context );
                    formatData.EndIE();
                }
                // Optional IE IeTimeDifference
                if ( message.OptionalRealTimeDifference != null )
                {
                    formatData.BeginIE( "Real time difference", IeTimeDifference.GetValueText( message.OptionalRealTimeDifference ) );
                    IeTimeDifference.FormatIE( message.OptionalRealTimeDifference, formatData, context );
                    formatData.EndIE();
                }
                // Optional IE IeTimingAdvance
                if ( message.OptionalTimingAdvance != null )
                {
                    formatData.BeginIE( IeTimingAdvance.GetName( message.OptionalTimingAdvance ), IeTimingAdvance.GetValueText( message.OptionalTimingAdvance ) );
                    IeTimingAdvance.FormatIE( message.OptionalTimingAdvance, formatData, context );
                    formatData.EndIE();
                }
                // Optional IE IeFrequencyShortList
                if ( message.OptionalFrequencyShortListBeforeTime != null )
                {
                    formatData.BeginIE( "Frequency short list, before time", IeFrequencyShortList.GetValueText( message.OptionalFrequencyShortListBeforeTime ) );
                    IeFrequencyShortList.FormatIE( message.OptionalFrequencyShortListBeforeTime, formatData, context );
                    formatData.EndIE();
                }
                // Optional IE IeFrequencyList
                if ( message.OptionalFrequencyListBeforeTime != null )
                {
                    formatData.BeginIE( "Frequency list, before time", IeFrequencyList.GetValueText( message.OptionalFrequencyListBeforeTime ) );
                    IeFrequencyList.FormatIE( message.OptionalFrequencyListBeforeTime, formatData, context );
                    formatData.EndIE();
                }
                // Optional IE IeChannelDescription2
                if ( message.OptionalFirstChannelDescriptionBeforeTime != null )
                {
                    formatData.BeginIE( "Description of the first channel, before time", IeChannelDescription2.GetValueText( message.OptionalFirstChannelDescriptionBeforeTime ) );
                    IeChannelDescription2.FormatIE( message.OptionalFirstChannelDescriptionBeforeTime, formatData, context );
                    formatData.EndIE();
                }
                // Optional IE IeChannelDescription
                if ( message.OptionalSecondChannelDescriptionBeforeTime != null )
                {
                    formatData.BeginIE( "Description of the second channel, before time", IeChannelDescription.GetValueText( message.OptionalSecondChannelDescriptionBeforeTime ) );
                    IeChannelDescription.FormatIE( message.OptionalSecondChannelDescriptionBeforeTime, formatData, context );
                    formatData.EndIE();
                }
                // Optional IE IeFrequencyChannelSequence
                if ( message.OptionalFrequencyChannelSequenceBeforeTime != null )
                {
                    formatData.BeginIE( "Frequency channel sequence, before time", IeFrequencyChannelSequence.GetValueText( message.OptionalFrequencyChannelSequenceBeforeTime ) );
                    IeFrequencyChannelSequence.FormatIE( message.OptionalFrequencyChannelSequenceBeforeTime, formatData, context );
                    formatData.EndIE();
                }
                // Optional IE IeMobileAllocation
                if ( message.OptionalMobileAllocationBeforeTime != null )
                {
                    formatData.BeginIE( "Mobile allocation, before time", IeMobileAllocation.GetValueText( message.OptionalMobileAllocationBeforeTime ) );
                    IeMobileAllocation.FormatIE( message.OptionalMobileAllocationBeforeTime, formatData, context );
                    formatData.EndIE();
                }
                // Optional IE IeCipherModeSetting
                if ( message.OptionalCipherModeSetting != null )
                {
                    formatData.BeginIE( IeCipherModeSetting.GetName( message.OptionalCipherModeSetting ), IeCipherModeSetting.GetValueText( message.OptionalCipherModeSetting ) );
                    IeCipherModeSetting.FormatIE( message.OptionalCipherModeSetting, formatData, context );
                    formatData.EndIE();
                }
                // Optional IE IeVgcsTargetModeIndication
                if ( message.OptionalVgcsTargetModeIndication != null )
                {
                    formatData.BeginIE( IeVgcsTargetModeIndication.GetName( message.OptionalVgcsTargetModeIndication ), IeVgcsTargetModeIndication.GetValueText( message.OptionalVgcsTargetModeIndication ) );
                    IeVgcsTargetModeIndication.FormatIE( message.OptionalVgcsTargetModeIndication, formatData, context );
                    formatData.EndIE();
                }
                // Optional IE IeMultiRateConfiguration
                if ( message.OptionalMultiRateConfiguration != null )
                {
                    formatData.BeginIE( "Multi-Rate Configuration", IeMultiRateConfiguration.GetValueText( message.OptionalMultiRateConfiguration ) );
                    IeMultiRateConfiguration.FormatIE( message.OptionalMultiRateConfiguration, formatData, context );
                    formatData.EndIE();
                }
                // Optional IE IeDynamicArfcnMapping
                if ( message.OptionalDynamicArfcnMapping != null )
                {
                    formatData.BeginIE( IeDynamicArfcnMapping.GetName( message.OptionalDynamicArfcnMapping ), IeDynamicArfcnMapping.GetValueText( message.OptionalDynamicArfcnMapping ) );
                    IeDynamicArfcnMapping.FormatIE( message.OptionalDynamicArfcnMapping, formatData, context );
                    formatData.EndIE();
                }
                // Optional IE IeVgcsCipheringParameters
                if ( message.OptionalVgcsCipheringParameters != null )
                {
                    formatData.BeginIE( IeVgcsCipheringParameters.GetName( message.OptionalVgcsCipheringParameters ), IeVgcsCipheringParameters.GetValueText( message.OptionalVgcsCipheringParameters ) );
                    IeVgcsCipheringParameters.FormatIE( message.OptionalVgcsCipheringParameters, formatData, context );
                    formatData.EndIE();
                }
                // Optional IE IeDedicatedServiceInformation
                if ( message.OptionalDedicatedServiceInformation != null )
                {
                    formatData.BeginIE( IeDedicatedServiceInformation.GetName( message.OptionalDedicatedServiceInformation ), IeDedicatedServiceInformation.GetValueText( message.OptionalDedicatedServiceInformation ) );
                    IeDedicatedServiceInformation.FormatIE( message.OptionalDedicatedServiceInformation, formatData, context );
                    formatData.EndIE();
                }
                // Optional IE IePlmnIndex
                if ( message.OptionalPlmnIndex != null )
                {
                    formatData.BeginIE( IePlmnIndex.GetName( message.OptionalPlmnIndex ), IePlmnIndex.GetValueText( message.OptionalPlmnIndex ) );
                    IePlmnIndex.FormatIE( message.OptionalPlmnIndex, formatData, context );
                    formatData.EndIE();
                }

            }
        }

        #endregion
        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage( Message message, FormatData formatData, TextDecoderContext context )
        {
            bool formatted = false;

            NORRIRA.Decoder.Messages.L3.HandoverCommand typedMessage = message as NORRIRA.Decoder.Messages.L3.HandoverCommand;
            if ( typedMessage != null )
            {
                FormatMessage( typedMessage, formatData, context );
                formatted = true;
            }

            return formatted;
        }
    }
}
