/*
 * Combines the DPCH RSCP values of timeslots 2 through 6 into one summary RSCP. Each dBm value is
 * converted to linear milliwatts, the powers are added, and the total is converted back to dBm. A
 * disconnect emits an out-of-context marker instead.
 */
using System;

namespace NORRIRA.Refinement.Shared
{
    [NORRIRA.Refinement.Composer.ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    [NORRIRA.Refinement.Composer.ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.TdscdmaTimeslotDpchRscp)]
    public abstract class TdscdmaTimeslotDpchRscpSummaryComposer : NORRIRA.InformationElement.TdscdmaTimeslotDpchRscpSummaryComposer
    {
        protected NORRIRA.Refinement.Composer.IComposerTask BaseComposerTask => NORRIRA.Refinement.Composer.ComposerTaskBuilder.Choice(
            NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
            NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<NORRIRA.InformationElement.TdscdmaTimeslotDpchRscp>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.TdscdmaTimeslotDpchRscp), OnTdscdmaTimeslotDpchRscp)
        );

        private void OnTdscdmaTimeslotDpchRscp(NORRIRA.InformationElement.TdscdmaTimeslotDpchRscp ie)
        {
            double cidpchrscpdbm = 0.0;
            double spUnits = 0.0;
            int itimeslotindex = 0;
            if (ie.InContext)
            {
                foreach (var drscp in ie.Value)
                {
                    // Only these five positions are summed; other positions just advance the
                    // index.
                    if (itimeslotindex >= 2 && itimeslotindex <= 6)
                    {
                        var drscpMilliwatt = drscp.ToDouble(DataModel.Unit.DBm);
                        if (drscpMilliwatt != null)
                        {
                            // 10^(dBm/10) gives milliwatts, so two timeslots at -80 dBm each add
                            // 1e-8 + 1e-8 = 2e-8 mW.
                            spUnits = spUnits + Math.Pow(10, ((double)drscpMilliwatt / 10.0));
                        }
                    }
                    itimeslotindex = itimeslotindex + 1; // prepare for next index
                }
            }
            // When no timeslot in range converts, or the element is out of context, nothing is
            // emitted at all, not even an out-of-context marker.
            if (spUnits > 0.0)
            {
                // Continuing the example, 10·log10(2e-8) is about -77 dBm, which is 3 dB above
                // each single timeslot.
                cidpchrscpdbm = Math.Log10(spUnits) * 10;
                Create(ie.UtcTime, new NORRIRA.Business.ReceivedSignalCodePower(cidpchrscpdbm, ie.DefaultUnit));
            }
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
