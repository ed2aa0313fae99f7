/*
 * Turns Qualcomm HSDPA configuration messages into serving-cell scrambling code results, with one
 * handler for each of the two message versions. Each handler acts only when the latest HSPA
 * session type is in context and the message decodes. A valid code goes to CreateIfChanged as a
 * list, and an invalid or disabled configuration leads to CreateOutOfContext.
 */
namespace NORRIRA.Refinement.Qualcomm.Hspa
{
    using Business;
    using DataModel;
    using Decoder.Messages.Qualcomm;
    using IdentityRepository;
    using Refinement.Composer;
    using Refinement.Shared;
    using Domain.Refinement;
    using System.Collections.Generic;

    /// <summary>
    /// Wcdma cell compositions for qualcomm hspa.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QualcommHsdpaConfiguration)]
    [ComposerDependency(MessageIdentity.QualcommHsdpaConfigurationVersion2)]
    public class HspaServingCellScramblingCodeComposer : Shared.HspaServingCellScramblingCodeComposer
    {
        #region Fields

        /// <summary>
        /// Latest primary and secondary codes from a version-2 message, overwritten whenever one
        /// carries channel configuration.
        /// </summary>
        private ScramblingCode scramblingCodePrimaryCarrier;
        private ScramblingCode scramblingCodeSecondaryCarrier;

        #endregion


        #region Protected Methods

        /// <inheritdoc />
        protected override IComposerTask OnActivate()
        {
            // Version-2 receive is listed first; the base class's SharedComposerTask is the third
            // alternative.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommHsdpaConfigurationVersion2>(msg => msg.IsMessage(MessageIdentity.QualcommHsdpaConfigurationVersion2), OnQualcommHsdpaConfigurationVersion2), 
                ComposerTaskBuilder.Receive<QualcommHsdpaConfiguration>(msg => msg.IsMessage(MessageIdentity.QualcommHsdpaConfiguration), OnQualcommHsdpaConfiguration),
                SharedComposerTask);
        }

        /// <inheritdoc />
        protected override IComposer OnCreateDefault()
        {
            return new HspaServingCellScramblingCodeComposer();
        }

        #endregion

        #region Private Methods

        private void OnQualcommHsdpaConfiguration(QualcommHsdpaConfiguration msg)
        {
            // Short-circuit order means decoding is only attempted once the session is in context.
            if (LatestHspaSessionType.IsNotNullAndInContext() && msg.TryDecodeMessage() && msg.OptionalhsChanConfig != null)
            {
                if (msg.OptionalhsChanConfig.OptionalENABLE_OR_RESLAM != null)
                {
                    // The PSC value is narrowed to short before validation.
                    ScramblingCode scramblingCode = new ScramblingCode((short) msg.OptionalhsChanConfig.OptionalENABLE_OR_RESLAM.RefFing_PSC, false);
                    if (scramblingCode.IsValid)
                    {
                        CreateIfChanged(msg.UtcTime, new List<ScramblingCode> { scramblingCode });
                    }
                    else
                    {
                        // An invalid code is reported through CreateOutOfContext rather than
                        // ignored.
                        CreateOutOfContext(msg.UtcTime);
                    }
                }
                else if (msg.OptionalhsChanConfig.OptionalDISABLE != null)
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnQualcommHsdpaConfigurationVersion2(QualcommHsdpaConfigurationVersion2 msg)
        {
            if (LatestHspaSessionType.IsNotNullAndInContext() && msg.TryDecodeMessage())
            {
                // Without channel configuration nothing is produced and the fields keep their
                // earlier values.
                if (msg.ContainsChannelConfiguration())
                {
                    scramblingCodePrimaryCarrier = msg.GetPrimaryScramblingCode();
                    scramblingCodeSecondaryCarrier = msg.GetSecondaryScramblingCode();
                    // The secondary code only counts when the primary is valid; for example, valid
                    // primary and invalid secondary gives a one-item list, while invalid primary
                    // gives CreateOutOfContext even if the secondary is valid.
                    if (scramblingCodePrimaryCarrier.IsValid)
                    {
                        var scramblingCodes = new List<ScramblingCode> { scramblingCodePrimaryCarrier };
                        if (scramblingCodeSecondaryCarrier.IsValid)
                        {
                            scramblingCodes.Add(scramblingCodeSecondaryCarrier);
                        }

                        CreateIfChanged(msg.UtcTime, scramblingCodes);
                    }
                    else
                    {
                        CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }

        #endregion
    }
}
