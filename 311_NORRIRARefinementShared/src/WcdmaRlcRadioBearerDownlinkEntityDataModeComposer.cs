/*
 * Maps the latest downlink radio bearer id list to one radio bearer mode per bearer id, using a
 * byte-keyed dictionary supplied by a subclass. BaseComposerTask dispatches disconnect and
 * bearer-id elements to their handlers. The bearer-id handler stores the element that
 * CreateIfChangedFromDictionary reads. A disconnect or an out-of-context id gives an immediate
 * out-of-context result, while modes are emitted only when a subclass calls
 * CreateIfChangedFromDictionary with an in-context id stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.InformationElement;
using UtcTime = NORRIRA.DataModel.UtcTime;
using InformationElementIdentity = NORRIRA.IdentityRepository.InformationElementIdentity;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Refinements that uses the both IE WcdmaRlcRadioBearerDownlinkEntityDataMode and WcdmaRlcRadioBearerDownlinkId to compose a new WcdmaRlcRadioBearerDownlinkEntityDataMode
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.WcdmaRlcRadioBearerDownlinkId)]
    public abstract class WcdmaRlcRadioBearerDownlinkEntityDataModeComposer : NORRIRA.InformationElement.WcdmaRlcRadioBearerDownlinkEntityDataModeComposer
    {
        /// <summary>
        /// Latest bearer id element; null before the first arrives, replaced by each new one and
        /// not cleared on disconnect.
        /// </summary>
        WcdmaRlcRadioBearerDownlinkId latestWcdmaRlcRadioBearerDownlinkId;

        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(new IComposerTask[] {ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                                                                       ComposerTaskBuilder.Receive<NORRIRA.InformationElement.WcdmaRlcRadioBearerDownlinkId>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaRlcRadioBearerDownlinkId), OnWcdmaRlcRadioBearerDownlinkId)});
            }
        }

        protected void CreateIfChangedFromDictionary(UtcTime utcTime, IDictionary<byte, WcdmaRlcRadioBearerMode> dictionary)
        {
            // With no stored id, or an out-of-context one, nothing is emitted.
            if (latestWcdmaRlcRadioBearerDownlinkId != null && latestWcdmaRlcRadioBearerDownlinkId.InContext)
            {
                List<WcdmaRlcRadioBearerMode> wcdmaRlcRadioBearerModeList = new List<WcdmaRlcRadioBearerMode>();
                foreach (byte value in latestWcdmaRlcRadioBearerDownlinkId.Value)
                {
                    WcdmaRlcRadioBearerMode wcdmaRlcRadioBearerMode;
                    // Unknown bearer ids map to WcdmaRlcRadioBearerMode.None. Example: ids [1, 3]
                    // with only key 1 give [mode for 1, None].
                    wcdmaRlcRadioBearerModeList.Add(dictionary.TryGetValue(value, out wcdmaRlcRadioBearerMode) ? wcdmaRlcRadioBearerMode : WcdmaRlcRadioBearerMode.None);
                }
                // An in-context id with no bearers is reported as out of context.
                if (wcdmaRlcRadioBearerModeList.Count <= 0)
                {
                    CreateOutOfContext(utcTime);
                }
                else
                {
                    // The list is passed as it is, without a read-only wrapper.
                    InternalCreateIfChanged(utcTime, wcdmaRlcRadioBearerModeList);
                }
            }
        }

        void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        void OnWcdmaRlcRadioBearerDownlinkId(NORRIRA.InformationElement.WcdmaRlcRadioBearerDownlinkId ie)
        {
            // Stored before the context check so that later dictionary calls skip while the id is
            // out of context.
            latestWcdmaRlcRadioBearerDownlinkId = ie;
            if (!ie.IsNotNullAndInContext())
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
