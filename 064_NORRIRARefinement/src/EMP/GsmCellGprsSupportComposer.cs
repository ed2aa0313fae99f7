/*
 * Turns decoded cell and channel messages into a GPRS-support flag for the inherited
 * CreateIfChanged, and turns certain state values into a CreateOutOfContext call. OnActivate
 * combines the base task with four receivers, each keyed to one message or IE identity. The
 * channel report gives the flag from a cell-support code. The cell message and the RR cell report
 * give it from whether particular fields are present. The state IE marks the data as out of
 * context.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.EMP
{
    /// <summary>
    /// The dependency attributes name the same three messages and one IE that OnActivate subscribes
    /// to.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.TvpMphState)]
    [ComposerProducerIdentity(ProducerIdentity.Producer4GTd)]
    [ComposerDependency(MessageIdentity.TvpMphCell)]
    [ComposerDependency(MessageIdentity.TvpRrCellReport)]
    [ComposerDependency(MessageIdentity.TvpMphChannelReport)]
    public class GsmCellGprsSupportComposer : Shared.GsmCellGprsSupportComposer
    {
        public GsmCellGprsSupportComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpMphChannelReport>(msg => msg.IsMessage(MessageIdentity.TvpMphChannelReport), OnTvpMphChannelReport),
                ComposerTaskBuilder.Receive<TvpMphCell>(msg => msg.IsMessage(MessageIdentity.TvpMphCell), OnTvpMphCellReport),
                ComposerTaskBuilder.Receive<TvpRRCellReport>(msg => msg.IsMessage(MessageIdentity.TvpRrCellReport), OnTvpRrCellReport),
                ComposerTaskBuilder.Receive<TvpMphState>(ie => ie.IsInformationElement(InformationElementIdentity.TvpMphState), OnTvpMphState));
        }

        protected override IComposer OnCreateDefault()
        {
            return new GsmCellGprsSupportComposer();
        }

        private void OnTvpMphChannelReport(TvpMphChannelReport msg)
        {
            if (msg.TryDecodeMessage() && msg.OptionalIDLE != null)
            {
                if (msg.OptionalIDLE.OptionalCellSupport != null)
                {
                    // Code 0 gives false and codes 1 to 3 give true; any other code matches no
                    // case, so no call is made.
                    switch (msg.OptionalIDLE.OptionalCellSupport.value)
                    {
                        case 0:
                            CreateIfChanged(msg.UtcTime, false);
                            break;
                        case 1:
                        case 2:
                        case 3:
                            CreateIfChanged(msg.UtcTime, true);
                            break;
                    }
                }
            }
        }

        private void OnTvpMphCellReport(TvpMphCell msg)
        {
            if (msg.TryDecodeMessage())
            {
                if ((msg.OptionalCellPRIBENIAInfo != null) &&
                    (msg.OptionalCellPRIBENIAInfo.OptionalCell != null))
                {
                    var rac = msg.OptionalCellPRIBENIAInfo.OptionalCell.OptionalRAC;
                    // Only whether a RAC is present matters: when it is, the flag is true, and
                    // when it is absent nothing is produced, so this message never reports false.
                    int? racValue = rac == null ? (int?)null : (int?)rac;
                    if (racValue.HasValue)
                    {
                        CreateIfChanged(msg.UtcTime, true);
                    }
                }
            }
        }

        private void OnTvpRrCellReport(TvpRRCellReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                //TVP 7.01
                if (msg.OptionalcS3Info != null && msg.OptionalcS3Info.OptionalDATA != null)
                {
                    // When both c3 data and a C13 IE are present, two calls are made in this order
                    // and the C13 one, always true, comes last; for example GPRSPresent 0 together
                    // with a C13 IE passes false and then true.
                    CreateIfChanged(msg.UtcTime, msg.OptionalcS3Info.OptionalDATA.GPRSPresent != 0);
                }

                // TVP 8.08 & 9.01
                if (msg.OptionalcS13Info != null)
                {
                    // set true when UE reports RR cell report msg contains a C13 IE
                    CreateIfChanged(msg.UtcTime, true);
                }
            }
        }

        private void OnTvpMphState(TvpMphState ie)
        {
            // GPRS Support data is not valid when TVP says to do "PLMN search Nopref" or "IDLE"
            if (ie.IsValid())
            {
                // Any other state value, or an invalid IE, produces no call.
                if (ie.Value == TvpMphStateValue.PlmnSearchNopref || ie.Value == TvpMphStateValue.Idle)
                {
                    CreateOutOfContext(ie.UtcTime);
                }
            }
        }

    }
}
