/*
 * Emits the Uph value from E-TFCI selection scheduling messages while the latest HSPA session type
 * is in context. OnActivate pairs the base task with one receiver for that message. The handler
 * takes the Uph of the first UL scheduling entry that carries sent data, or emits an
 * out-of-context value at the message time when there is none.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.MIVOTO
{
    using IRefinementWindow = Domain.Refinement.IComposer;

    /// <summary>
    /// Represents the refinement of a new HspaUplinkUeTransmitPowerHeadroom information element
    /// in the form of a composer refinement.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.DirectSoftwareInc)]
    [ComposerDependency(MessageIdentity.TvpEulEtfciSelectionScheduling)]
    public class HspaUplinkUeTransmitPowerHeadroomComposer : Shared.HspaUplinkUeTransmitPowerHeadroomComposer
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
            return new HspaUplinkUeTransmitPowerHeadroomComposer();
        }

        #endregion

        private void OnTvpEulEtfciSelectionScheduling(TvpEulEtfciSelectionScheduling msg)
        {
            // Nothing is emitted when the session type is absent or out of context or the message
            // fails to decode.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaSessionType) && msg.TryDecodeMessage())
            {
                if (msg.OptionalUlSchedulingInformaion != null)
                {
                    bool isValueReceived = false;

                    // Only the first entry with DataSent is used; later entries are ignored even
                    // when they also carry sent data.
                    foreach (var ulSchedulingInfoItem in msg.OptionalUlSchedulingInformaion.UlSchedulingArray)
                    {
                        if (ulSchedulingInfoItem.OptionalDataSent != null)
                        {
                            base.Create(msg.UtcTime, ulSchedulingInfoItem.OptionalDataSent.Uph);
                            isValueReceived = true;
                            break;
                        }
                    }

                    // Covers both an empty array and one in which no entry has DataSent.
                    if (!isValueReceived)
                    {
                        base.CreateOutOfContext(msg.UtcTime);
                    }
                }
                else
                {
                    // A message without UL scheduling information also yields an out-of-context
                    // value.
                    base.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
