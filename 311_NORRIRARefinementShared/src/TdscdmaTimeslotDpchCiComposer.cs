/*
 * Pairs the latest TD-SCDMA timeslot DPCH RSCP element with the latest ISCP element and emits one
 * C/I value per timeslot, computed as RSCP minus ISCP in whole dBm. Both fields keep their element
 * between calls. Whichever of the two arrives second triggers CreateIfReady, which then clears
 * both, so each pair is used once. VendorWithCalculatedCiComposerTask listens for both inputs and
 * for disconnect, while BaseComposerTask only reacts to disconnect and never computes C/I.
 */
using System.Collections.Generic;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [Composer.ComposerDependency(IdentityRepository.InformationElementIdentity.TdscdmaTimeslotIscp)]
    [Composer.ComposerDependency(IdentityRepository.InformationElementIdentity.TdscdmaTimeslotDpchRscp)]
    [Composer.ComposerDependency(IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaTimeslotDpchCiComposer : NORRIRA.InformationElement.TdscdmaTimeslotDpchCiComposer
    {
        /// <summary>
        /// Written into a timeslot's slot whenever either input for that timeslot is missing,
        /// invalid or not convertible to dBm.
        /// </summary>
        private const int OutofRangeValue = -40;
        /// <summary>
        /// The output list always holds exactly this many entries, however long the input lists
        /// are.
        /// </summary>
        private const int HsPdschTimeslotCount = 7;
        private NORRIRA.InformationElement.TdscdmaTimeslotDpchRscp dpchRscp;
        private NORRIRA.InformationElement.TdscdmaTimeslotIscp iscp;

        protected Composer.IComposerTask VendorWithCalculatedCiComposerTask =>
        Composer.ComposerTaskBuilder.Choice(
            Composer.ComposerTaskBuilder.Receive<NORRIRA.InformationElement.TdscdmaTimeslotDpchRscp>(ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.TdscdmaTimeslotDpchRscp), OnTdscdmaTimeslotDpchRscp),
            Composer.ComposerTaskBuilder.Receive<NORRIRA.InformationElement.TdscdmaTimeslotIscp>(ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.TdscdmaTimeslotIscp), OnTdscdmaTimeslotIscp),
            Composer.ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
                );

        protected Composer.IComposerTask BaseComposerTask => Composer.ComposerTaskBuilder.Choice(
            Composer.ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
                );

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            // Clearing both fields stops an element received before the disconnect from pairing
            // with one received after it.
            iscp = null;
            dpchRscp = null;
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnTdscdmaTimeslotDpchRscp(NORRIRA.InformationElement.TdscdmaTimeslotDpchRscp ie)
        {
            dpchRscp = ie;
            CreateIfReady();
        }

        private void OnTdscdmaTimeslotIscp(NORRIRA.InformationElement.TdscdmaTimeslotIscp ie)
        {
            iscp = ie;
            CreateIfReady();
        }

        private void CreateIfReady()
        {
            // While only one of the two elements has arrived, nothing is emitted and the stored
            // element waits for its partner.
            if (dpchRscp != null && iscp != null)
            {
                // If either element is out of context, the whole output is marked out of context,
                // stamped with the ISCP time.
                if (dpchRscp.InContext && iscp.InContext)
                {
                    List<int> timeslotCiValues = new List<int>();
                    for (int i = 0; i < HsPdschTimeslotCount; i++)
                    {
                        int? dpchRscpdbm = null, iscpdbm = null;
                        // A timeslot past the end of either list leaves both values null and gets
                        // the fallback value, so RSCP with 5 entries and ISCP with 7 gives -40 for
                        // timeslots 5 and 6.
                        if (dpchRscp.Value.Count > i && iscp.Value.Count > i)
                        {
                            if (!dpchRscp.Value[i].IsValid)
                            {
                                dpchRscpdbm = null;
                            }
                            else
                            {
                                var dpchRscpDBmValue = dpchRscp.Value[i].ToDouble(DataModel.Unit.DBm);
                                // The cast truncates toward zero, so -85.7 dBm becomes -85.
                                dpchRscpdbm = dpchRscpDBmValue != null ? (int)dpchRscpDBmValue : default(int?);
                            }

                            if (!iscp.Value[i].IsValid)
                            {
                                iscpdbm = null;
                            }
                            else
                            {
                                var iscpDBmValue = iscp.Value[i].ToDouble(DataModel.Unit.DBm);
                                iscpdbm = iscpDBmValue != null ? (int)iscpDBmValue : default(int?);
                            }
                        }

                        if (!dpchRscpdbm.HasValue)
                        {
                            timeslotCiValues.Add(OutofRangeValue);
                            continue;
                        }

                        if (!iscpdbm.HasValue)
                        {
                            timeslotCiValues.Add(OutofRangeValue);
                            continue;
                        }
                        // For example, an RSCP of -80 dBm and an ISCP of -92 dBm give a C/I of 12.
                        timeslotCiValues.Add(dpchRscpdbm.Value - iscpdbm.Value);
                    }
                    // The timestamp always comes from the ISCP element, whichever of the two
                    // arrived last.
                    Create(iscp.UtcTime, timeslotCiValues);
                }
                else
                {
                    CreateOutOfContext(iscp.UtcTime);
                }
                // Both fields are cleared whether or not the pair was in context, so the next
                // output needs fresh values of both.
                iscp = null;
                dpchRscp = null;
            }
        }
    }
}
