using System;
using System.Threading.Tasks;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.FleetManager
{
    /// <summary>
    /// Classes in the AgentExecuterManager should implement this interface to 
    /// Communicate with a fmagent service.
    /// </summary>
    public interface IFmAgentExecuter
    {
        /// <summary>
        /// InstanceIdentity for the client.
        /// </summary>
        Identity InstanceIdentity { get; }

        /// <summary>
        /// Identity of the configured schedule. ConfigureClient comes first, and the async methods
        /// then act on that schedule, reporting success as a bool. ConfigureClient defaults to a
        /// one-off schedule, no proxy, port 0 and three retries. A null retryInterval or
        /// pollInterval leaves the interval to the executer, documented as one second for polling.
        /// With a progress callback, status polling calls it every interval instead of only waiting
        /// for completion.
        /// </summary>
        Identity ScheduleIdentity { get; }

        /// <summary>
        /// Configures a client of fmagent, that is used to talk 
        /// to the target after configuring.
        /// </summary>
        /// <param name="ipAddress">The target ipaddress</param>
        /// <param name="scheduleName">The schedulename</param>
        /// <param name="recurring">Should a recurring schedule be used</param>
        /// <param name="useProxy">Use a proxy for the client? Doesn't work</param>
        /// <param name="proxyAddress">The proxy address ("http://ip:port")</param>
        /// <param name="proxyPort">The proxy port</param>
        /// <param name="retryCount">How many times Should the client retry the connection to the device</param>
        /// <param name="retryInterval">Time(s) between the retrys</param>
        void ConfigureClient(
            System.Net.IPAddress ipAddress,
            string scheduleName,
            bool recurring = false,
            bool useProxy = false,
            Uri proxyAddress = null,
            int proxyPort = 0,
            int retryCount = 3,
            TimeSpan? retryInterval = null);
        /// <summary>
        /// Tries to start the schedule.
        /// </summary>
        /// <returns>true on success, false otherwise</returns>
        Task<bool> StartScheduleAsync();

        /// <summary>
        /// Tries to stop the schedule.
        /// </summary>
        /// <returns>true on success, false otherwise</returns>
        Task<bool> StopScheduleAsync();

        /// <summary>
        /// Gets the current status of the schedule. If progressUpdate is not null, it's a 
        /// asynchronousfunction, and is continously called (with a pollInterval.
        /// if progressUpdate is null, the executer waits for completeion
        /// and returns the status.
        /// </summary>
        /// <param name="progressUpdate">Callback to call every interval</param>
        /// <param name="pollInterval">Time between polls, default 1 second</param>
        /// <returns>True if the exceution was complete, with no failures</returns>
        Task<bool> GetScheduleStatusAsync(Action progressUpdate = null, TimeSpan? pollInterval = default(TimeSpan?));
    }
}
