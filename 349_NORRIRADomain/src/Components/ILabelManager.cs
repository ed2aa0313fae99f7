/*
 * Declares label management: all labels, the available and assigned subsets, lookup by provider
 * identity, adding, removing, Save and Clear, and a LabelChanged event.
 */
using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Components
{
    public interface ILabelManager
    {
        IEnumerable<Label> Labels { get; }

        IEnumerable<Label> AvailableLabels { get; }

        IEnumerable<Label> AssignedLabels { get; }

        Label GetLabel(ProviderCompoundIdentity providerInstanceIdentity);

        bool AddLabel(Label label);

        void RemoveLabel(Label label);

        void Save();

        void Clear();

        event EventHandler<LabelChangedEventArgs> LabelChanged;
    }
}
