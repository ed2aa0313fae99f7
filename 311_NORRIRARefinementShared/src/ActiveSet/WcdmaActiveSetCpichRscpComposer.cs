/*
 * Turns each per-antenna CPICH RSCP element into one RSCP value per active set member, keeping the
 * stronger of the two antenna readings for each member. The task set up on activation waits for
 * either the per-antenna element or an equipment disconnect. The per-antenna element yields a list
 * of per-member values stamped with that element's time. A disconnect yields an out-of-context
 * result at its time.
 */
using System.Collections.Generic;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared.ActiveSet
{
    [ComposerProducerIdentity(ProducerIdentity.WcdmaActiveSetCpichRscpComposer)]
    [ComposerDependency(InformationElementIdentity.WcdmaActiveSetCpichRscpPerAntenna)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public sealed class WcdmaActiveSetCpichRscpComposer : NORRIRA.InformationElement.WcdmaActiveSetCpichRscpComposer
    {
        /// <summary>
        /// Each activation builds a choice between two receive steps, so whichever of the two
        /// elements arrives is routed to its own handler.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return
                ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaActiveSetCpichRscpPerAntenna), 
                    new ComposerHandler<WcdmaActiveSetCpichRscpPerAntenna>(OnWcdmaActiveSetCpichRscpPerAntenna)),
                    ComposerTaskBuilder.Receive(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), 
                    new ComposerHandler<EquipmentDisconnect>(OnEquipmentDisconnect)));
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaActiveSetCpichRscpComposer();
        }

        /// <summary>
        /// Reads the two antenna readings for one member and returns the larger one; on a tie the
        /// second reading is returned, which is the same number. For example, readings of -80 and
        /// -85 give -80.
        /// </summary>
        static ReceivedSignalCodePower GetStrongestRscpForActiveSetMember(int sampleIndex, WcdmaActiveSetCpichRscpPerAntenna ie)
        {
            // The member coordinate is the sample index plus one, so member 0 is read at
            // coordinate 1; the second coordinate, 0 or 1, picks the antenna.
            int antenna1Key = WcdmaActiveSetCpichRscpPerAntennaDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(sampleIndex + 1, 0);
            int antenna2Key = WcdmaActiveSetCpichRscpPerAntennaDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(sampleIndex + 1, 1);
            double? antenna1 = ie.ToDouble(antenna1Key, Unit.WcdmaCpichRscp);
            double? antenna2 = ie.ToDouble(antenna2Key, Unit.WcdmaCpichRscp);
            if (antenna1 != null && antenna2 != null)
            {
                if (antenna1.Value > antenna2.Value)
                {
                    return new ReceivedSignalCodePower(antenna1.Value, Unit.WcdmaCpichRscp);
                }
                else
                {
                    return new ReceivedSignalCodePower(antenna2.Value, Unit.WcdmaCpichRscp);
                }
            }
            else if (antenna1 != null)
            {
                return new ReceivedSignalCodePower(antenna1.Value, Unit.WcdmaCpichRscp);
            }
            else if (antenna2 != null)
            {
                return new ReceivedSignalCodePower(antenna2.Value, Unit.WcdmaCpichRscp);
            }
            // With neither antenna readable, the member still gets an entry holding the invalid
            // value, so list positions keep matching active set positions.
            return ReceivedSignalCodePower.InvalidValue;
        }

        void OnWcdmaActiveSetCpichRscpPerAntenna(WcdmaActiveSetCpichRscpPerAntenna ie)
        {
            if (ie != null && ie.InContext)
            {
                List<ReceivedSignalCodePower> values = new List<ReceivedSignalCodePower>();

                // One value is added for each member counted by ActiveSetCount, in active set
                // order.
                for (int i = 0; i < ie.ActiveSetCount; i++)
                {
                    values.Add(GetStrongestRscpForActiveSetMember(i, ie));
                }

                this.Create(ie.UtcTime, values);
            }
            else
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }

        void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
