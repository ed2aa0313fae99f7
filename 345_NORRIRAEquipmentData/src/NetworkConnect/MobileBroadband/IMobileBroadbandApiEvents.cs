using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Schema;
using Microsoft.Win32;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Framework;
using mbnapi;


namespace NORRIRA.Equipment.Data.NetworkConnect.MobileBroadband
{
    /// <summary>
    /// https://msdn.microsoft.com/en-us/library/windows/desktop/jj839278(v=vs.85).aspx
    /// </summary>
    internal interface IMobileBroadbandApiEvents
    {
        /// <summary>
        /// Configuration and activation of data connections.
        /// Cellular data connection activation or deactivation.
        /// HTTP connection through the IP stack.
        /// </summary>
        /// <param name="eventHandler"></param>
        void SubscribeConnectionEvents(IMbnConnectionEvents eventHandler);

        /// <summary>
        /// Each Subscribe method takes a handler implementing the matching mbnapi events interface.
        /// </summary>
        void SubscribeInterfaceManagerEvents(IMbnInterfaceManagerEvents eventHandler);

        void SubscribeInterfaceEvents(IMbnInterfaceEvents eventHandler);

        /// <summary>
        /// Radio state, the current radio configuration of the cellular interface.
        /// </summary>
        /// <param name="eventHandler"></param>
        void SubscribeRadioEvents(IMbnRadioEvents eventHandler);

        void SubscribeRegistrationEvents(IMbnRegistrationEvents eventHandler);

        void SubscribeSignalEvents(IMbnSignalEvents eventHandler);

        /// <summary>
        /// Removes every subscription made above at once; there is no unsubscribe for a single
        /// event type.
        /// </summary>
        void UnsubscribeAllEvents();
    }
}
