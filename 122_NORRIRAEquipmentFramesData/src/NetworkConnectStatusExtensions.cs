using System.Collections.Generic;
using NORRIRA.Equipment.Frames.Data.Properties;

namespace NORRIRA.Equipment.Frames.Data
{
    /// <summary>
    /// Additional methods for the <see cref="NetworkConnectStatus"/> type.
    /// </summary>
    public static class NetworkConnectStatusExtensions
    {
        #region Fields

        /// <summary>
        /// Gets the names of the NetworkConnectStatus states.
        /// </summary>
        private static Dictionary<NetworkConnectStatus, string> Names;
        #endregion

        #region Constructors

        static NetworkConnectStatusExtensions()
        {
            Names = new Dictionary<NetworkConnectStatus, string>
            {
                { NetworkConnectStatus.None, Resources.NetworkConnectionNone },
                { NetworkConnectStatus.Failed, "Failed" },
                { NetworkConnectStatus.Connected, "Connected" },
                { NetworkConnectStatus.AlreadyConnected, "Already connected" }
            };
        }
        #endregion

        #region Methods

        /// <summary>
        /// Gets the NetworkConnectStatus' name.
        /// </summary>
        /// <param name="status">Current connection status</param>
        /// <returns>The NetworkConnectStatus' name.</returns>
        public static string Name(this NetworkConnectStatus status)
        {
            string name;
            if (!Names.TryGetValue(status, out name))
            {
                name = Resources.NetworkConnectionNone;
            }

            return name;
        }
        #endregion
    }
}
