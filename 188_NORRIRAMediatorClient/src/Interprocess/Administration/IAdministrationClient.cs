/*
 * Declares the administration operations a client can request: activating short codes, syncing,
 * collecting and checking features, getting or setting the license server identity, reading the
 * licensing context, and a keyed invoke, each returning a Status of its result.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Mediator.Common;
using NORRIRA.Mediator.Common.Interprocess.DataContracts;

namespace NORRIRA.Mediator.Client.Interprocess.Administration
{
    interface IAdministrationClient
    {
        Status<bool> ActivateShortCode(IEnumerable<ShortCode> shortCodes);
        /// <summary>
        /// additionalParameters may be left out, in which case null is passed, not an empty
        /// dictionary.
        /// </summary>
        Status<bool> SynchronizeFeatures(IEnumerable<Feature> addedFeatures, IEnumerable<Feature> removedFeatures, Dictionary<int, string> additionalParameters = null);
        Status<IEnumerable<Feature>> Collect();        
        Status<IEnumerable<Feature>> QueryAvailability(IEnumerable<Feature> desiredSet);
        Status<bool> SetLicenseServerIdentity(string licenseServerIdentity);
        Status<string> GetLicenseServerIdentity();
        Status<LicensingContext> GetContext();
        Status<Tuple<int, string>> Invoke(int key, string value);
    }
}
