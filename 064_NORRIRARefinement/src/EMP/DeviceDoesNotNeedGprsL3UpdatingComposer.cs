/*
 * Reacts to EMP equipment-disconnect elements and GPRS TBF reports for the inherited composer. A
 * decoded TBF report calls CreateIfChanged with its UTC time and true, and a disconnect calls
 * CreateOutOfContext with its time.
 */
namespace NORRIRA.Refinement.EMP
{
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.InformationElement;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.IdentityRepository;

    [ComposerDependency(MessageIdentity.TVP_GPRSTBFRpt)]
    [ComposerProducerIdentity(ProducerIdentity.SonyEricssonEmp)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public class DeviceDoesNotNeedGprsL3UpdatingComposer : NORRIRA.InformationElement.DeviceDoesNotNeedGprsL3UpdatingComposer
    {
        public DeviceDoesNotNeedGprsL3UpdatingComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), this.OnEquipmentDisconnect),
                ComposerTaskBuilder.Receive<TvpGprsTbfRpt>(msg => msg.IsMessage(MessageIdentity.TVP_GPRSTBFRpt), this.OnTvpGprsTbfRpt));
        }

        protected override IComposer OnCreateDefault()
        {
            return new DeviceDoesNotNeedGprsL3UpdatingComposer();
        }

        private void OnTvpGprsTbfRpt(TvpGprsTbfRpt msg)
        {
            // A report that fails to decode is dropped without any call to the base, so it neither
            // creates nor changes a value.
            if (msg.TryDecodeMessage())
            {
                this.CreateIfChanged(msg.UtcTime, true);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // No decoding is done here; only the disconnect element's time is passed on.
            this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
