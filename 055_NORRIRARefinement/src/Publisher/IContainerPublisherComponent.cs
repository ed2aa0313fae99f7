/*
 * Contract for a publisher component that is set up from PublisherSettingsBase.
 */
using System.Windows;

namespace NORRIRA.Refinement.Publisher
{
    public interface IContainerPublisherComponent
    {
        void Configure(PublisherSettingsBase settings);
    }
}
