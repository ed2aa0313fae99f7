using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.Route;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Components
{
    /// <summary>
    /// Positioning between real-time "pin" and postprocessing "assignment"
    /// </summary>
    public interface IPostProcessingLabelManager : ILabelManager
    {
        /// <summary>
        /// Assigns a service provider (which has an arbitrary name) to a new label if the current label is not present.
        /// </summary>
        bool AssignLabel(IServiceProviderInformation provider);

        /// <summary>
        /// Assigns a service provider to a specified label if the label is not already assigned
        /// </summary>
        bool AssignLabel(IServiceProviderInformation provider, Label label);

        /// <summary>
        /// Assigns a service provider to a specified label. If 'force' is true, this overrides exisiting assignment if present
        /// </summary>
        bool AssignLabel(IServiceProviderInformation provider, Label label, bool force);

        /// <summary>
        /// Releases current assignment for the service provider
        /// </summary>
        void ReleaseLabel(IServiceProviderInformation provider);

        /// <summary>
        /// Gets the current assignment
        /// </summary>
        Label GetLabel(IServiceProviderInformation provider);

        /// <summary>
        /// Retrieves service provider identities assigned to a given label
        /// </summary>
        /// <param name="label"></param>
        /// <returns>A list with service provider identities</returns>
        IList<ProviderCompoundIdentity> GetProviderIdentities(Label label);
    }
}
