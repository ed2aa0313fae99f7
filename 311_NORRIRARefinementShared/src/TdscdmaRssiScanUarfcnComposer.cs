/*
 * Composes the TD-SCDMA RSSI scan UARFCN output from TdscdmaRssiScan and EquipmentDisconnect
 * elements. OnActivate places one receive task per element type in a two-entry choice, and each
 * task checks the element's identity before calling its handler. When the equipment disconnects,
 * the output is created out of context at the time carried by the disconnect element.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// <see cref="ComposerDependencyAttribute"/> specifies the dependency to
    /// <see cref="TdscdmaRssiScan"/>
    /// <see cref="ComposerDependencyAttribute"/> specifies the dependency to
    /// <see cref="EquipmentDisconnect"/>
    /// </summary>
    [ComposerDependency(InformationElementIdentity.TdscdmaRssiScan)]
    [ComposerProducerIdentity(ProducerIdentity.Composer)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public sealed class TdscdmaRssiScanUarfcnComposer : global::NORRIRA.InformationElement.TdscdmaRssiScanUarfcnComposer
    {
        #region ComposerTask

        /// <summary>
        /// The array length of two matches the two assignments below; a slot left unassigned would
        /// reach Choice as null.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            IComposerTask[] choice = new IComposerTask[2];
            choice[0] = ComposerTaskBuilder.Receive<TdscdmaRssiScan>
                (
                    ie => ie.IsInformationElement(InformationElementIdentity.TdscdmaRssiScan),
                    OnTdscdmaRssiScan
                );

            choice[1] = ComposerTaskBuilder.Receive<EquipmentDisconnect>
                (
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    OnEquipmentDisconnect
                );

            return ComposerTaskBuilder.Choice(choice);
        }
        #endregion

        #region IComposer
        /// <summary>
        /// Returns a new instance in default state; the class holds no fields, so no state moves
        /// over.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaRssiScanUarfcnComposer();
        }
        #endregion

        #region EventHandler
        private void OnTdscdmaRssiScan(TdscdmaRssiScan ie)
        {
            
        }
        
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
        #endregion
    }
}
