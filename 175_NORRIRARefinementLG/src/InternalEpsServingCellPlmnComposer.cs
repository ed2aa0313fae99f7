/*
 * Feeds the shared internal serving cell PLMN composer with mobile country and network codes from
 * two LG messages: NAS system information for the current cell, and serving cell information.
 * OnActivate combines a receive task for each message with the base BaseComposerTask in one
 * Choice, so the base keeps its own handling. Each handler decodes its message and passes the MCC
 * and MNC to base UpdateValues.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.LG
{
    [ComposerDependency(MessageIdentities.LG.LteNasSystemInformationCurrentCellIdentity)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentities.Lg)]
    [ComposerDependency(MessageIdentities.LG.LteServingCellInformationIdentity)]
    public class InternalEpsServingCellPlmnComposer
        : Shared.InternalEpsServingCellPlmnComposer
    {
        public InternalEpsServingCellPlmnComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            // Three alternatives: the two LG receive tasks, with the base task in the last slot.
            IComposerTask[] array = new IComposerTask[3];
            array[0] = ComposerTaskBuilder.Receive(delegate (NORRIRA.DataModel.IIdentifiable msg)
            {
                return msg.IsMessage(MessageIdentities.LG.LteNasSystemInformationCurrentCellIdentity);
            }, delegate (LGLteNasSystemInformationCurrentCell msg)
            {
                this.OnLGLteNasSystemInformationCurrentCellMessage(msg);
            });
            array[1] = ComposerTaskBuilder.Receive(delegate (NORRIRA.DataModel.IIdentifiable msg)
            {
                return msg.IsMessage(MessageIdentities.LG.LteServingCellInformationIdentity);
            }, delegate (LGLteServingCellInformation msg)
            {
                this.OnLGLteServingCellInformationMessage(msg);
            });
            // Including BaseComposerTask keeps whatever the shared base listens for active
            // alongside the LG messages. Without it, only these two handlers would run.
            array[2] = base.BaseComposerTask;
            return ComposerTaskBuilder.Choice(array);
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new InternalEpsServingCellPlmnComposer();
        }

        private void OnLGLteNasSystemInformationCurrentCellMessage(LGLteNasSystemInformationCurrentCell msg)
        {
            // If decoding fails, UpdateValues is not called and the base keeps its previous
            // values.
            if (msg.TryDecodeMessage())
            {
                MobileCountryCode mobileCountryCode = msg.MobileCountryCode;
                MobileNetworkCode mobileNetworkCode = msg.MobileNetworkCode;
                base.UpdateValues(mobileCountryCode, mobileNetworkCode);
            }
        }

        private void OnLGLteServingCellInformationMessage(LGLteServingCellInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                MobileCountryCode mobileCountryCode = msg.MobileCountryCode;
                MobileNetworkCode mobileNetworkCode = msg.MobileNetworkCode;
                // This handler matches the other one except for the message type, so either
                // message updates the base through the same call.
                base.UpdateValues(mobileCountryCode, mobileNetworkCode);
            }
        }
    }
}
