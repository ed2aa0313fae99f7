/*
 * Builds downlink RLC throughput elements per radio bearer by pairing the latest downlink radio
 * bearer id element with a throughput table that a derived class supplies. BaseComposerTask routes
 * disconnects and id elements to private handlers. The id handler caches its element for
 * CreateFromDictionary, so no throughput is emitted until an in-context id has arrived.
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
    [ComposerDependency(InformationElementIdentity.WcdmaRlcRadioBearerDownlinkId)]
    public abstract class WcdmaRlcRadioBearerDownlinkThroughputComposer : NORRIRA.InformationElement.WcdmaRlcRadioBearerDownlinkThroughputComposer
    {
        //==========================================================================================
        //Base composer
        //==========================================================================================

        private WcdmaRlcRadioBearerDownlinkId latestWcdmaRlcRadioBearerDownlinkId;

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
                    ComposerTaskBuilder.Receive<WcdmaRlcRadioBearerDownlinkId>
                    (
                        ie => ie.IsInformationElement(InformationElementIdentity.WcdmaRlcRadioBearerDownlinkId),
                        OnWcdmaRlcRadioBearerDownlinkId
                    )
                );
            }
        }

        /// <summary>
        /// Does nothing unless the cached id is present and in context. Otherwise it emits one
        /// throughput per bearer number, in id order, and uses InvalidValue for any number the
        /// dictionary lacks. For example, ids [3, 5] with a dictionary holding only 5 yield
        /// [InvalidValue, throughput of 5].
        /// </summary>
        protected void CreateFromDictionary(UtcTime utcTime, IDictionary<byte, Throughput> dictionary)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.latestWcdmaRlcRadioBearerDownlinkId))
            {
                var throughputs = new List<Throughput>();

                foreach (var number in this.latestWcdmaRlcRadioBearerDownlinkId.Value)
                {
                    Throughput throughput;
                    throughputs.Add(dictionary.TryGetValue(number, out throughput) ? throughput : Throughput.InvalidValue);
                }

                // An in-context id that lists no bearers leaves the list empty, so an
                // out-of-context element is created for this time instead.
                if (throughputs.Count > 0)
                {
                    this.InternalCreate(utcTime, throughputs);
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

        private void OnWcdmaRlcRadioBearerDownlinkId(WcdmaRlcRadioBearerDownlinkId ie)
        {
            // The id is stored before the check, so an out-of-context id also stops
            // CreateFromDictionary until a fresh in-context id replaces it.
            this.latestWcdmaRlcRadioBearerDownlinkId = ie;
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
