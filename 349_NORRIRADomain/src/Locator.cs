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
            this.notificationBroker = notificationBroker;
            DeleteFile();
            bool authenticated = moduleLocator.Locate(AppDomain.CurrentDomain.BaseDirectory, ModuleFilter, OnLocatedModule);
            NotifyInitial(authenticated);
            return true;
        }

        /// <summary>
        /// The locator's verdict on the modules it found (0: every module authenticated, 1: not every one), which the
        /// domain publishes once it has resolved what the modules registered.
        /// </summary>
        internal int Cause { get; private set; }

        private const string ModuleFilter = "*.dll";

        /// <summary>
        /// The root types of the located modules, in the order they were found.
        /// </summary>
        internal IEnumerable<Type> RootTypes
        {
            get { return moduleLocator.RootTypes; }
        }

        /// <summary>
        /// The status of every assembly looked at.
        /// </summary>
        internal IEnumerable<ModuleStatus> LocatedModules
        {
            get
            {
                lock (lockObject)
                {
                    return new List<ModuleStatus>(locatedModules);
                }
            }
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing && writer != null)
            {
                writer.Dispose();
                writer = null;
            }
        }

        private static byte[] OnAuthenticate(Guid guid)
        {
            return null;
        }

        private void OnLocatedModule(string moduleName, int source, int result)
        {
            var moduleStatus = new ModuleStatus(moduleName, source, result);
            lock (lockObject)
            {
                locatedModules.Add(moduleStatus);
                // Only assemblies that could not be loaded are listed as invalid modules.
                if (result == a_2rrwhhto9_ss.ResultInvalid)
                {
                    Write(moduleStatus);
                }
            }
            Notify(moduleStatus);
        }

        private void Notify(ModuleStatus moduleStatus)
        {
            if (notificationBroker != null)
            {
                notificationBroker.Publish(new ModuleNotification(moduleStatus.Result, moduleStatus));
            }
        }

        private void Write(ModuleStatus moduleStatus)
        {
            if (writer == null)
            {
                CreateFile();
            }
            writer.WriteLine("{0}\t{1}\t{2}", moduleStatus.ModuleName, moduleStatus.Source, moduleStatus.Result);
            writer.Flush();
        }

        private void CreateFile()
        {
            writer = new StreamWriter(Path.Combine(Path.GetTempPath(), FileName), false);
        }

        private void DeleteFile()
        {
            string path = Path.Combine(Path.GetTempPath(), FileName);
            if (File.Exists(path))
            {
                File.Delete(path);
            }
        }

        private void NotifyInitial(bool authenticated)
        {
            // Kept for the domain, which publishes it through DomainResolver.OnPostResolved once the objects that the
            // modules registered for it exist (the route reader manager among them waits for it).
            Cause = authenticated ? 0 : 1;
        }

        public Locator()
        {
            this.moduleLocator = new a_2rrwhhto9_ss(OnAuthenticate);
            this.lockObject = new object();
            this.locatedModules = new List<ModuleStatus>();
        }
    }
}
