/*
 * Builds and owns the executers and session selectors of an on-device equipment. CreateServices
 * scans the executing assembly for types that implement an interface named IOdmExecuter. It calls
 * each one's static non-public CreateIfSupported through reflection, so each type can add itself
 * to the shared services and executers lists, then registers the collected service identities with
 * the factory in one call. It next creates a voice quality session selector and registers it with
 * the QualityMeasurementLink singleton. OnDispose reverses this: it disposes every executer,
 * unregisters and disposes every selector, then clears both lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using NORRIRA.Core;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Core.Trace;



namespace NORRIRA.Equipment.OnDevice.Executers
{
    /// <summary>
    /// Class that create all the executers for an ondevice equipment
    /// </summary>
    [CLSCompliant(false)]
    public class ExecuterFactory : IDisposableImpl
    {
        /// <summary>
        /// Filled by the CreateIfSupported methods during reflection, so the factory owns and
        /// disposes every executer they create.
        /// </summary>
        private readonly List<IDisposable> executers;
        /// <summary>
        /// Holds selectors registered with QualityMeasurementLink; each one is unregistered before
        /// it is disposed.
        /// </summary>
        private readonly List<IDisposable> sessionSelectors;

        /// <summary>
        /// Create all the Executers
        /// </summary>
        public ExecuterFactory()
        {
            executers = new List<IDisposable>();
            sessionSelectors = new List<IDisposable>();
        }

        /// <summary>
        /// Create all the On Device Services
        /// </summary>
        /// <param name="channel">Communication channel</param>
        /// <param name="factory">Service Factory</param>
        public void CreateServices(IOnDeviceChannel channel, IServiceFactory factory)
        {
            #region Calling Create methods with reflection

            List<ServiceIdentity> services = new List<ServiceIdentity>();
            // One mediator per CreateServices call is handed to every executer created in that
            // call, so they all see the same service status registrations.
            OdmServiceMediator mediator = new OdmServiceMediator();

            // GetInterface matches by interface name, so a type is picked whenever it implements
            // an interface named IOdmExecuter, whatever its namespace.
            foreach (Type assemblyType in Assembly.GetExecutingAssembly().GetTypes().Where(
                                                                                assemblyType => assemblyType.GetInterface("IOdmExecuter") != null
                                                                             )
                    )
            {
                // Only static non-public methods are searched, with a case-insensitive name; a
                // type without such a method is skipped silently.
                MethodInfo methodInfo = assemblyType.GetMethod("CreateIfSupported", BindingFlags.IgnoreCase | BindingFlags.Static | BindingFlags.NonPublic);
                if (methodInfo != null)
                {
                    // The null target marks a static call, and the argument order must match the
                    // CreateIfSupported signature (channel, factory, services, executers,
                    // mediator); an exception inside the method surfaces wrapped in
                    // TargetInvocationException.
                    methodInfo.Invoke(null, new object[] { channel, factory, services, executers, mediator });
                }
            }

            // This runs once after every type has had its chance, so the array holds each service
            // that a supported executer added.
            factory.RegisterServices(services.ToArray());

            #endregion

            #region Selectors creation and registration
            sessionSelectors.Add(new OnDeviceVoiceQualitySessionSelector(channel));
            foreach (var selector in sessionSelectors)
            {
                // The `as` cast passes null for a selector that does not implement
                // ISessionSelector.
                QualityMeasurement.QualityMeasurementLink.Instance.RegisterSessionSelector(selector as QualityMeasurement.ISessionSelector);
            }
            #endregion
        }

        /// <summary>
        /// Method that disposes of the executers and session selectors
        /// </summary>
        /// <param name="disposing">Flag indicationg whether to dispose of managed resources</param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                foreach (IDisposable executer in executers)
                {
                    executer.Dispose();
                }
                // Clearing after disposal keeps a repeated OnDispose from disposing the same
                // executers twice.
                executers.Clear();

                foreach (IDisposable sessionSelector in sessionSelectors)
                {
                    QualityMeasurement.QualityMeasurementLink.Instance.UnregisterSessionSelector(sessionSelector as QualityMeasurement.ISessionSelector);
                    sessionSelector.Dispose();
                }

                sessionSelectors.Clear();
            }
        }

    }
}
