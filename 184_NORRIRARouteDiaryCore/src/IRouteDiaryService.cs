using System.ServiceModel;
using NORRIRA.RouteDiary.Core.Contracts;

namespace NORRIRA.RouteDiary.Core
{
    /// <summary>
    /// Service contract for route diary services.
    /// </summary>
    [ServiceContract(CallbackContract = typeof(IRouteDiaryServiceCallback))]
    public interface IRouteDiaryService
    {
        /// <summary>
        /// Registers this instance.
        /// </summary>
        [OperationContract]
        void Register();
    }

    /// <summary>
    /// Callback contract for route diary services.
    /// </summary>
    public interface IRouteDiaryServiceCallback
    {
        /// <summary>
        /// Called when service sends an update.
        /// </summary>
        /// <param name="payload">The payload.</param>
        [OperationContract]
        void OnUpdate(UpdatePayload payload);
    }
}
