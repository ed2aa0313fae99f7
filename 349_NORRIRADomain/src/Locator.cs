using System;
using System.Collections.Generic;
using System.IO;
using NORRIRA.Core;
using NORRIRA.Domain.Notification;
using NORRIRA.Module.Locator;

namespace NORRIRA.Domain
{
    /// <summary>
    /// This class locates modules in the application path.
    /// </summary>
    internal sealed class Locator : IDisposableImpl
    {
        private const string FileName = "InvalidModules.txt";

        private StreamWriter writer;
        private readonly a_2rrwhhto9_ss moduleLocator;
        private readonly object lockObject;
        private readonly IList<ModuleStatus> locatedModules;
        private INotificationBroker notificationBroker;

        /// <summary>
        /// This method searches modules in the application path and 
        /// validates them with respect to the given filter; afterwards it 
        /// extracts their root type.
        /// </summary>
        /// <param name="notificationBroker">
        /// it is notification broker to use for publishing message(s).
        /// </param>
        /// <returns>
        /// it returns a boolean to indicate whether the operation is successful.
        /// </returns>
        internal bool Initialize(INotificationBroker notificationBroker)
        {
            return true;
        }

        protected override void OnDispose(bool disposing)
        {
        }

        private static byte[] OnAuthenticate(Guid guid)
        {
            return null;
        }

        private void OnLocatedModule(string moduleName, int source, int result)
        {
        }

        private void Notify(ModuleStatus moduleStatus)
        {
        }

        private void Write(ModuleStatus moduleStatus)
        {
        }

        private void CreateFile()
        {
        }

        private void DeleteFile()
        {
        }

        private void NotifyInitial(bool authenticated)
        {
        }

        public Locator()
        {
            this.moduleLocator = new a_2rrwhhto9_ss(OnAuthenticate);
            this.lockObject = new object();
            this.locatedModules = new List<ModuleStatus>();
        }
    }
}
