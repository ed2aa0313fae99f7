/*
 * Runs up to three settings upgraders in a fixed order, whatever order they arrive in: legacy,
 * then settings-model, then legacy-to-settings-model. Only the first upgrader of each of those
 * types is kept, and types absent from the array are dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.ServiceModel.SettingsUpgrade
{
    internal class AggregateSettingsUpgrader : ISettingsUpgrader
    {
        private readonly List<SettingsUpgrader> upgraders;

        public AggregateSettingsUpgrader(SettingsUpgrader[] upgraders)
        {
            this.upgraders = new List<SettingsUpgrader>();

            // Upgraders in the array that are of none of these three types are ignored.
            this.upgraders.Add(upgraders.OfType<LegacySettingsUpgrader>().FirstOrDefault());
            this.upgraders.Add(upgraders.OfType<SettingsModelSettingsUpgrader>().FirstOrDefault());
            this.upgraders.Add(upgraders.OfType<LegacyToSettingsModelSettingsUpgrader>().FirstOrDefault());

            this.upgraders.RemoveAll(u => u == null);
        }

        public void UpgradeSettings(IServiceSettingsManager manager, IEnumerable<ServiceIdentity> knownServiceIdentities, bool force = false)
        {
            try
            {
                // An upgrader that throws stops the ones after it; the exception is traced as an
                // error and not rethrown.
                this.upgraders.ForEach(u => u.UpgradeSettings(manager, knownServiceIdentities, force));
            }
            // exception is thrown if upgradeSettings does not succeed completely
            catch (System.Exception ex)
            {
                Tracer.Write(TraceCategory.UpgradeSettings, TraceEventType.Error, "Exception during settings upgrade occured: {0}", ex.ToString() );
            }
        }
    }
}
