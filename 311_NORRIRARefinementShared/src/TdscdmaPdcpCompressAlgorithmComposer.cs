/*
 * Gives TD-SCDMA PDCP compression algorithm composers a base task that only watches equipment
 * disconnects. Each disconnect marks the feature out of context at its UTC time. Producing actual
 * values is left to the inherited composer and to derived classes.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Domain;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Calculator for feature TdscdmaPdcpCompressAlgorithm.
    /// </summary>
    [ComposerDependency(IdentityRepository.InformationElementIdentity.EquipmentDisconnectInformationElement)]
    public abstract class TdscdmaPdcpCompressAlgorithmComposer : NORRIRA.InformationElement.TdscdmaPdcpCompressAlgorithmComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // The choice has a single receiver, so this task handles no input other than a
                // disconnect.
                return ComposerTaskBuilder.Choice(  
                    ComposerTaskBuilder.Receive(
                        (IIdentifiable ie) => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EquipmentDisconnectInformationElement),
                        (EquipmentDisconnect ie) => OnEquipmentDisconnect(ie)));
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
