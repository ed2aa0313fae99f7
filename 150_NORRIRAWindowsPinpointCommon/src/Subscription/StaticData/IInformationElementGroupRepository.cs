using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using System.Windows.Media;

namespace NORRIRA.Windows.Pinpoint.Common.Subscription.StaticData
{
    using InformationElement = NORRIRA.Domain.Refinement.InformationElement;

    /// <summary>
    /// Provides static information about logically grouped information elements.
    /// </summary>
    public interface IInformationElementGroupRepository
    {
        /// <summary>
        /// Gets the color for a given information element using
        /// the defind color range rule sets for this element.
        /// </summary>
        Color GetColor(InformationElementIdentity identity, double value);

        /// <summary>
        /// Gets the value of a given information element. Will return null if the value
        /// could not be determined for some reason.
        /// </summary>
        double? GetValue(InformationElement ie);

        /// <summary>
        /// Returns the <see cref="InformationElementLogicalGroup"/> that the given identity
        /// belongs to.
        /// </summary>
        InformationElementLogicalGroup GetLogicalGroup(InformationElementIdentity identity);
    }
}
