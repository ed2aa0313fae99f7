using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Configuration;
using NORRIRA.DataModel;
using NORRIRA.Domain.Components;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceControl.Conditions;
using NORRIRA.ServiceControl.Properties;

namespace NORRIRA.ServiceControl.ComponentModel
{
    /// <summary>
    /// Provides label values that can be selected for activities.
    /// </summary>
    /// <remarks>This class is a singleton.</remarks>
    public sealed class ServiceProviderLabelService
    {
        private static readonly ServiceProviderLabelService OneAndOnlyInstance = new ServiceProviderLabelService();
        private ILiveLabelManager labelManager;

        private ServiceProviderLabelService()
        {
        }

        /// <summary>
        /// Gets the one and only instance of <see cref="ServiceProviderLabelService"/>.
        /// </summary>
        public static ServiceProviderLabelService Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Gets labels that can be selected for activities.
        /// </summary>
        public SelectableItemCollection<SelectableLabel> Labels
        {
            get
            {
                SelectableItemCollection<SelectableLabel> labels = new SelectableItemCollection<SelectableLabel>();

                if (this.labelManager != null)
                {
                    IEnumerable<SelectableLabel> filteredLabels = 
                        ((ILabelManager)this.labelManager).Labels.Select(lbl => new SelectableLabel(lbl));

                    labels.AddRange(filteredLabels);
                }

                return labels;
            }
        }

        /// <summary>
        /// Resolves a <see cref="ProviderCompoundIdentity"/> from a list of <see cref="Label"/> objects.
        /// </summary>
        /// <param name="labels">A <see cref="IEnumerable{T}"/> of <see cref="Label"/> objects that will be resolved.</param>
        /// <returns>A <see cref="IEnumerable{T}"/> of resolved <see cref="ProviderCompoundIdentity"/> objects.</returns>
        public IEnumerable<ProviderCompoundIdentity> GetProviderCompoundIdentities(IEnumerable<Label> labels)
        {
            Label[] arrayedLabels = labels as Label[] ?? labels.ToArray();
            // To maintain sort order
            List<ProviderCompoundIdentity> identities = new List<ProviderCompoundIdentity>(arrayedLabels.Count());

            if (this.labelManager != null)
            {
                identities.AddRange(arrayedLabels.Select(label => this.labelManager.GetProviderIdentity(label)));
            }

            return identities.ToArray();
        }

        internal void RegisterLabelManager(ILiveLabelManager instance)
        {
            this.labelManager = instance;
        }
    }
}
