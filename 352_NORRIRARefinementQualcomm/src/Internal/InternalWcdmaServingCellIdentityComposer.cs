/*
 * Extends the shared WCDMA serving cell identity composer so it also takes Qualcomm UMTS NAS MM
 * characteristics messages. Each decoded message either resets the base values or adds a location
 * area code stamped with the message's UTC time.
 */
namespace NORRIRA.Refinement.Qualcomm.Internal
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Composer;

    [ComposerProducerIdentity(ProducerIdentity.QualcommAssembler)]
    [ComposerDependency(MessageIdentity.UMTS_NAS_MM_CHARACTERISTICS)]
    public class InternalWcdmaServingCellIdentityComposer : Shared.Internal.InternalWcdmaServingCellIdentityComposer
    {
        protected override IComposerTask OnActivate()
        {
            // The choice keeps the base task's handling alongside the added receive, which accepts
            // only messages matching the declared dependency identity.
            return ComposerTaskBuilder.Choice(
                                base.BaseComposerTask,
                                ComposerTaskBuilder.Receive<QualcommUmtsNasMmCharacteristics>(msg => msg.IsMessage(MessageIdentity.UMTS_NAS_MM_CHARACTERISTICS), this.OnQualcommUmtsNasMmCharacteristics));
        }

        protected override IComposer OnCreateDefault()
        {
            return new InternalWcdmaServingCellIdentityComposer();
        }

        private void OnQualcommUmtsNasMmCharacteristics(QualcommUmtsNasMmCharacteristics msg)
        {
            // A message that fails to decode is dropped and changes nothing.
            if (msg.TryDecodeMessage())
            {
                // Service type zero passes null for both values and adds no area code.
                if (msg.ServiceType == 0)
                {
                    base.UpdateValues(null, null);
                    return;
                }

                LocationAreaCode lac = new LocationAreaCode((int)msg.LAI.Lac);

                base.AddLocationAreaCode(lac, msg.UtcTime);
            }
        }
    }
}
