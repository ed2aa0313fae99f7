/*
 * Builds and registers the scan executers that a PCTEL device supports. DataLink, Device,
 * EquipmentMonitor, ChannelIdentity and SendFrame must be set first, because CreateServices hands
 * them to every executer constructor. CreateServices runs six creator methods in a fixed order.
 * Each creator builds one executer and keeps it only if it reports at least one technology; a kept
 * executer is registered with the service factory and its service identity is recorded. The
 * collected identities are then registered in one call, and the kept executers are owned by this
 * factory and disposed with it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelDataLinks;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelDevices;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;

namespace NORRIRA.Equipment.PCTEL.ApiDevices.PctelExecuters
{
    class ExecuterFactory : IDisposableImpl, IExecuterFactory
    {
        /// <summary>
        /// Holds each executer that was registered so OnDispose can release it; rejected executers
        /// are disposed at once and never enter this list.
        /// </summary>
        private List<IDisposable> m_executers = new List<IDisposable>();

        #region IExecuterFactoryMembers

        /// <summary>
        /// Gets or sets the dataLink.
        /// </summary>
        /// <value>The data link.</value>
        public IScanDataLink DataLink { get; set; }

        /// <summary>
        /// Gets or sets the device.
        /// </summary>
        /// <value>The device.</value>
        public IPctelDevice Device { get; set; }

        /// <summary>
        /// Passed unchanged to every executer constructor and cleared on dispose together with
        /// DataLink and Device.
        /// </summary>
        public IEquipmentMonitor EquipmentMonitor { get; set; }

        /// <summary>
        /// Given to each executer as its instance identity.
        /// </summary>
        public Identity ChannelIdentity { get; set; }

        public Action<Frame> SendFrame { get; set; }

        /// <summary>
        /// The order of these calls fixes the order of identities passed to RegisterServices; for
        /// example, if only the CPICH and PN executers report technologies, the array is CpichScan
        /// followed by PnScan. An exception from any creator propagates out before RegisterServices
        /// runs, while executers kept by earlier creators stay registered and in m_executers.
        /// </summary>
        public void CreateServices(IServiceFactory factory)
        {
            #region initialize variables

            List<ServiceIdentity> services = new List<ServiceIdentity>();

            #endregion

            CreateCpichScanExecuter(factory, services);
            CreateRssiScanExecuter(factory, services);
            CreateEnhancedPowerScanExecuter(factory, services);
            CreateSpectrumScanExecuter(factory, services);
            CreateSignalScanExecuter(factory, services);
            CreatePnScanExecuter(factory, services);


            // Services are registered only after all six executers have been tried, in a single
            // call that happens even when the list is empty.
            factory.RegisterServices(services.ToArray());
        }


        /// <summary>
        /// All six creators follow the same steps: construct, check Technologies.Count, then either
        /// register and keep the executer, or dispose it.
        /// </summary>
        private void CreatePnScanExecuter(IServiceFactory factory, List<ServiceIdentity> services)
        {
            #region initialize variables

            PnScanExecuter pilotPollutionExecuter = null;

            #endregion

            try
            {
                pilotPollutionExecuter = new PnScanExecuter(ChannelIdentity, DataLink, Device, EquipmentMonitor, SendFrame);

                // Zero technologies means the executer is neither registered nor listed as a
                // service, and it is disposed right away.
                if (pilotPollutionExecuter.Technologies.Count > 0)
                {
                    factory.RegisterExecuter<IPnScanExecuter>(pilotPollutionExecuter);
                    services.Add(ServiceIdentity.PnScan);

                    m_executers.Add(pilotPollutionExecuter);
                }
                else
                {
                    pilotPollutionExecuter.Dispose();
                }
            }
            catch (Exception)
            {
                // If the constructor throws, the variable is still null and nothing is disposed;
                // if registration throws, the executer is disposed, and because m_executers.Add
                // comes last it never enters the list.
                if (pilotPollutionExecuter != null)
                {
                    pilotPollutionExecuter.Dispose();
                }

                // A bare throw rethrows the original exception with its stack trace for the
                // caller.
                throw;
            }
        }

        private void CreateSignalScanExecuter(IServiceFactory factory, List<ServiceIdentity> services)
        {
            #region initialize variables

            SignalScanExecuter signalScanExecuter = null;

            #endregion

            try
            {
                signalScanExecuter = new SignalScanExecuter(ChannelIdentity, DataLink, Device, EquipmentMonitor, SendFrame);

                // Same acceptance test as the other creators: the signal scan executer is kept
                // only with at least one technology.
                if (signalScanExecuter.Technologies.Count > 0)
                {
                    factory.RegisterExecuter<ISignalScanExecuter>(signalScanExecuter);
                    services.Add(ServiceIdentity.SignalScan);

                    m_executers.Add(signalScanExecuter);
                }
                else
                {
                    signalScanExecuter.Dispose();
                }
            }
            catch (Exception)
            {
                if (signalScanExecuter != null)
                {
                    signalScanExecuter.Dispose();
                }

                throw;
            }
        }

        private void CreateEnhancedPowerScanExecuter(IServiceFactory factory, List<ServiceIdentity> services)
        {
            EnhancedPowerScanExecuter enhancedPowerScanExecuter = null;

            try
            {
                enhancedPowerScanExecuter = new EnhancedPowerScanExecuter(ChannelIdentity, DataLink, Device, EquipmentMonitor, SendFrame);

                // The enhanced power scan executer is kept only if it reports at least one
                // technology; otherwise it is disposed below.
                if (enhancedPowerScanExecuter.Technologies.Count > 0)
                {
                    factory.RegisterExecuter<IEnhancedPowerScanExecuter>(enhancedPowerScanExecuter);
                    services.Add(ServiceIdentity.EnhancedPowerScan);

                    m_executers.Add(enhancedPowerScanExecuter);
                }
                else
                {
                    enhancedPowerScanExecuter.Dispose();
                }
            }
            catch (Exception)
            {
                if (enhancedPowerScanExecuter != null)
                {
                    enhancedPowerScanExecuter.Dispose();
                }

                throw;
            }
        }

        private void CreateSpectrumScanExecuter(IServiceFactory factory, List<ServiceIdentity> services)
        {
            #region initialize variables

            SpectrumScanExecuter spectrumScanExecuter = null;

            #endregion

            try
            {
                spectrumScanExecuter = new SpectrumScanExecuter(ChannelIdentity, DataLink, Device, EquipmentMonitor, SendFrame);

                // The spectrum scan executer follows the same keep-or-dispose rule based on its
                // technology count.
                if (spectrumScanExecuter.Technologies.Count > 0)
                {
                    factory.RegisterExecuter<ISpectrumScanExecuter>(spectrumScanExecuter);
                    services.Add(ServiceIdentity.SpectrumScan);

                    m_executers.Add(spectrumScanExecuter);
                }
                else
                {
                    spectrumScanExecuter.Dispose();
                }
            }
            catch (Exception)
            {
                if (spectrumScanExecuter != null)
                {
                    spectrumScanExecuter.Dispose();
                }

                throw;
            }
        }

        private void CreateRssiScanExecuter(IServiceFactory factory, List<ServiceIdentity> services)
        {
            #region initialize variables

            RssiScanExecuter rssiScanExecuter = null;

            #endregion

            try
            {
                rssiScanExecuter = new RssiScanExecuter(ChannelIdentity, DataLink, Device, EquipmentMonitor, SendFrame);

                // The RSSI executer is registered under IRssiScanExecuter only when its technology
                // list is not empty.
                if (rssiScanExecuter.Technologies.Count > 0)
                {
                    factory.RegisterExecuter<IRssiScanExecuter>(rssiScanExecuter);
                    services.Add(ServiceIdentity.RssiScan);

                    m_executers.Add(rssiScanExecuter);
                }
                else
                {
                    rssiScanExecuter.Dispose();
                }
            }
            catch (Exception)
            {
                if (rssiScanExecuter != null)
                {
                    rssiScanExecuter.Dispose();
                }

                throw;
            }
        }

        private void CreateCpichScanExecuter(IServiceFactory factory, List<ServiceIdentity> services)
        {
            #region initialize variables

            CpichScanExecuter cpichScanExecuter = null;

            #endregion

            try
            {
                cpichScanExecuter = new CpichScanExecuter(ChannelIdentity, DataLink, Device, EquipmentMonitor, SendFrame);

                // This creator runs first, so if it is accepted, CpichScan heads the service list.
                if (cpichScanExecuter.Technologies.Count > 0)
                {
                    factory.RegisterExecuter<ICpichScanExecuter>(cpichScanExecuter);
                    services.Add(ServiceIdentity.CpichScan);

                    m_executers.Add(cpichScanExecuter);
                }
                else
                {
                    cpichScanExecuter.Dispose();
                }
            }
            catch (Exception)
            {
                if (cpichScanExecuter != null)
                {
                    cpichScanExecuter.Dispose();
                }

                throw;
            }
        }

        #endregion

        #region IDisposable Members

        protected override void OnDispose(bool disposing)
        {
            // Nothing is released when disposing is false.
            if (disposing == true)
            {
                Tracer.Write(TraceCategory.Critical, TraceEventType.Warning, "ExecuterFactory Dispose called");
                foreach (var executer in m_executers)
                {
                    executer.Dispose();
                }

                // Clearing the list after disposing each executer means a second call finds
                // nothing to dispose again.
                m_executers.Clear();

                // Only these three references are dropped; ChannelIdentity and SendFrame keep
                // their values.
                DataLink = null;
                Device = null;
                EquipmentMonitor = null;
            }
        }
        #endregion
    }
} // namespace NORRIRA.Equipment.PCTEL.ApiDevices.PctelExecuters
