/*
 * Turns each in-context timeslot HS-PDSCH RSCP sample into one average RSCP in decibels, taken
 * over the valid timeslot entries only. OnActivate joins two receivers in a choice. An equipment
 * disconnect, or a sample that is out of context, produces an out-of-context record at that
 * element's UTC time.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using static System.Double;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Both element kinds that OnActivate receives are declared here as dependencies.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.TdscdmaTimeslotHsPdschRscp)]
    [ComposerProducerIdentity((ProducerIdentity)65521)]
    public sealed class TdscdmaHsPdschRscpAverageComposer
    : NORRIRA.InformationElement.TdscdmaHsPdschRscpAverageComposer
    {
        public TdscdmaHsPdschRscpAverageComposer()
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
            // The class holds no fields, so a default instance starts with nothing carried over.
            return new TdscdmaHsPdschRscpAverageComposer();
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }       

        private void OnTdscdmaTimeslotHsPdschRscp(TdscdmaTimeslotHsPdschRscp ie)
        {
            if(ie.InContext)
            {
                // Invalid entries add to neither sum nor count. For example, valid -80 and -90 dB
                // plus one invalid entry give sum -170, count 2 and average -85 dB.
                var sum = 0.0;

                var count = 0;

                for(var index = 0; index < ie.Value.Count; index++)
                {
                    if(ie.Value[index].IsValid)
                    {
                        sum += ie.Value[index].ToDouble(Unit.Decibel).Value;
                        count++;
                    }
                }

                // A nonzero sum implies at least one valid entry, so the division below never
                // divides by zero. An empty or all-invalid list emits nothing for this sample.
                if(sum != 0)
                {
                    var averageRscp = new ReceivedSignalCodePower((sum / count), Unit.Decibel);

                    if (averageRscp != null)
                    {
                        // Create is called on every qualifying sample, not CreateIfChanged as in
                        // the best and worst composers.
                        Create(ie.UtcTime, averageRscp);
                    }
                }
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
