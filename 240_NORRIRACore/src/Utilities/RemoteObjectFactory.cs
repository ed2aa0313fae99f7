using System;
using System.Collections;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Security.Policy;

namespace NORRIRA.Core.Utilities
{
    /// <summary>
    /// Represents the spawning remote method call enabled instance of a role-related service object.
    /// </summary>
    /// <remarks>
    /// There are two inheritable classes for this remote object factory; application-domain-spawning remote object, which 
    /// always creates an application domain and runs the object in it, and local-simulation remote object, which 
    /// simulates remote method calls to localize and run the object in the main process. 
    /// </remarks>
    public abstract class RemoteObjectFactory<T> : IDisposableImpl
    {
        /// <summary>
        /// Gets the instance of the role-related object. 
        /// </summary>
        public abstract T Object
        {
            get;
        }

        public abstract void Release();

        /// <see cref="NORRIRA.Core.IDisposableImpl.OnDispose" />
        protected override void OnDispose(Boolean disposing)
        {
            if (disposing)
                Release();
        }
    }

    /// <summary>
    /// Represents an application-domain-spawning remote object. 
    /// This inheritable class always creates an application domain and runs the object in it. 
    /// </summary>
    public class AppDomainRemoteObjectFactory<T> : RemoteObjectFactory<T>
    {
        private readonly String domainName;
        private readonly String configurationFile;
        private readonly String assemblyName;

        private AppDomain domain;

        /// <summary>
        /// Initializes a new instance of the AppDomainRemoteObjectFactory class. 
        /// NOTE: If you didn't input anything for the "configurationFile" and "assemblyName" parameters, it automatically 
        /// finds the configuration file for the current assembly with this class and uses it.
        /// </summary>
        /// <param name="name">Domain name.</param>
        public AppDomainRemoteObjectFactory(String name)
            : this(name, null, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the AppDomainRemoteObjectFactory class. 
        /// NOTE: If you didn't input a "assemblyName" parameters, it automatically finds the 
        /// configuration file.
        /// </summary>
        /// <param name="name">Domain name.</param>
        /// <param name="configurationFile">Configuration file for the application domain.</param>
        public AppDomainRemoteObjectFactory(String name, String configurationFile)
            : this(name, configurationFile, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the AppDomainRemoteObjectFactory class. 
        /// </summary>
        /// <param name="name">Domain name.</param>
        /// <param name="configurationFile">Configuration file for the application domain.</param>
        /// <param name="assemblyName">Assembly name for it will be used to get a remote object of type T.</param>
        public AppDomainRemoteObjectFactory(String name, String configurationFile, String assemblyName)
            : base()
        {
            this.domainName = String.Empty;
            this.configurationFile = String.Empty;
            this.assemblyName = String.Empty;

            this.domainName = name;

            if (String.IsNullOrEmpty(configurationFile) == false)
                this.configurationFile = configurationFile;
            else
            {
                System.Configuration.Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

                this.configurationFile = config.FilePath;
            }

            // Search for the NORRIRA.Core assembly so we can create an instance of it properly. 
            if (String.IsNullOrEmpty(assemblyName) == false)
                this.assemblyName = assemblyName;
            else
                this.assemblyName = Assembly.GetExecutingAssembly().FullName;
        }

        public override T Object
        {
            get
            {
                T obj;

                obj = default(T);

                if (this.domain == null)
                {
                    AppDomainSetup settings = new AppDomainSetup();

                    // Any application trying to use COM inter-op will have complete issues because 
                    // the CLR instantiates in the default domain since it can't run the AppDomainSetup.
                    // So we need to explicitly configure the AppDomain to point to the current executing assembly path as 
                    // well as the configuration.
                    settings.ApplicationBase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    settings.ConfigurationFile = Path.Combine(settings.ApplicationBase, this.configurationFile);

                    this.domain = AppDomain.CreateDomain(this.domainName, null, settings);
                }

                if (this.domain != null)
                {
                    try
                    {
                        obj = (T)this.domain.CreateInstanceAndUnwrap(this.assemblyName, typeof(T).FullName, false, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.CreateInstance, null, null, null, null);
                    }
                    catch (TargetInvocationException)
                    {
                    }
                }

                return obj;
            }
        }

        /// <see cref="NORRIRA.Core.Utilities.RemoteObjectFactory{T}.Release" />
        public override void Release()
        {
            if (this.domain != null)
            {
                try
                {
                    AppDomain.Unload(this.domain);
                }
                catch (CannotUnloadAppDomainException)
                {
                }
            }

            this.domain = null;
        }

        private static StrongName GetStrongName(Evidence evidence)
        {
            StrongName sName = null;
            IEnumerator enumerator = evidence.GetHostEnumerator();

            while (enumerator.MoveNext())
            {
                sName = enumerator.Current as StrongName;

                if (sName != null)
                    return sName;
            }

            return sName;
        }
    }
}
