/*
 * Reduces each in-context timeslot HS-PDSCH RSCP sample to its largest entry and publishes it
 * through CreateIfChanged. Equipment disconnects and out-of-context samples produce an
 * out-of-context record at the element's time. OnActivate registers the two receivers as one
 * choice.
 */
using System;
using System.Linq;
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
    public sealed class TdscdmaHsPdschRscpBestComposer
    : NORRIRA.InformationElement.TdscdmaHsPdschRscpBestComposer
    {
        public TdscdmaHsPdschRscpBestComposer()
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
            return new TdscdmaHsPdschRscpBestComposer();
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }       

        private void OnTdscdmaTimeslotHsPdschRscp(TdscdmaTimeslotHsPdschRscp ie)
        {
            if(ie.InContext)
            {
                // Max is never called on an empty list, so a sample without entries emits nothing.
                if(ie.Value.Any())
                {
                    // Entries are not filtered by IsValid here, unlike the average and worst
                    // composers, so Max compares every entry using the type's own ordering.
                    var maxValue = ie.Value.Max();

                    // The RSCP value itself is passed on, with no conversion to decibels.
                    CreateIfChanged(ie.UtcTime, maxValue);
                }
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
