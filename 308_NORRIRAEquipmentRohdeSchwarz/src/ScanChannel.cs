/*
 * Exposes one attached product as a scanner channel: activation sets the channel state from
 * whether the product offers any services, and service creation registers one executer per
 * supported service identity. Every executer gets the channel identity, the product and SendFrame,
 * so frames produced by the product flow back through SendFrame, are marshalled onto the channel's
 * own thread and are written to the channel. State changes to Connected or Disconnected also write
 * connect or disconnect reports before the base handling runs.
 */
namespace NORRIRA.Equipment.RohdeSchwarz
{
    using System;
    using System.Collections.ObjectModel;
    using System.Linq;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.Framework.InternalReports;
    using NORRIRA.Equipment.Frames.RohdeSchwarz;
    using NORRIRA.Equipment.RohdeSchwarz.Products;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.ServiceModel.SettingsModel;
    using NORRIRA.Services;

    /// <summary>
    /// Represents an Rohde&Schwarz channel.
    /// </summary>
    internal class ScanChannel : EquipmentChannel
    {
        /// <summary>
        /// The product may be null; OnActivate and OnCreateService both check for that.
        /// </summary>
        internal ScanChannel(ScanChannelDescriptor descriptor, NORRIRA.Configuration.PersistentSettingsBase settings, IProduct product)
            : base(descriptor, settings)
        {
            this.AttachedProduct = product;
        }

        internal IProduct AttachedProduct { get; set; }

        /// <inheritdoc />
        protected override void OnActivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            // A product with an empty SupportedServices collection counts the same as no product
            // at all.
            if (this.AttachedProduct != null && this.AttachedProduct.SupportedServices.Any())
            {
                this.ChannelState = NORRIRA.DataModel.ChannelState.Connected;
            }
            else
            {
                // NotAvailable is neither Connected nor Disconnected, so OnChannelStateChange
                // writes no report for it.
                this.ChannelState = NORRIRA.DataModel.ChannelState.NotAvailable;
                Tracer.Write(
                    TraceCategory.Equipment | TraceCategory.Info,
                    TraceEventType.Warning,
                    EmsSr.EMS_CR_NO_MODULE_CONNECTED_TO_CHANNEL);
            }
        }

        /// <inheritdoc />
        protected override void OnDeactivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            this.ChannelState = NORRIRA.DataModel.ChannelState.Disconnected;
        }

        /// <inheritdoc />
        protected override void OnCreateService(IServiceFactory factory)
        {
            // Only identities for which an executer was actually registered are collected, so
            // unsupported identities never reach RegisterServices.
            Collection<ServiceIdentity> registeredServiceIdentities = new Collection<ServiceIdentity>();

            if (this.AttachedProduct != null)
            {
                foreach (var serviceIdentity in this.AttachedProduct.SupportedServices)
                {
                    if (this.OnRegisterExecuter(factory, serviceIdentity, this.AttachedProduct))
                    {
                        registeredServiceIdentities.Add(serviceIdentity);
                    }
                }
            }

            // Called even when no product is attached, in which case an empty array is registered.
            factory.RegisterServices(registeredServiceIdentities.ToArray());
        }

        /// <inheritdoc/>
        protected override Frame CreateInternalReportWithChannelHeader(
            InternalReport report)
        {
            // The report is returned as it is, with no channel header added.
            return report;
        }

        /// <inheritdoc/>
        protected override void OnChannelStateChange(
            DataModel.ChannelState oldState,
            DataModel.ChannelState newState)
        {
            if (newState == DataModel.ChannelState.Connected)
            {
                // The report is written before the base handler runs, so it precedes whatever the
                // base does for the new state.
                this.Write(new DeviceConnectReport());
            }
            else if (newState == DataModel.ChannelState.Disconnected)
            {
                this.Write(new DeviceDisconnectReport(DisconnectCause.Unspecified));
            }

            base.OnChannelStateChange(oldState, newState);
        }

        /// <summary>
        /// Event handler for receiving data from RS INativeScanner.
        /// </summary>
        /// <param name="frame">
        /// Data frame received from the INativeScanner.
        /// </param>
        private void SendFrame(Frame frame)
        {
            // Called from the executers, possibly on another thread; the call re-enters itself
            // through Invoke and then returns, so the write below only runs on the channel's
            // thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<Frame>(this.SendFrame), new object[] { frame });
                return;
            }
            
            // Null frames are silently dropped.
            if (frame != null)
            {
                this.Write(frame);
            }
        }

        /// <summary>
        /// Returns true only for SpectrumScan, SignalScan, CpichScan and RssiScan, each getting its
        /// own executer type registered under its interface; any other identity registers nothing
        /// and returns false.
        /// </summary>
        private bool OnRegisterExecuter(IServiceFactory factory, ServiceIdentity serviceIdentity, IProduct product)
        {
            bool isModuleSupported = false;

            switch (serviceIdentity)
            {
                case ServiceIdentity.SpectrumScan:
                    factory.RegisterExecuter<ISpectrumScanExecuter>(
                        new Services.SpectrumScanExecuter(this.Identity, product, this.SendFrame));
                    isModuleSupported = true;
                    break;
                case ServiceIdentity.SignalScan:
                    factory.RegisterExecuter<ISignalScanExecuter>(
                        new Services.SignalScanExecuter(this.Identity, product, this.SendFrame));
                    isModuleSupported = true;
                    break;
                case ServiceIdentity.CpichScan:
                    factory.RegisterExecuter<ICpichScanExecuter>(
                        new Services.CpichScanExecuter(this.Identity, product, this.SendFrame));
                    isModuleSupported = true;
                    break;
                case ServiceIdentity.RssiScan:
                    factory.RegisterExecuter<IRssiScanExecuter>(
                        new Services.RssiScanExecuter(this.Identity, product, this.SendFrame));
                    isModuleSupported = true;
                    break;
                default:
                    break;
            }

            return isModuleSupported;
        }
    }
}
