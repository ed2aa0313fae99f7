using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// The composer class for TDSCDMA radio bearer mode in uplink direction.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.TdscdmaRlcRadioBearerId)]
    public abstract class TdscdmaRadioBearerModeUplinkComposer : NORRIRA.InformationElement.TdscdmaRadioBearerModeUplinkComposer
    {
        /// <summary>
        /// Null until the first bearer id element arrives. It is kept even when out of context;
        /// CreateFromDictionary then creates nothing.
        /// </summary>
        private TdscdmaRlcRadioBearerId latestTdscdmaRlcRadioBearerId;

        /// <summary>
        /// Gets the base composer task for TDSCDMA radio bearer mode in uplink direction.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    // When an Equipment Disconnect is received we should set this information element as "OutOfContext" 
                    // so that this information element should not show data at Equipment Disconnect moment.
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => { return ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect); },
                        OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<TdscdmaRlcRadioBearerId>(
                        ie => { return ie.IsInformationElement(InformationElementIdentity.TdscdmaRlcRadioBearerId); },
                        OnTdscdmaRlcRadioBearerId));
            }
        }

        /// <summary>
        /// Creates shared information element using the given parameters.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="dictionary">The dictionary with all keys and corresponding TDSCDMA radio bearer mode values.</param>
        protected void CreateFromDictionary(UtcTime utcTime, IReadOnlyDictionary<byte, TdscdmaRadioBearerModeValue> dictionary)
        {
            // With no in-context bearer id nothing is created at all, neither a value nor out of
            // context, so the previous state stands.
            if (latestTdscdmaRlcRadioBearerId.IsNotNullAndInContext())
            {
                Dictionary<int, TdscdmaRadioBearerModeValue> possibleValues = new Dictionary<int, TdscdmaRadioBearerModeValue>();
                // Each key of the bearer id element maps to the mode of the bearer id it holds.
                // The dictionary must contain every bearer id that can be reported, because the
                // indexer throws on a missing one.
                foreach (int key in latestTdscdmaRlcRadioBearerId.PossibleKeys)
                {
                    // Fetch value from the TDSCDMA RLC radio bearer id information element.
                    int? value = latestTdscdmaRlcRadioBearerId.ToInt32(key);
                    if (value != null)
                    {
                        // Add key and TDSCDMA radio bearer mode value to dictionary.
                        possibleValues[key] = dictionary[(byte)value.Value];
                    }
                }

                // If there is items in dictionary create shared information element.
                if (possibleValues.Count > 0)
                {
                    // The result is keyed by the bearer id element's own keys, not by the bearer
                    // id values.
                    Create(utcTime, possibleValues);
                }
                else //Create an out of context shared information element
                {
                    // No key held a bearer id, so there is no mode to show.
                    CreateOutOfContext(utcTime);
                }
            }
        }

        /// <summary>
        /// Called when an Equipment Disconnect is received.
        /// </summary>
        /// <param name="ie">The actual Equipment Disconnect ie</param>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Set time interval "Out of Context" so that this information element should not show data
            // at Equipment Disconnect moment.
            CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Called when a TDSCDMA RLC radio bearer id information element is received.
        /// </summary>
        /// <param name="ie">The actual TDSCDMA RLC radio bearer id information element.</param>
        private void OnTdscdmaRlcRadioBearerId(TdscdmaRlcRadioBearerId ie)
        {
            // Stored before the check, so CreateFromDictionary also sees an out of context element
            // and skips creation.
            latestTdscdmaRlcRadioBearerId = ie;
            if (!ie.IsNotNullAndInContext())
            {
                // An out of context bearer id marks the mode out of context straight away, without
                // waiting for CreateFromDictionary.
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }

}
