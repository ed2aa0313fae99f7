/*
 * Reduces each in-context timeslot HS-PDSCH RSCP sample to its lowest valid entry and publishes it
 * through CreateIfChanged. Equipment disconnects and out-of-context samples produce an
 * out-of-context record at the element's time instead.
 */
using System;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using static System.Double;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.TdscdmaTimeslotHsPdschRscp)]
    [ComposerProducerIdentity((ProducerIdentity)65521)]
    public sealed class TdscdmaHsPdschRscpWorstComposer
    : NORRIRA.InformationElement.TdscdmaHsPdschRscpWorstComposer
    {
        public TdscdmaHsPdschRscpWorstComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),                    
                    OnEquipmentDisconnect),
                ComposerTaskBuilder.Receive<TdscdmaTimeslotHsPdschRscp>(
                    ie => ie.IsInformationElement(InformationElementIdentity.TdscdmaTimeslotHsPdschRscp),
                    OnTdscdmaTimeslotHsPdschRscp));
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaHsPdschRscpWorstComposer();
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }       

        private void OnTdscdmaTimeslotHsPdschRscp(TdscdmaTimeslotHsPdschRscp ie)
        {
            if(ie.InContext)
            {
                // MaxValue is the starting point, so any valid entry below it replaces it. It also
                // serves as the marker for finding no entry.
                var worstValue = ReceivedSignalCodePower.MaxValue;

                for (int count = 0; count < ie.Value.Count; ++count)
                {
                    ReceivedSignalCodePower rscp = ie.Value[count];

                    // Invalid entries, and entries not strictly below the current worst, are
                    // skipped. For example, -70, invalid, -95, -80 leaves -95.
                    if (!rscp.IsValid || !(rscp < worstValue))
                        continue;

                    worstValue = rscp;
                }

                // An empty or all-invalid list leaves the starting value in place and so emits
                // nothing. A valid entry exactly equal to MaxValue is also never emitted.
                if(worstValue.IsValid && worstValue != ReceivedSignalCodePower.MaxValue)
                {
                    CreateIfChanged(ie.UtcTime, worstValue);
                }
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
