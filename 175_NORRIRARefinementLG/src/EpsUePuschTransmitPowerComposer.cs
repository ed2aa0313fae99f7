/*
 * Derives the UE's PUSCH transmit power from L1 transmit-power reports received while the RRC
 * state is Connected. OnActivate places a receive of LGLteL1TxPowerInformation, handled by
 * OnLGLteL1TxPowerInformationMessage, alongside the inherited shared task. The handler keeps only
 * valid PUSCH samples and averages them as linear power. It emits the result in dBm through
 * CreateIfChanged, or calls CreateOutOfContext when none qualify.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.Refinement.LG.RadioMeasurement;
using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.LG
{
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.LgRefinement)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.LgLteL1TxPowerInformation)]
    public class EpsUePuschTransmitPowerComposer : NORRIRA.Refinement.Shared.EpsUePuschTransmitPowerComposer
    {
        /// <summary>
        /// Raw TxPower_dBmx10 value that marks a sample to be skipped; it is tested before the
        /// channel type.
        /// </summary>
        private const int InvalidTxPower = 20000;
        #region Lifetime

        /// <summary>
        /// Default constructor to be called when a composer is new programmed using the IComposer interface.
        /// </summary>
        public EpsUePuschTransmitPowerComposer ()
        {
        }

        #endregion

        #region Implementation of BaseComposer

        /// <summary>
        /// Function that activates the Composer. Create ComposerTask with receives stating what messages are to be
        /// used as input to the Composer.
        /// </summary>
        /// <returns>ComposerTask</returns>
        protected override IComposerTask OnActivate ()
        {
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<LGLteL1TxPowerInformation>( msg => msg.IsMessage( NORRIRA.IdentityRepository.MessageIdentity.LgLteL1TxPowerInformation ), OnLGLteL1TxPowerInformationMessage ), SharedComposerTask );
        }

        /// <summary>
        /// Function that creates a InformationElement for the case when a new Composer instance is needed, but no messages
        /// exist to create such a state.
        /// </summary>
        /// <returns>InformationElement</returns>
        protected override IComposer OnCreateDefault ()
        {
            return new EpsUePuschTransmitPowerComposer();            
        }

        #endregion

        #region Composer On Message Handlers

        private void OnLGLteL1TxPowerInformationMessage ( LGLteL1TxPowerInformation msg )
        {
            if ( msg.TryDecodeMessage() )
            {
                // Both a successful decode and an in-context Connected RRC state are required;
                // otherwise the handler returns without emitting anything.
                if ( NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext( LatestEpsRrcState ) && LatestEpsRrcState.Value == Business.EpsRrcStateValue.Connected )
                {
                    if ( msg.TryDecodeMessage() )
                    {
                        double sum = 0;
                        int processed = 0;
                        for ( int index = 0 ; index < msg.Samples.Count ; index++ )
                        {
                            var item = msg.Samples[index];
                            if ( item.OptionalData != null )
                            {
                                if ( item.OptionalData.TxPower_dBmx10 == InvalidTxPower )
                                    continue;
                                // Only PUSCH samples count; PUCCH, SRS and any other channel types
                                // in the same report are ignored here.
                                if ( item.ChannelType == L1ChannelType.Pusch )
                                {
                                    // Converts tenths of dBm to dBm and then to milliwatts, so the
                                    // sum is of linear power. Example: raw 150 and 150 give 15
                                    // dBm, about 31.6 mW each.
                                    var powerDouble = ( item.OptionalData.TxPower_dBmx10 ) / 10.0;
                                    var powerDecibels = Math.Pow(10,powerDouble/10);
                                    sum += powerDecibels;
                                    ++processed;
                                }
                            }
                        }
                        if ( processed > 0 )
                        {
                            // Converts the mean milliwatts back to dBm; with the two 31.6 mW
                            // samples above this returns 15 dBm, so equal inputs come back
                            // unchanged. The result is narrowed to float for CreateIfChanged.
                            var average = 10.0*Math.Log10(sum/processed);
                            CreateIfChanged( msg.UtcTime, ( float )average );
                        }
                        else
                        {   
                            // Reached when the decoded report had no valid PUSCH sample, including
                            // when its sample list is empty.
                            CreateOutOfContext( msg.UtcTime );
                        }
                    }
                }
            }
        }
        #endregion
    }
}
