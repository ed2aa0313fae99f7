/*
 * Picks the strongest per-timeslot DPCH RSCP. BaseComposerTask routes EquipmentDisconnect and
 * TdscdmaTimeslotDpchRscp elements to separate handlers. For an in-context timeslot list, the
 * largest valid linear value is emitted at the element's UTC time. Out-of-context input or a
 * disconnect yields an out-of-context result.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.TdscdmaTimeslotDpchRscp)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaDpchRscpBestComposer : NORRIRA.InformationElement.TdscdmaDpchRscpBestComposer
    {
        protected TdscdmaDpchRscpBestComposer()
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
                // sum holds the largest linear value found so far; 0.0 means none has been taken
                // yet.
                var sum = 0.0;

                for (var i = 0; i < ie.Value.Count; i++)
                {
                    // The sum == 0.0 test means the first valid entry is always taken, after which
                    // only a strictly larger value replaces it; e.g. 3, 7, 5 keeps 3, then 7, then
                    // stays at 7.
                    if (ie.Value.Count > i && ie.Value[i].IsValid && (sum == 0.0 || ie.Value[i].ToDouble(Unit.Linear) > sum))
                    {
                        sum = ie.Value[i].ToDouble(Unit.Linear).Value;
                    }
                }

                // If there is no valid entry, or the best value is zero, nothing is emitted for
                // this element.
                if (sum != 0.0)
                {
                    var tdscdmaDpchRscpBest = new ReceivedSignalCodePower(sum, Unit.Linear);

                    if (tdscdmaDpchRscpBest != null)
                    {
                        this.Create(ie.UtcTime, tdscdmaDpchRscpBest);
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
