/*
 * Maps the most recent TD-SCDMA RLC radio bearer ids to downlink radio bearer mode values.
 * BaseComposerTask stores each received bearer-id element and handles disconnects. Subclasses then
 * call CreateFromDictionary with a lookup table from bearer id to mode. That method translates
 * each id held in the stored element into a mode per key and emits the result. A bearer-id element
 * must have been received before CreateFromDictionary can emit anything.
 */
using System.Collections.Generic;

using NORRIRA.Domain;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Utility;


namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.TdscdmaRlcRadioBearerId)]
    public abstract class TdscdmaRadioBearerModeDownlinkComposer : NORRIRA.InformationElement.TdscdmaRadioBearerModeDownlinkComposer
    {
        /// <summary>
        /// Replaced by every TdscdmaRlcRadioBearerId element, including out-of-context ones, and
        /// read by CreateFromDictionary.
        /// </summary>
        TdscdmaRlcRadioBearerId latestTdscdmaRlcRadioBearerId;
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder
                    .Receive<EquipmentDisconnect>
                    (
                        (ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect)),
                        OnEquipmentDisconnect
                    ),
                    ComposerTaskBuilder
                    .Receive<TdscdmaRlcRadioBearerId>
                    (
                        (ie => ie.IsInformationElement(InformationElementIdentity.TdscdmaRlcRadioBearerId)),
                        OnTdscdmaRlcRadioBearerId
                    )
                 );
            }
        }

        protected void CreateFromDictionary(UtcTime utcTime, IReadOnlyDictionary<byte, TdscdmaRadioBearerModeValue> dictionary)
        {
            // When no in-context bearer-id element is stored, the method returns without creating
            // any output, not even an out-of-context one.
            if (latestTdscdmaRlcRadioBearerId.IsNotNullAndInContext())
            {
                Dictionary<int, TdscdmaRadioBearerModeValue> valueDictionary = new Dictionary<int, TdscdmaRadioBearerModeValue>();

                // Example: suppose key 0 gives bearer id 5 and key 1 gives no value. The result is
                // {0: dictionary[5]}, which is created. If every key gives no value, the output is
                // made out of context instead.
                foreach (int key in latestTdscdmaRlcRadioBearerId.PossibleKeys)
                {
                    int? value = latestTdscdmaRlcRadioBearerId.ToInt32(key, Unit.None);

                    if (value.HasValue)
                    {
                        // The caller's dictionary must hold an entry for every bearer id reported;
                        // otherwise the indexer throws KeyNotFoundException.
                        valueDictionary[key] = dictionary[(byte)value.Value];
                    }
                }

                if (valueDictionary.Count > 0)
                {
                    Create(utcTime, valueDictionary);
                }
                else
                {
                    CreateOutOfContext(utcTime);
                }
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnTdscdmaRlcRadioBearerId(TdscdmaRlcRadioBearerId ie)
        {
            // Stored before the context check, so a later CreateFromDictionary sees an
            // out-of-context element and emits nothing.
            latestTdscdmaRlcRadioBearerId = ie;
            if (!ie.IsNotNullAndInContext())
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
