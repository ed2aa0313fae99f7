/*
 * Builds up to three scan executers (RSSI, spectrum and signal) and hands each one that reports at
 * least one technology to the service factory. It then registers the matching service identities
 * with that factory in a single call. Each executer is given the current values of the channel
 * identity, data link, equipment monitor, send callback and descriptor properties, so these must
 * be set before CreateServices runs. Registered executers are kept in a list and disposed together
 * in OnDispose, while an executer with no technologies is disposed as soon as it is created. If
 * building or registering one executer throws, that executer is disposed and the exception is
 * rethrown, so no later executer is created.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Domain;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Garterio.DataLinks;
using NORRIRA.Equipment.Framework;
using NORRIRA.Services;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.Garterio.ApiWrapper;

namespace NORRIRA.Equipment.Garterio.Services
{
    class ExecuterFactory : IDisposableImpl, IExecuterFactory
    {
        #region Fields
        /// <summary>
        /// Holds only the executers that were registered, so disposal releases exactly those;
        /// rejected executers are disposed where they are created and never enter this list.
        /// </summary>
        List<IDisposable> executerList = new List<IDisposable>();
        #endregion
        #region Public Methods
        public IScanDataLink DataLink { get; set; }

        public IEquipmentMonitor EquipmentMonitor { get; set; }

        public Identity ChannelIdentity { get; set; }

        public Action<DataModel.Frame> SendFrame { get; set; }

        public GarterioDescriptor EquipmentDescriptor { get; set; }

        /// <summary>
        /// The creators run in the order RSSI, spectrum, signal, and the services array keeps that
        /// order; for example, if the spectrum executer has no technologies, the array is
        /// [RssiScan, SignalScan]. If a creator throws, RegisterServices is never called, although
        /// executers registered before the failure stay registered and listed.
        /// </summary>
        public void CreateServices(IServiceFactory factory)
        {
            var services = new List<ServiceIdentity>();

            CreateLteRssiScanExecuter(factory, services);
            CreateSpectrumScanExecuter(factory, services);
            CreateLteSignalScanExecuter(factory, services);
            factory.RegisterServices(services.ToArray());
        }
        #endregion

        #region OnDispose
        /// <summary>
        /// The list is cleared after disposal, so a repeated call finds it empty and disposes
        /// nothing twice; only DataLink and EquipmentMonitor are dropped, and the other properties
        /// keep their values.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                Tracer.Write(TraceCategory.Framework, TraceEventType.Start, "");
                foreach (IDisposable item in executerList)
                {
                    item.Dispose();
                }
                executerList.Clear();

                DataLink = null;
                EquipmentMonitor = null;
            }
        }
        #endregion

        #region Private Methods        
        /// <summary>
        /// Create RssiScanExecuter
        /// </summary>
        /// <param name="factory">IServiceFactory</param>
        /// <param name="services">List of ServiceIdentity</param>
        private void CreateLteRssiScanExecuter(IServiceFactory factory, List<ServiceIdentity> services)
        {
            RssiScanExecuter executer = null;
            try
            {
                executer = new RssiScanExecuter(ChannelIdentity, DataLink, EquipmentMonitor, SendFrame, EquipmentDescriptor);
                // With zero technologies the executer has nothing to serve, so it is neither
                // registered nor advertised as a service.
                if (executer.Technologies.Count > 0)
                {
                    factory.RegisterExecuter<IRssiScanExecuter>(executer);
                    services.Add(ServiceIdentity.RssiScan);
                    executerList.Add(executer);
                }
                else
                {
                    executer.Dispose();
                }
            }
            catch (Exception)
            {
                // The variable is still null when the constructor itself threw, so there is
                // nothing to dispose; the bare throw keeps the original stack trace for the
                // caller.
                if (executer != null)
                {
                    executer.Dispose();
                }
                throw;
            }
        }

        /// <summary>
        /// Create SignalScanExecuter
        /// </summary>
        /// <param name="factory">IServiceFactory</param>
        /// <param name="services">List of ServiceIdentity</param>
        private void CreateLteSignalScanExecuter(IServiceFactory factory, List<ServiceIdentity> services)
        {
            SignalScanExecuter executer = null;
            try
            {
                executer = new SignalScanExecuter(ChannelIdentity, DataLink, EquipmentMonitor, SendFrame, EquipmentDescriptor);
                // Same rule as the RSSI executer: only an executer that reports technologies is
                // registered, listed and advertised.
                if (executer.Technologies.Count > 0)
                {
                    factory.RegisterExecuter<ISignalScanExecuter>(executer);
                    services.Add(ServiceIdentity.SignalScan);
                    executerList.Add(executer);
                }
                else
                {
                    executer.Dispose();
                }
            }
            catch (Exception)
            {
                if (executer != null)
                {
                    executer.Dispose();
                }
                throw;
            }
        }

        /// <summary>
        /// create SpectrumScanExecuter
        /// </summary>
        /// <param name="factory">IServiceFactory</param>
        /// <param name="services">List of ServiceIdentity</param>
        private void CreateSpectrumScanExecuter(IServiceFactory factory, List<ServiceIdentity> services)
        {
            SpectrumScanExecuter executer = null;
            try
            {
                executer = new SpectrumScanExecuter(ChannelIdentity, DataLink, EquipmentMonitor, SendFrame, EquipmentDescriptor);
                // An executer without technologies adds no SpectrumScan entry, so the service list
                // stays consistent with what was actually registered.
                if (executer.Technologies.Count > 0)
                {
                    factory.RegisterExecuter<ISpectrumScanExecuter>(executer);
                    services.Add(ServiceIdentity.SpectrumScan);
                    executerList.Add(executer);
                }
                else
                {
                    executer.Dispose();
                }
            }
            catch (Exception)
            {
                if (executer != null)
                {
                    executer.Dispose();
                }
                throw;
            }
        }
        #endregion
    }
}
