/*
 * Composes the TD-SCDMA scanned best output from TdscdmaPilotScan and EquipmentDisconnect
 * elements, unlike the RSSI composers, which take TdscdmaRssiScan. OnActivate gathers one receive
 * task per element type, each with a predicate on the element's identity, and hands them to
 * ComposerTaskBuilder.Choice. A disconnect yields an out-of-context output stamped with the
 * disconnect element's UtcTime.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// <see cref="ComposerDependencyAttribute"/> specifies the dependency to
    /// <see cref="TdscdmaPilotScan"/>
    /// <see cref="ComposerDependencyAttribute"/> specifies the dependency to
    /// <see cref="EquipmentDisconnect"/>
    /// </summary>
    [ComposerDependency(InformationElementIdentity.TdscdmaPilotScan)]
    [ComposerProducerIdentity(ProducerIdentity.Composer)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public sealed class TdscdmaScannedBestComposer : global::NORRIRA.InformationElement.TdscdmaScannedBestComposer
    {
        #region ComposerTask

        protected override IComposerTask OnActivate()
        {
            // The array is sized by its initializer, so the two entries are exactly the pilot scan
            // receive followed by the disconnect receive.
            IComposerTask[] parallel =
            { 
                ComposerTaskBuilder.Receive<TdscdmaPilotScan>
                (
                    ie => ie.IsInformationElement(InformationElementIdentity.TdscdmaPilotScan),
                    OnTdscdmaPilotScan
                ),

                ComposerTaskBuilder.Receive<EquipmentDisconnect>
                (
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    OnEquipmentDisconnect
                )
            };

            return ComposerTaskBuilder.Choice(parallel);
        }

        #endregion

        #region IComposer
        /// <summary>
        /// Returns a new instance in default state; with no fields, nothing is taken from the
        /// current object.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaScannedBestComposer();
        }
        #endregion

        #region EventHandler
        private void OnTdscdmaPilotScan(TdscdmaPilotScan ie)
        {
            
        }
        
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
        #endregion
    }
    
}
