using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Components
{
    /// <summary>
    /// This class forms the base class of describing label change event arguments.
    /// </summary>
    /// <seealso cref="T:System.EventArgs" />
    [SuppressMessage(Constants.MicrosoftDesignRules, "CA1036:OverrideMethodsOnComparableTypes", Justification = "This class is a general base class, which binds it to the use case, but not its concrete semantics.")]
    public class LabelChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LabelChangedEventArgs" /> class with some common properties.
        /// </summary>
        /// <param name="manager">The manager of the label change.</param>
        /// <param name="providerInstanceIdentity">The provider instance identity.</param>
        public LabelChangedEventArgs(ILabelManager manager, ProviderCompoundIdentity providerInstanceIdentity)
        {
            this.manager = manager;
            Identity = providerInstanceIdentity;
        }

        /// <summary>
        /// Gets the provider instance identity.
        /// </summary>
        /// <value>The provider instance identity.</value>
        public ProviderCompoundIdentity Identity
        {
            get
            {
                return identity;
            }

            private set
            {
                identity = value;
            }
        }
        private readonly ILabelManager manager;

        public Label NewLabel
        {
            get
            {
                return manager.GetLabel(Identity);
            }
        }
        private ProviderCompoundIdentity identity;
    }
}
