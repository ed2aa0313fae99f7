namespace NORRIRA.Windows.Pinpoint.Common.Models
{
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using DataModel;
    using IdentityRepository;

    /// <summary>
    /// This is an object create to represent all service provider in the system.
    /// </summary>
    [SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1601:PartialElementsMustBeDocumented", Justification = "Document it later")]
    [SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1650:ElementDocumentationMustBeSpelledCorrectly", Justification = "Document it later")]
    public class ServiceProviderDetail
    {
        #region Public Interface

        /// <summary>
        /// Returns string representing the ServiceProviderDetail object
        /// </summary>
        /// <returns>Format for service provider</returns>
        public override string ToString()
        {
            // Formats as "label - name" with the invariant culture, so the text stays the same
            // under any regional settings of the user.
            return string.Format(CultureInfo.InvariantCulture, "{0} - {1}", Label, Name);
        }

        #endregion

        #region Internal Interface

        /// <summary>
        /// Intializes a new instance of the ServiceProviderDetail class.
        /// </summary>
        /// <param name="instanceIdentity">Instance identity</param>
        /// <param name="label">service provider label</param>
        /// <param name="name">service provider name</param>
        internal ServiceProviderDetail(Identity instanceIdentity, Label label, Name name)
        {
            // The constructor is internal and every setter is private, so only this assembly
            // creates instances and the values never change after construction.
            InstanceIdentity = instanceIdentity;
            Label = label;
            Name = name;
        }

        /// <summary>
        /// Gets or sets the instance identity
        /// </summary>
        internal Identity InstanceIdentity { get; private set; }

        /// <summary>
        /// Gets or sets the service provider label
        /// </summary>
        internal Label Label { get; private set; }

        /// <summary>
        /// Gets or sets the service provider name
        /// </summary>
        internal Name Name { get; private set; }

        #endregion
    }
}
