/*
 * Turns each decoded L1 transmit-power report into one average uplink transmit power while the RRC
 * state is Connected. OnActivate pairs the inherited shared task with a receive for the report
 * type and routes it to OnLGLteL1TxPowerInformation. That handler reads LatestEpsRrcState from the
 * base class and emits through CreateIfChanged or CreateOutOfContext.
 */
using System.Linq;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.Refinement.LG.RadioMeasurement;
using System;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.LG
{
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.LgRefinement)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.LgLteL1TxPowerInformation)]
    public class EpsUeAverageTransmitPowerComposer : NORRIRA.Refinement.Shared.EpsUeAverageTransmitPowerComposer
    {
        /// <summary>
        /// Raw value compared with TxPower_dBmx10; samples carrying exactly this value are skipped
        /// and do not count toward the average.
        /// </summary>
        private const int InvalidTxPower = 20000;
        #region Implementation of BaseComposer

        protected override IComposerTask OnActivate ()
        {
            return ComposerTaskBuilder.Choice(
                    SharedComposerTask,ComposerTaskBuilder.Receive<LGLteL1TxPowerInformation>( msg => msg.IsMessage( NORRIRA.IdentityRepository.MessageIdentity.LgLteL1TxPowerInformation ), OnLGLteL1TxPowerInformation ));
        }

        protected override IComposer OnCreateDefault ()
        {
            return new EpsUeAverageTransmitPowerComposer();            
        }

        #endregion

        #region Composer On Message Handlers

        private void OnLGLteL1TxPowerInformation( LGLteL1TxPowerInformation msg )
        {
            // Without an in-context RRC state equal to Connected the report is ignored entirely,
            // so neither a value nor an out-of-context result is produced.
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
                            // Only considder PUSCH and PUCC/S RS for averate uplink TX power                            
                            if (item.ChannelType == L1ChannelType.Pucch 
                                || item.ChannelType == L1ChannelType.Pusch 
                                || item.ChannelType == L1ChannelType.Srs )
                            {
                                // Averaging is done in linear power: tenths of dBm become dBm,
                                // then milliwatts, and the mean is turned back to dBm below.
                                // Example: raw 230 and 200 give 23 and 20 dBm, about 199.5 and 100
                                // mW, a mean of 149.8 mW, about 21.75 dBm.
                                var powerDouble = item.OptionalData.TxPower_dBmx10 / 10.0;
                                var powerDecibels = Math.Pow(10,powerDouble/10);
                                sum += powerDecibels;
                                ++processed;
                            }
                        }
                    }
                    if ( processed > 0 )
                    {
							double average = 10.0*Math.Log10(sum/processed);
                        CreateIfChanged( msg.UtcTime, ( float )average );
                    }
                    else
                    {
                        // Reached when the decoded report held no usable PUCCH, PUSCH or SRS
                        // sample, including when its sample list is empty.
                        CreateOutOfContext( msg.UtcTime );
                    }
                }
            }
        }
        #endregion
    }
}
