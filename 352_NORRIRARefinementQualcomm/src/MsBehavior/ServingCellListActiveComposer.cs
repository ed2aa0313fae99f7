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
    public class ServingCellListActiveComposer : NORRIRA.Refinement.Shared.ServingCellListActiveComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<QualcommNorriraGsmCellCtrlGetResponse> 
                (
                    msg => msg.IsMessage(IdentityRepository.MessageIdentity.QualcommNorriraGsmCellCtrlGetResponse), OnQualcommNorriraGsmCellCtrlGetResponse
                ),

                BaseComposerTask
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new ServingCellListActiveComposer();
        }

        void OnQualcommNorriraGsmCellCtrlGetResponse(QualcommNorriraGsmCellCtrlGetResponse msg)
        {
            if (msg.TryDecodeMessage() && msg.result.code == 0)
            {
                if (msg.type.selectionType == 1)
                {
                    CreateIfChanged(msg.UtcTime, (byte)2);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
