/*
 * Turns per-antenna CPICH RSCP readings for the WCDMA active set into one combined RSCP for each
 * active-set member. For each member it reads the antenna 0 and antenna 1 values in dBm, treats a
 * missing value as invalid, and combines the two with AddLinear. The results go to Create in
 * member order. An input that is null or out of context, and any equipment disconnect, produce
 * out-of-context output instead.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency(InformationElementIdentity.WcdmaActiveSetCpichRscpPerAntenna)]
    [ComposerProducerIdentity(ProducerIdentity.Refinement)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public sealed class WcdmaActiveSetCpichRscpSumComposer : NORRIRA.InformationElement.WcdmaActiveSetCpichRscpSumComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<EquipmentDisconnect>
                (
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    OnEquipmentDisconnect
                ),
                ComposerTaskBuilder.Receive<WcdmaActiveSetCpichRscpPerAntenna>
                (
                    ie => ie.IsInformationElement(InformationElementIdentity.WcdmaActiveSetCpichRscpPerAntenna),
                    OnWcdmaActiveSetCpichRscpPerAntenna
                )
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaActiveSetCpichRscpSumComposer();
        }

        /// <summary>
        /// The descriptor is asked for member sampleIndex + 1, so index 0 reads the keys of member
        /// 1.
        /// </summary>
        private static ReceivedSignalCodePower GetRscpSumForActiveSetMember(int sampleIndex, WcdmaActiveSetCpichRscpPerAntenna ie)
        {
            int antenna0Key = WcdmaActiveSetCpichRscpPerAntennaDescriptor.Instance.GetKeyForAntenna0(sampleIndex + 1);
            double? n = ie.ToDouble(antenna0Key, Unit.Dbm);
            ReceivedSignalCodePower valueAntenna0 = n == null ? ReceivedSignalCodePower.InvalidValue : new ReceivedSignalCodePower(n.Value, Unit.Dbm);
            int antenna1Key = WcdmaActiveSetCpichRscpPerAntennaDescriptor.Instance.GetKeyForAntenna1(sampleIndex + 1);
            double? n2 = ie.ToDouble(antenna1Key, Unit.Dbm);
            ReceivedSignalCodePower valueAntenna1;

            if (n2 == null)
            {
                valueAntenna1 = ReceivedSignalCodePower.InvalidValue;
            }
            else
            {
                valueAntenna1 = new ReceivedSignalCodePower(n2.Value, Unit.Dbm);
            }

            // A member is invalid only when neither antenna has a value. If one antenna is valid,
            // the result comes from AddLinear, with the other side possibly invalid.
            return valueAntenna0.IsValid || valueAntenna1.IsValid
                ? valueAntenna0.AddLinear(true, valueAntenna1)
                : ReceivedSignalCodePower.InvalidValue;
        }

        private void OnWcdmaActiveSetCpichRscpPerAntenna(WcdmaActiveSetCpichRscpPerAntenna ie)
        {
            if (ie.IsNotNullAndInContext())
            {
                var rscpSumForActiveSetMembers = new System.Collections.Generic.List<ReceivedSignalCodePower>();

                // Every member adds one entry, even an invalid one, so list positions line up with
                // member indices. An ActiveSetCount of zero passes an empty list to Create.
                for (int sampleIndex = 0; sampleIndex < ie.ActiveSetCount; sampleIndex++)
                {
                    rscpSumForActiveSetMembers.Add(GetRscpSumForActiveSetMember(sampleIndex, ie));
                }

                // This calls Create rather than CreateIfChanged, so no change check is made here.
                Create(ie.UtcTime, rscpSumForActiveSetMembers);
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
