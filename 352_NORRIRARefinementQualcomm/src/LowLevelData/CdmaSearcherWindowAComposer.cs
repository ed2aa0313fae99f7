using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.DataModel.AbstractSyntaxNotation;
using NORRIRA.DataModel.DataSession;
using NORRIRA.DataModel.Files;
using NORRIRA.Decoder.Framework.DevicesIdentification;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Parsers;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Decoder.DecoderCore;
using NORRIRA.Domain.Decoder.DevicesIdentification;
using NORRIRA.Domain.DevicesIdentification;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Composer.ComposerTaskProgress;
using NORRIRA.Refinement.Composer.Utility;
using NORRIRA.Refinement.MessageHandling;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Configuration;
using NORRIRA.Refinement.Utility.DataSession;
using NORRIRA.Refinement.Utility.HandlingTape2;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoPilotSetsVer2)]
    [ComposerDependency(MessageIdentity.QualcommStatusSnapshotResponse)]
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.Qualcomm)]
    public class CdmaSearcherWindowAComposer : Shared.CdmaSearcherWindowAComposer
    {
        private const int MaxValueSearcher = 15;

        /// <summary>
        /// The default constructor.
        /// </summary>
        public CdmaSearcherWindowAComposer()
        {
            
        }
        #region Activate and root branch
        /// <summary>
        /// Defines the refinement flow. This protected override is called when the observer of this function is created and activated.
        /// </summary>
        /// <returns>Returns the constructed refinement flow for this function.</returns>
        protected override IComposerTask OnActivate()
        {
            return
                ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<Qualcomm1xEvdoPilotSetsVer2>(
                        msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoPilotSetsVer2),
                        this.OnQualcomm1XEvdoPilotSetsVer2),
                    ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>(
                        msg => msg.IsMessage(MessageIdentity.QualcommStatusSnapshotResponse),
                    this.OnQualcommStatusSnapshotResponse),
                    this.BaseComposerTask);
        }
        /// <summary>
        /// Creates a default instance.
        /// </summary>
        /// <returns>Returns an instance of NORRIRA.Refinement.Qualcomm.LowLevelData.CdmaSearcherWindowAComposer.</returns>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new CdmaSearcherWindowAComposer();
        }
        #endregion

        #region Handling of received IEs, Observers and Predicates

        /// <summary>
        /// Update CdmaSearcherWindowA refiner
        /// </summary>
        /// <param name="msg">The Qualcomm1xEvdoPilotSetsVer2 message.</param>
        void OnQualcomm1XEvdoPilotSetsVer2(Qualcomm1xEvdoPilotSetsVer2 msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.ASET_Window <= MaxValueSearcher)//HHI-DEC-1.70.8
                {
                    this.CreateIfChanged(msg.UtcTime, msg.ASET_Window);
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Update CdmaSearcherWindowA refiner
        /// </summary>
        /// <param name="msg">The QualcommStatusSnapshotResponse message.</param>
        void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (this.LatestCdmaRfMode != null && this.LatestCdmaRfMode.IsInContext)
                {
                    if (this.LatestCdmaRfMode.Value == CdmaRfModeValue.Cdma_1x)
                    {
                        this.CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }
        #endregion
    }
}
