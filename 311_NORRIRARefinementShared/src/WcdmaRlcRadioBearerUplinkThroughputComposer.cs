/*
 * Builds uplink RLC throughput elements per radio bearer from the latest uplink radio bearer id
 * element and a throughput table that a derived class supplies. It also tracks the latest HSPA
 * session type for derived classes. BaseComposerTask routes three element kinds: disconnects call
 * CreateOutOfContext, id elements are cached for CreateFromDictionary, and session types overwrite
 * LatestHspaSessionType. Throughputs are only emitted once an in-context id has been cached.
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
    [ComposerDependency(InformationElementIdentity.HspaSessionType)]
    public abstract class WcdmaRlcRadioBearerUplinkThroughputComposer : NORRIRA.InformationElement.WcdmaRlcRadioBearerUplinkThroughputComposer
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
                    ),
                    ComposerTaskBuilder.Receive<HspaSessionType>
                    (
                        ie => ie.IsInformationElement(InformationElementIdentity.HspaSessionType),
                        ie => this.LatestHspaSessionType = ie
                    )
                );
            }
        }

        /// <summary>
        /// Does nothing unless the cached id is present and in context. Otherwise it emits one
        /// throughput per bearer number, in id order, and uses InvalidValue for missing keys. For
        /// example, ids [2, 6] with a dictionary holding only 2 yield [throughput of 2,
        /// InvalidValue].
        /// </summary>
        protected void CreateFromDictionary(UtcTime utcTime, IDictionary<byte, Throughput> dictionary)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.latestWcdmaRlcRadioBearerUplinkId))
            {
                var throughputs = new List<Throughput>();

                foreach (var number in this.latestWcdmaRlcRadioBearerUplinkId.Value)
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

        /// <summary>
        /// Set only by the HspaSessionType receiver in BaseComposerTask, which stores each element
        /// as received, with no validity or context check. Readers therefore see whichever element
        /// came last, and null before any arrives.
        /// </summary>
        protected HspaSessionType LatestHspaSessionType
        {
            get;
            private set;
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
            // The id is stored before the check, so an out-of-context id also stops
            // CreateFromDictionary until a fresh in-context id replaces it.
            this.latestWcdmaRlcRadioBearerUplinkId = ie;
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
