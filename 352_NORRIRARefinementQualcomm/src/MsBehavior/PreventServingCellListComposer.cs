using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.DataModel.RepositoryInterfaces.Refinement;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm.MsBehavior
{
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.Internal)]
    [ComposerDependency(IdentityRepository.MessageIdentity.QualcommNorriraGsmCellCtrlGetResponse)]
    public class PreventServingCellListComposer : NORRIRA.Refinement.Shared.PreventServingCellListComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                BaseComposerTask,
                
                ComposerTaskBuilder.Receive<QualcommNorriraGsmCellCtrlGetResponse> 
                (
                    msg => msg.IsMessage(IdentityRepository.MessageIdentity.QualcommNorriraGsmCellCtrlGetResponse), OnQualcommNorriraGsmCellCtrlGetResponse
                )
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new PreventServingCellListComposer();
        }

        void OnQualcommNorriraGsmCellCtrlGetResponse(QualcommNorriraGsmCellCtrlGetResponse msg)
        {
            if (msg.TryDecodeMessage() && msg.result.code == 0)
            {
                if (msg.type.selectionType == 2)
                {
                    CreateIfChanged(msg.UtcTime, MobileBehaviorModified.Set);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
