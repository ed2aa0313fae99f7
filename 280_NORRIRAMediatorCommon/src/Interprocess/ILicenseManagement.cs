using System.ServiceModel;

namespace NORRIRA.Mediator.Common.Interprocess
{
    /// <summary>
    /// The licence service's management contract, which the mediator client opens a channel to once the
    /// authentication handshake has passed. It stands nowhere in the tree and no caller names an operation,
    /// so it is written without any (a guess); nothing passes the handshake here, so no channel is opened.
    /// </summary>
    [ServiceContract(Name = "LicenseManagement")]
    public interface ILicenseManagement
    {
    }
}
