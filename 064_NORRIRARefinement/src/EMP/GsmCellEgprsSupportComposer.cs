/*
 * Derives whether the serving GSM cell supports EGPRS from two decoded message kinds and passes
 * the result to the inherited CreateIfChanged with the message time. A TvpMphState element
 * reporting WCDMA no service or the Invalid value calls CreateOutOfContext instead. This class
 * holds no state of its own, so each message is judged on its own.
 */
namespace NORRIRA.Refinement.EMP
{
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    
    [ComposerDependency(MessageIdentity.TvpRrCellReport)]
    [ComposerDependency(MessageIdentity.TvpMphChannelReport)]
    [ComposerDependency(InformationElementIdentity.TvpMphState)]
    [ComposerProducerIdentity(ProducerIdentity.EmpRefinement)]
    public class GsmCellEgprsSupportComposer : Shared.GsmCellEgprsSupportComposer
    {
        #region Methods

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpMphChannelReport>(msg => msg.IsMessage(MessageIdentity.TvpMphChannelReport), OnTvpMphChannelReport),
                ComposerTaskBuilder.Receive<TvpRRCellReport>(msg => msg.IsMessage(MessageIdentity.TvpRrCellReport), OnTvpRrCellReport),
                ComposerTaskBuilder.Receive<TvpMphState>(ie => ie.IsInformationElement(InformationElementIdentity.TvpMphState), OnTvpMphState));
        }

        protected override IComposer OnCreateDefault()
        {
            return new GsmCellEgprsSupportComposer();
        }

        private void OnTvpRrCellReport(TvpRRCellReport msg)
        {
            // The message is ignored unless it decodes and carries cS13 info.
            if (msg.TryDecodeMessage() == false || msg.OptionalcS13Info == null ) 
            {
                return;
            }            

            int egprsSupport;
            // The layouts are checked in a fixed order, and the first non-null one supplies the
            // value. If none is present, -1 is used, which matches no case below, so nothing is
            // created.
            if (msg.OptionalcS13Info.OptionalOLD_LAYOUT != null)
            {
                egprsSupport = msg.OptionalcS13Info.OptionalOLD_LAYOUT.cellGPRSSupport;
            }
            else if (msg.OptionalcS13Info.OptionalNEW_LAYOUT_7 != null)
            {
                egprsSupport = msg.OptionalcS13Info.OptionalNEW_LAYOUT_7.cellGPRSSupport;
            }
            else if (msg.OptionalcS13Info.OptionalNEW_LAYOUT_9 != null)
            {
                egprsSupport = msg.OptionalcS13Info.OptionalNEW_LAYOUT_9.cellGPRSSupport;
            }
            else if (msg.OptionalcS13Info.OptionalNEW_LAYOUT_10 != null)
            {
                egprsSupport = msg.OptionalcS13Info.OptionalNEW_LAYOUT_10.cellGPRSSupport;
            }
            else if (msg.OptionalcS13Info.OptionalNEW_LAYOUT_13 != null)
            {
                egprsSupport = msg.OptionalcS13Info.OptionalNEW_LAYOUT_13.cellGPRSSupport;
            }
            else
            {
                egprsSupport = -1;
            }            

            // 0 maps to false, while 1 and 2 map to true. For example, a NEW_LAYOUT_9 value of 2
            // gives true. Any other value, including -1, is dropped.
            switch (egprsSupport)
            {
                case 0:
                    base.CreateIfChanged(msg.UtcTime, false);
                    break;
                case 1:
                    base.CreateIfChanged(msg.UtcTime, true);
                    break;
                case 2:
                    base.CreateIfChanged(msg.UtcTime, true);
                    break;
            }
        }

        private void OnTvpMphChannelReport(TvpMphChannelReport msg)
        {
            if (msg.TryDecodeMessage() == false)
            {
                return;
            }

            // Only idle-mode reports that carry a cell support field are used.
            if (msg.OptionalIDLE == null
                || msg.OptionalIDLE.OptionalCellSupport == null)
            {
                return;
            }

            // This field has its own mapping, unlike the cS13 one: 0 and 1 give false, 2 and 3
            // give true, and other values create nothing.
            switch (msg.OptionalIDLE.OptionalCellSupport.value)
            {
                case 0: 
                case 1:
                    base.CreateIfChanged(msg.UtcTime, false);
                    break;
                case 2: 
                    base.CreateIfChanged(msg.UtcTime, true);
                    break;
                case 3:
                    base.CreateIfChanged(msg.UtcTime, true);
                    break;
            }
        }

        private void OnTvpMphState(TvpMphState ie)
        {
            // Elements that fail IsValid are ignored. A valid element whose value is
            // TvpMphStateValue.Invalid still triggers CreateOutOfContext.
            if (ie.IsValid() == true)
            {
                if (ie.Value == TvpMphStateValue.WCDMA_NO_SERVICE
                    || ie.Value == TvpMphStateValue.Invalid)
                {
                    base.CreateOutOfContext(ie.UtcTime);
                }
            }
        }
        #endregion
    }
}
