/*
 * Returned by IMediator.Attach: whether the feature was granted, with its name and version.
 */
namespace NORRIRA.Domain.License
{
    public interface IGrantInformation
    {
        bool Granted { get; }

        string Name { get; }

        string Version { get; }
    }
}
