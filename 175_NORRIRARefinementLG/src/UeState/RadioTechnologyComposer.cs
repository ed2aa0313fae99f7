/*
 * Sets or clears the radio technology for the LG dispatcher, and Lte is the only value it sets.
 * Lte is set by serving cell information with a connected or idle RRC state, by a neighbor list
 * with a serving intra-frequency entry, or by a MAC throughput while no in-context value exists.
 * The value is cleared by other RRC states, by logmask setting requests and by 50 status responses
 * with no decoded MAC throughput between them. The LG receives are listed before the base task in
 * a single choice.
 */
namespace NORRIRA.Refinement.LG.UeState
{
    using NORRIRA.Decoder.Messages.LG;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    using B = NORRIRA.Business;
    using D = NORRIRA.Decoder.Messages.LG;
    using DM = NORRIRA.DataModel;
    using ID = NORRIRA.IdentityRepository;
    using RI = NORRIRA.Domain.Refinement;
    using RU = NORRIRA.Refinement.Utility;

    [ComposerProducerIdentity(ID.ProducerIdentity.LGDispatcher)]
    [ComposerDependency(ID.MessageIdentity.LGLteMacThroughput)]
    [ComposerDependency(ID.MessageIdentity.LGInterfaceConnectionStatusResponse)]
    [ComposerDependency(ID.MessageIdentity.LGLteNeighborCellList2)]
    [ComposerDependency(ID.MessageIdentity.LGLteServingCellInformation)]
    [ComposerDependency(ID.MessageIdentity.LGLogmaskSettingRequest)]
    public class RadioTechnologyComposer : Shared.RadioTechnologyComposer
    {
        /// <summary>
        /// Same threshold and counting rule as the RRC state composer: consecutive interface
        /// connection status responses since the last decoded MAC throughput.
        /// </summary>
        private const int MaxInterfaceConnectionCount = 50;
        private int interfaceConnectionCountWithoutMacThroughput;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<LGLteServingCellInformation>(
                    msg => msg.IsMessage(ID.MessageIdentity.LGLteServingCellInformation),
                    this.OnLgLteServingCellInformation),
                ComposerTaskBuilder.Receive<LGLteMacThroughput>(
                    msg => msg.IsMessage(ID.MessageIdentity.LGLteMacThroughput),
                    this.OnLgLteMacThroughput),
                ComposerTaskBuilder.Receive<LGInterfaceConnectionStatusResponse>(
                    msg => msg.IsMessage(ID.MessageIdentity.LGInterfaceConnectionStatusResponse),
                    this.OnLgInterfaceConnectionStatusResponse),
                ComposerTaskBuilder.Receive<LGLogmaskSettingRequest>(
                    msg => msg.IsMessage(ID.MessageIdentity.LGLogmaskSettingRequest),
                    this.OnLgLogmaskSettingRequest),
                ComposerTaskBuilder.Receive<LGLteNeighborCellList2>(
                    msg => msg.IsMessage(ID.MessageIdentity.LGLteNeighborCellList2),
                    this.OnLgLteNeighborCellList2),
                this.BaseComposerTask);
        }

        protected override RI.IComposer OnCreateDefault()
        {
            return new RadioTechnologyComposer();
        }

        private void OnLgLteServingCellInformation(LGLteServingCellInformation msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Unlike the RRC state composer, an RRC state other than these two clears the value
            // rather than going out of context.
            if (msg.RrcState == RrcState.CONNECTED_MODE || msg.RrcState == RrcState.IDLE_MODE)
            {
                this.SetValue(ID.RadioTechnology.Lte);
            }
            else
            {
                this.ClearValue();
            }
        }

        private void OnLgLteMacThroughput(LGLteMacThroughput msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // The reset comes before the context check, so every decoded throughput restarts the
            // count even when the value is already set.
            this.interfaceConnectionCountWithoutMacThroughput = 0;
            if (!RI.InformationElement.IsNotNullAndInContext(this.LatestRadioTechnology))
            {
                this.SetValue(ID.RadioTechnology.Lte);
            }
        }
        
        private void OnLgInterfaceConnectionStatusResponse(LGInterfaceConnectionStatusResponse msg)
        {
            this.interfaceConnectionCountWithoutMacThroughput++;

            // There is no direct end trigger hence no actual event that 
            // release the old call and clear the throughput list and ch. 
            // so we need to Create Out of Context if we need to release the old call.
            if (this.interfaceConnectionCountWithoutMacThroughput == MaxInterfaceConnectionCount)
            {
                this.ClearValue();
            }
        }

        private void OnLgLogmaskSettingRequest(LGLogmaskSettingRequest msg)
        {
            this.ClearValue();
        }

        private void OnLgLteNeighborCellList2(LGLteNeighborCellList2 msg)
        {
            // A failed decode or a missing intra-frequency list leaves the value as it is.
            if (!msg.TryDecodeMessage() || msg.OptionalIntraFrequencyCellList == null)
            {
                return;
            }

            // The loop stops at the first entry typed Serving; a list with no serving entry
            // changes nothing.
            foreach (var messageIntraCellInfoItem in msg.OptionalIntraFrequencyCellList.IntraCellInfo)
            {
                if (messageIntraCellInfoItem.IntraCellType == CellType.Serving)
                {
                    this.SetValue(ID.RadioTechnology.Lte);
                    break;
                }
            }
        }
    }
}
