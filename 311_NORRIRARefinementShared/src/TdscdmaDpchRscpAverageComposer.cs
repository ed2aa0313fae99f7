/*
 * Turns each per-timeslot DPCH RSCP element into a single average RSCP. BaseComposerTask chooses
 * between an EquipmentDisconnect branch and a TdscdmaTimeslotDpchRscp branch. In-context timeslot
 * lists are averaged over their valid entries in linear units and emitted at the element's UTC
 * time. Out-of-context input or a disconnect produces an out-of-context result instead.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using IE = NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.TdscdmaTimeslotDpchRscp)]
    public abstract class TdscdmaDpchRscpAverageComposer : NORRIRA.InformationElement.TdscdmaDpchRscpAverageComposer
    {
        protected TdscdmaDpchRscpAverageComposer()
        {
        }

        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<TdscdmaTimeslotDpchRscp>(ie => ie.IsInformationElement(InformationElementIdentity.TdscdmaTimeslotDpchRscp),
                        OnTdscdmaTimeslotDpchRscp));
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }

        private void OnTdscdmaTimeslotDpchRscp(TdscdmaTimeslotDpchRscp ie)
        {
            if (ie.InContext)
            {
                double sum = 0;
                int count = 0;

                // Invalid timeslots are neither summed nor counted, so they do not pull the
                // average down; values are added in linear units, not dB.
                for (int i = 0; i < ie.Value.Count; i++)
                {
                    if (ie.Value[i].IsValid)
                    {
                        sum += ie.Value[i].ToDouble(Unit.Linear).Value;
                        count += 1;
                    }
                }

                // A zero sum emits nothing, which covers an empty list or one with no valid
                // entries and keeps count nonzero for the division; e.g. valid values 2 and 4 plus
                // one invalid give 6 / 2 = 3.
                if (sum != 0.0)
                {
                    var tdscdmaDpchRscpAverage = new ReceivedSignalCodePower(sum / count, Unit.Linear);

                    if (tdscdmaDpchRscpAverage != null)
                    {
                        this.Create(ie.UtcTime, tdscdmaDpchRscpAverage);
                    }
                }
            }
            else
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
