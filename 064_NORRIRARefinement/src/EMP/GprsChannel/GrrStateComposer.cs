/*
 * Tracks GPRS radio resource state by calling the inherited UpdateGrrState with the message time
 * whenever one of five decoded message types carries the relevant section. It also caches the
 * latest vendor GMM state element and the latest Mode. IsGprsAttached reads the cached GMM state,
 * and the cell message handler reads the cached Mode. Because both caches start null, cell
 * messages with no cell info cause no update until a valid Mode has arrived. Likewise, attachment
 * reads false until a GMM state element has been received.
 */
namespace NORRIRA.Refinement.EMP.GprsChannel
{
    using System.Linq;

    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    [ComposerDependency(MessageIdentity.TvpGmmStatusReport)]
    [ComposerDependency(MessageIdentity.TvpGprsTbfRpt)]
    [ComposerDependency(MessageIdentity.TvpMphCell)]
    [ComposerDependency(MessageIdentity.TvpRlcStateReport)]
    [ComposerDependency(MessageIdentity.TvpRrCellReport)]
    [ComposerDependency(InformationElementIdentity.VendorCommonGmmState)]
    [ComposerProducerIdentity(ProducerIdentity.EmpRefinement)]
    public class GrrStateComposer : Shared.GprsChannel.GrrStateComposer
    {
        #region Methods

        protected override IComposerTask OnActivate()
        {
            // The base task stays in the choice, so inherited handling keeps running. Each
            // receiver matches on message or element identity before its handler is called.
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder
                    .Receive<TvpRlcStateReport>(msg => msg.IsMessage(MessageIdentity.TvpRlcStateReport), OnTvpRlcStateReportMessage),
                ComposerTaskBuilder
                    .Receive<TvpGprsTbfRpt>(msg => msg.IsMessage(MessageIdentity.TvpGprsTbfRpt), OnTvpGprsTbfRptMessage),
                ComposerTaskBuilder
                    .Receive<TvpGmmStatusReport>(msg => msg.IsMessage(MessageIdentity.TvpGmmStatusReport), OnTvpGmmStatusReportMessage),
                ComposerTaskBuilder
                    .Receive<TvpMphCell>(msg => msg.IsMessage(MessageIdentity.TvpMphCell), OnTvpMphCellMessage),
                ComposerTaskBuilder
                    .Receive<TvpRRCellReport>(msg => msg.IsMessage(MessageIdentity.TvpRrCellReport), OnTvpRrCellReportMessage),
                ComposerTaskBuilder
                    .Receive<VendorCommonGmmState>(ie => ie.IsInformationElement(InformationElementIdentity.VendorCommonGmmState), OnVendorCommonGmmState));
        }

        protected override bool IsGprsAttached()
        {
            // A missing or invalid cached state counts as not attached. Only the READY and STANDBY
            // values count as attached.
            return this.CurrentVendorCommonGmmState != null && this.CurrentVendorCommonGmmState.IsValid() == true
                && (this.CurrentVendorCommonGmmState.Value == VendorCommonGmmStateValue.READY
                || this.CurrentVendorCommonGmmState.Value == VendorCommonGmmStateValue.STANDBY);
        }

        protected override void OnMode(NORRIRA.InformationElement.Mode ie)
        {
            base.OnMode(ie);

            // The base handler runs before the new Mode is stored. The stored value is read later
            // by OnTvpMphCellMessage.
            this.LatestMode = ie;
        }        

        protected override IComposer OnCreateDefault()
        {
            // A new instance starts with both cached properties null.
            return new GrrStateComposer();
        }

        private void OnTvpRlcStateReportMessage(TvpRlcStateReport msg)
        {
            // An empty Contents makes Any false, so the message is dropped just as when no entry
            // carries an RLC state.
            if (msg.TryDecodeMessage() == false 
                || msg.Contents.Any(contentsElement => contentsElement.OptionalrlcState != null) == false)
            {
                return;
            }

            this.UpdateGrrState(msg.UtcTime);
        }

        private void OnTvpGprsTbfRptMessage(TvpGprsTbfRpt msg)
        {
            // && binds tighter than ||, so the message is dropped only if decoding fails or both
            // the downlink and uplink TBF parts are missing. Either part alone is enough.
            if (msg.TryDecodeMessage() == false
                 || msg.OptionalrrTbfDl == null && msg.OptionalrrTbfUl == null)
            {
                return;
            }

            this.UpdateGrrState(msg.UtcTime);
        }

        private void OnTvpGmmStatusReportMessage(TvpGmmStatusReport msg)
        {
            if (msg.TryDecodeMessage() == false
                || msg.Contents.Any(contentsElement => contentsElement.OptionalgmmState != null) == false)
            {
                return;
            }

            this.UpdateGrrState(msg.UtcTime);
        }

        private void OnTvpMphCellMessage(TvpMphCell msg)
        {
            if (msg.TryDecodeMessage() == false)
            {
                return;
            }

            // When cell info is present, only the presence of a RAC decides the update. The method
            // then returns either way, so the Mode checks below are skipped.
            if (msg.OptionalCellPRIBENIAInfo != null)
            {
                if (msg.OptionalCellPRIBENIAInfo.OptionalCell != null
                    && msg.OptionalCellPRIBENIAInfo.OptionalCell.OptionalRAC != null)
                {
                    this.UpdateGrrState(msg.UtcTime);
                }

                return;
            }

            // Without cell info, the cached Mode decides. Analyzing or Camping here, and
            // NotCamping below, each trigger the same update. Any other value, an invalid Mode, or
            // no Mode yet triggers nothing.
            if (this.LatestMode != null 
                && this.LatestMode.IsValid() == true 
                && (this.LatestMode.Value == ModeValue.Analyzing || this.LatestMode.Value == ModeValue.Camping))
            {
                this.UpdateGrrState(msg.UtcTime);
                return;
            }

            if (this.LatestMode != null
                && this.LatestMode.IsValid() == true
                && this.LatestMode.Value == ModeValue.NotCamping)
            {
                this.UpdateGrrState(msg.UtcTime);
            }
        }

        private void OnTvpRrCellReportMessage(TvpRRCellReport msg)
        {
            if (msg.TryDecodeMessage() == false)
            {
                return;
            }

            // Only a report whose cS3 info carries a DATA part triggers an update.
            if (msg.OptionalcS3Info != null
                && msg.OptionalcS3Info.OptionalDATA != null)
            {
                this.UpdateGrrState(msg.UtcTime);
            }            
        }

        private void OnVendorCommonGmmState(VendorCommonGmmState ie)
        {
            // The newest element replaces the old one without a validity check. Validity is
            // checked later in IsGprsAttached.
            this.CurrentVendorCommonGmmState = ie;
        }
        #endregion

        #region Properties
        protected VendorCommonGmmState CurrentVendorCommonGmmState { get; private set; }

        protected Mode LatestMode { get; private set; }
        #endregion
    }
}
