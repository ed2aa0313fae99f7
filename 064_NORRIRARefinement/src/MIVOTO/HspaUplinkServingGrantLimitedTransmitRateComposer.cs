/*
 * Averages the SgLimited values of each E-TFCI selection scheduling message into a percentage
 * value, emitted only while the latest HSPA session type is in context. OnActivate pairs the base
 * task with a single receiver for that message. A message without E-DPCCH information, or with an
 * empty E-DPCCH array, yields an out-of-context value at its time instead.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.MIVOTO
{
    using IRefinementWindow = Domain.Refinement.IComposer;

    /// <summary>
    /// Represents the refinement of a new HspaUplinkServingGrantLimitedTransmitRate information element
    /// in the form of a composer refinement.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.DirectSoftwareInc)]
    [ComposerDependency(MessageIdentity.TvpEulEtfciSelectionScheduling)]
    public class HspaUplinkServingGrantLimitedTransmitRateComposer : Shared.HspaUplinkServingGrantLimitedTransmitRateComposer
    {
        #region IMessageComposer Members

        protected override IComposerTask OnActivate()
        {
            IComposerTask[] tasks = 
            {
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpEulEtfciSelectionScheduling>(msg => msg.IsMessage(MessageIdentity.TvpEulEtfciSelectionScheduling), this.OnTvpEulEtfciSelectionScheduling)
            };

            return ComposerTaskBuilder.Choice(tasks);
        }

        protected override IRefinementWindow OnCreateDefault()
        {
            return new HspaUplinkServingGrantLimitedTransmitRateComposer();
        }

        #endregion

        private void OnTvpEulEtfciSelectionScheduling(TvpEulEtfciSelectionScheduling msg)
        {
            // Nothing is emitted, not even an out-of-context value, when the session type is
            // absent or out of context or the message fails to decode.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaSessionType) && msg.TryDecodeMessage())
            {
                if (msg.OptionalEdpcchInformation != null)
                {
                    byte limitSel = 0;
                    // Sums the per-entry SgLimited bytes. Example: four entries with values 1, 0,
                    // 1, 1 give a sum of 3.
                    foreach (var edpchItem in msg.OptionalEdpcchInformation.EdpcchArray)
                    {
                        limitSel += edpchItem.SgLimited;
                    }

                    // An empty array gives an out-of-context value instead of a division by a zero
                    // count.
                    if (msg.OptionalEdpcchInformation.EdpcchArray.Count > 0)
                    {
                        // The double cast makes the division floating-point, so a sum of 3 over 4
                        // entries gives 0.75 rather than 0.
                        base.Create(msg.UtcTime, new PercentageValue(((double)limitSel) / msg.OptionalEdpcchInformation.EdpcchArray.Count, Unit.Percent));
                    }
                    else
                    {
                        base.CreateOutOfContext(msg.UtcTime);
                    }
                }
                else
                {
                    base.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
