/*
 * Extends label management with assignment to service providers: AssignLabel has three overloads,
 * by provider alone, with a chosen label, or with a force flag; ReleaseLabel takes a provider, and
 * two lookups map a label to a provider identity and a provider to a label.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Components
{

    // Provides label management and label states management of number label states.
    public interface ILiveLabelManager : ILabelManager
    {
        bool AssignLabel(IServiceProvider provider);

        bool AssignLabel(IServiceProvider provider, Label label);

        bool AssignLabel(IServiceProvider provider, Label label, bool force);

        void ReleaseLabel(IServiceProvider provider);

        ProviderCompoundIdentity GetProviderIdentity(Label label);

        Label GetLabel(IServiceProvider provider);
    }
}
