/*
 * Builds uplink RLC entity data mode elements per radio bearer by pairing the latest uplink radio
 * bearer id element with a mode table that a derived class supplies. BaseComposerTask routes
 * disconnects and id elements to private handlers. The id handler caches its element for
 * CreateIfChangedFromDictionary, so no modes are emitted before an in-context id arrives.
 * Disconnects and out-of-context ids both call CreateOutOfContext.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using InformationElementIdentity = NORRIRA.IdentityRepository.InformationElementIdentity;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.WcdmaRlcRadioBearerUplinkId)]
    public abstract class WcdmaRlcRadioBearerUplinkEntityDataModeComposer : NORRIRA.InformationElement.WcdmaRlcRadioBearerUplinkEntityDataModeComposer
    {
        //==========================================================================================
        //Base composer
        //==========================================================================================

        private WcdmaRlcRadioBearerUplinkId latestWcdmaRlcRadioBearerUplinkId;

        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>
                    (
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect
                    ),
                    ComposerTaskBuilder.Receive<WcdmaRlcRadioBearerUplinkId>
                    (
                        ie => ie.IsInformationElement(InformationElementIdentity.WcdmaRlcRadioBearerUplinkId),
                        OnWcdmaRlcRadioBearerUplinkId
                    )
                );
            }
        }

        /// <summary>
        /// Skips entirely unless the cached id is present and in context. Otherwise it builds one
        /// mode per listed bearer, in id order, with InvalidValue for absent keys. For example, ids
        /// [1, 2, 4] with a dictionary holding 1 and 4 give [mode of 1, InvalidValue, mode of 4].
        /// The list then goes to InternalCreateIfChanged rather than InternalCreate.
        /// </summary>
        protected void CreateIfChangedFromDictionary(UtcTime utcTime, IDictionary<byte, WcdmaRlcRadioBearerMode> dictionary)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.latestWcdmaRlcRadioBearerUplinkId))
            {
                var modes = new List<WcdmaRlcRadioBearerMode>();

                foreach (var number in this.latestWcdmaRlcRadioBearerUplinkId.Value)
                {
                    WcdmaRlcRadioBearerMode mode;
                    modes.Add(dictionary.TryGetValue(number, out mode) ? mode : WcdmaRlcRadioBearerMode.InvalidValue);
                }

                // Zero listed bearers leaves nothing to report, so an out-of-context element is
                // created for this time instead.
                if (modes.Count > 0)
                {
                    this.InternalCreateIfChanged(utcTime, modes);
                }
                else
                {
                    this.CreateOutOfContext(utcTime);
                }
            }
        }

        //==========================================================================================
        //Supporting methods
        //==========================================================================================

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }

        private void OnWcdmaRlcRadioBearerUplinkId(WcdmaRlcRadioBearerUplinkId ie)
        {
            // The id is cached before the context check, so an out-of-context id also blocks
            // CreateIfChangedFromDictionary until an in-context one replaces it.
            this.latestWcdmaRlcRadioBearerUplinkId = ie;
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
