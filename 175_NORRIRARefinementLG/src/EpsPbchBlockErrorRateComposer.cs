/*
 * Computes the PBCH block error rate as a percentage from LG layer-1 reports of total and failed
 * transport blocks. Each decoded report yields either a value or an out-of-context output at the
 * report time.
 */
namespace NORRIRA.Refinement.LG
{
    using DataModel;
    using Decoder.Messages.LG;
    using IdentityRepository;

    using Composer;
    using Refinement.Utility;

    [ComposerProducerIdentity(ProducerIdentity.LG_LTE_eNodeB_Adapter)]    
    [ComposerDependency(MessageIdentity.LgLteL1PbchBler)]
    public class EpsPbchBlockErrorRateComposer : Shared.EpsPbchBlockErrorRateComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(Receive<LGLteL1PbchBler>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.LgLteL1PbchBler), OnLGLteL1PbchBlerMessage),
                BaseComposerTask);
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsPbchBlockErrorRateComposer();
        }

        private void OnLGLteL1PbchBlerMessage(LGLteL1PbchBler msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            ushort totalTransportBlockCount = msg.TotalTransportBlockCount;
            ushort errorTransportBlockCount = msg.ErrorTransportBlockCount;

            // A rate is computed only when blocks were counted and the error count does not exceed
            // the total. The double cast keeps the division from truncating, so 3 errors of 12
            // blocks gives 100 * 3 / 12 = 25 percent. A zero total, or more errors than blocks,
            // goes to the else branch instead.
            if (totalTransportBlockCount > 0 && errorTransportBlockCount <= totalTransportBlockCount)
            {
                Create(msg.UtcTime, new PercentageValue(100 * (double)errorTransportBlockCount / totalTransportBlockCount, Unit.Percent));
            }
            else
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
