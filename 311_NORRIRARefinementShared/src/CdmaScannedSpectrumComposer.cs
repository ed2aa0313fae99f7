/*
 * Abstract base for scanned-spectrum composers. It supplies a reusable task that reacts to
 * equipment-disconnect events whose identity is TdscdmaSyncUplinkId. On such an event it marks
 * both the frequency and RSSI outputs out of context at the event time. Derived classes can fold
 * BaseComposerTask into their own tasks.
 */
using NORRIRA.DataModel;

using NORRIRA.IdentityRepository;

using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentities.TdscdmaSyncUplinkId)]
    [ComposerDependency(MessageIdentities.CdmaScannedSpectrum)]
    public abstract class CdmaScannedSpectrumComposer : NORRIRA.InformationElement.CdmaScannedSpectrumComposer
    {
        /// <summary>
        /// Each read builds a fresh Choice that holds a single receive step.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.
                           Choice(ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentities.TdscdmaSyncUplinkId), OnEquipmentDisconnect));
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Frequency is marked before RSSI, and both use the same timestamp.
            CreateFrequencyOutOfContext(utcTime);
            CreateRssiOutOfContext(utcTime);
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
