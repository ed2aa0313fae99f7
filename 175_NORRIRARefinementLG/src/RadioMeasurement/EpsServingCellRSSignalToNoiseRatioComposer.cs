/*
 * Computes the serving-cell reference-signal CINR in dB from LTE L1 signal-quality reports.
 * OnActivate listens for those reports and for RadioTechnology information elements.
 * OnRadioTechnology caches the latest element, and the report handler reads it together with the
 * inherited LatestEpsServingCellIdentity. A value is set only for E-UTRA with a valid report;
 * other cases either mark the value out of context or leave it untouched.
 */
using System;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.Refinement.LG.RadioMeasurement;
using NORRIRA.Domain.Refinement;
using NORRIRA.Business;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
namespace NORRIRA.Refinement.LG.RadioMeasurement
{
    [ComposerDependency( InformationElementIdentity.RadioTechnology )]
    [ComposerProducerIdentity( ProducerIdentity.LgRefinement )]
    [ComposerDependency( MessageIdentity.LgLteL1ServingCellSignalQualityInformation )]
    public class EpsServingCellRsSignalToNoiseRatioComposer : NORRIRA.Refinement.Shared.EpsServingCellRsSignalToNoiseRatioComposer
    {
        /// <summary>
        /// Most recent RadioTechnology element, null until the first one arrives; the report
        /// handler needs it in context before doing anything.
        /// </summary>
        private NORRIRA.InformationElement.RadioTechnology _latestRadioTechnology;
        /// <summary>
        /// Function that activates the Composer. Create ComposerTask with receives stating what messages are to be
        /// used as input to the Composer.
        /// </summary>
        /// <returns>ComposerTask</returns>
        protected override IComposerTask OnActivate ()
        {
            return ComposerTaskBuilder.Choice
                (
                 ComposerTaskBuilder.Receive<LGLteL1ServingCellSignalQualityInformation>( msg =>msg.IsMessage( MessageIdentity.LgLteL1ServingCellSignalQualityInformation ), OnLgLteL1ServingCellSignalQualityInformation ),
                 ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>( ie => ie.IsInformationElement( InformationElementIdentity.RadioTechnology ), OnRadioTechnology ),
                 BaseComposerTask
                    );
        }

        /// <summary>
        /// Function that creates a InformationElement for the case when a new Composer instance is needed, but no messages
        /// exist to create such a state.
        /// </summary>
        /// <returns>InformationElement</returns>
        protected override IComposer OnCreateDefault ()
        {
            return new EpsServingCellRsSignalToNoiseRatioComposer();
        }

        private void OnLgLteL1ServingCellSignalQualityInformation ( LGLteL1ServingCellSignalQualityInformation msg )
        {
            // With no in-context serving cell identity the handler skips decoding and goes
            // straight to SetOutOfContext at the end.
            if ( IsNotNullAndInContext( LatestEpsServingCellIdentity ) )
            {
                // A failed decode, a missing radio technology, or a technology other than E-UTRA
                // returns below without changing the current value.
                if ( msg.TryDecodeMessage() && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext( LatestRadioTechnology ) )
                {
                    if ( LatestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.EUtra )
                    {
                        if ( msg.Validity == 1 )
                        {
                            // A valid report missing OptionalData, or with either power list
                            // empty, falls through to SetOutOfContext below; so does a Validity
                            // other than 1.
                            if ( msg.OptionalData != null && msg.OptionalData.NoisePower.Count != 0 && msg.OptionalData.SignalPower.Count != 0 )
                            {
                                var noisePower = msg.OptionalData.NoisePower[ 0 ];
                                var signalPower = msg.OptionalData.SignalPower[ 0 ];
                                // A zero in either power would make the ratio or its logarithm
                                // infinite or undefined, so such a report is treated as out of
                                // context.
                                if ( noisePower != 0 && signalPower != 0 )
                                {
                                    // Only the first entry of each list is used, and the cast
                                    // keeps the division fractional. Example: signal 400 and noise
                                    // 100 give a ratio of 4, about 6.02 dB.
                                    var value = ( ( double )signalPower ) / noisePower;
                                    var valueDb = 10*Math.Log10(value);
                                    SetValue( new EpsRsCinr( valueDb ) );
                                    return;
                                }
                                else
                                {
                                    SetOutOfContext();
                                    return;
                                }

                            }
                        }
                        SetOutOfContext();
                    }
                }
                return;
            }
            SetOutOfContext();
        }

        private void OnRadioTechnology (NORRIRA.InformationElement.RadioTechnology ie)
        {
	        // Replaces the cached element on every arrival without checking it; the context test
	        // happens only when a report is handled.
	        LatestRadioTechnology = ie;
        }

        private NORRIRA.InformationElement.RadioTechnology LatestRadioTechnology
        {
            get
            {
	            return _latestRadioTechnology;
            }
	        set
            {
	            _latestRadioTechnology = value; }
        }
    }
}
