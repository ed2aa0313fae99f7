/*
 * Equipment class that turns a descriptor into working channels. OnInitialize finds the matching
 * product, configures the data and PESQ factories and builds the shared AT supervisor, then hands
 * over to the base class. OnCreateChannel builds one channel by category; the air-interface
 * channel and the data-factory channels share the product and the AT supervisor. AT frames flow
 * from the supervisor through the FrameLogger delegate, which the air-interface channel sets, and
 * become internal reports on that channel; frames logged before then are dropped. OnInitialize
 * dereferences dataFactory and pesqFactory, so both must be assigned before it runs.
 */
namespace NORRIRA.Equipment.HiSilicon
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics.CodeAnalysis;
    using System.ComponentModel;
    using System.Configuration;

    using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
    using Microsoft.Practices.Unity;

    using NORRIRA.Business;
    using NORRIRA.Configuration;
    using NORRIRA.Core;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Domain;
    using NORRIRA.Domain.Components;
    using NORRIRA.Domain.License;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.AT;
    using NORRIRA.Equipment.Data;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.Framework.InternalReports;
    using NORRIRA.Equipment.HiSilicon.Products;
    using NORRIRA.Equipment.HiSilicon.Settings;
    using NORRIRA.Equipment.Pesq;
    using NORRIRA.Equipment.QualityMeasurement;
    using NORRIRA.ServiceModel;
    using NORRIRA.IdentityRepository;
    // The AT supervisor logs AT frames (236's Frame, as its FrameLogger).
    using Frame = NORRIRA.Equipment.AT.Frame;

    /// <summary>
    /// HiSilicon.
    /// </summary>
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    public partial class HiSilicon : Equipment
    {
        private DataFactory dataFactory;
        private PesqFactory pesqFactory;
        private IProduct product;
        /// <summary>
        /// Starts null; the AtSupervisor property creates it on first read and keeps it for later
        /// reads.
        /// </summary>
        private HiSiliconAtSupervisor atSupervisor;
        /// <summary>
        /// Used by the PESQ channel's phone-number callback and by ResolvePhoneNumber, passing this
        /// equipment as the source.
        /// </summary>
        private readonly SimInformationResolver simInformationResolver;
        /// <summary>
        /// Passed to each quality measurement channel.
        /// </summary>
        private IUnityContainer container;
        private ISubscriptionBroker informationElementBroker;

        /// <summary>
        /// <see cref="Action"/> for logging frames.
        /// </summary>
        private Action<Frame> frameLogger;

        /// <summary>
        /// Method for initializing equipment differs depending on equipment type.
        /// </summary>
        protected override void OnInitialize()
        {
            // The product is used with no null check, and it must be initialized here before
            // OnCreateChannel hands it to the air-interface channel.
            this.product = ProductList.Find(this.EquipmentDescriptor);
            this.product.Initialize(this.Settings);

            // Both flags are combined, so data channels from this factory are set up both to
            // measure and to log.
            this.dataFactory.Capabilities = DataServiceCapabilities.MeasurementEnabled | DataServiceCapabilities.Logable;

            HiSiliconPesqFactoryOverrides.Configure(this.pesqFactory, this.EquipmentDescriptor.ModelIdentity);

            // Reading the property builds the supervisor here, so the channels later share one
            // instance; the warning is written only if it comes back null.
            if (this.AtSupervisor == null)
            {
                Tracer.Write(TraceCategory.Application, TraceEventType.Warning, "Failed to initialize at supervisor.");
            }

            // The base runs last, after the product, factories and supervisor are ready.
            base.OnInitialize();
        }

        /// <summary>
        /// Method for creating channels specific to HiSilicon equipment.
        /// </summary>
        /// <param name="serviceProviderChannelDescriptor">Descriptor.</param>
        /// <returns>Channels.</returns>
        protected override IEnumerable<ServiceProviderChannel> OnCreateChannel(ServiceProviderChannelDescriptor serviceProviderChannelDescriptor)
        {
            // The returned list always holds exactly one entry; for a category not matched below,
            // that entry is null.
            List<ServiceProviderChannel> list = new List<ServiceProviderChannel>();
            // Null when the descriptor is not an EquipmentChannelDescriptor; the File, Data, Pesq
            // and quality measurement branches pass it on as it is.
            var channelDescriptor = serviceProviderChannelDescriptor as EquipmentChannelDescriptor;
            ServiceProviderChannel serviceProviderChannel = null;

            switch (serviceProviderChannelDescriptor.ChannelCategory)
            {
                case ChannelCategory.AirInterface:
                    var airInterfaceChannel = new HiSiliconChannel(serviceProviderChannelDescriptor, this.product, this.AtSupervisor);
                    // Replaces the equipment-wide logger, so the most recently created
                    // air-interface channel receives all AT frames. Frames whose FrameId is
                    // Frame7BFromAt become AtCommandReport; every other frame becomes
                    // AtResponseReport, and null frames are ignored.
                    this.FrameLogger = frame =>
                    {
                        if (frame != null)
                        {
                            InternalReport internalReport = null;

                            if (frame.FrameId == FrameId.Frame7BFromAt)
                            {
                                internalReport = new AtCommandReport(frame);
                            }
                            else
                            {
                                internalReport = new AtResponseReport(frame);
                            }

                            airInterfaceChannel.SendInternalReport(internalReport);
                        }
                    };

                    serviceProviderChannel = airInterfaceChannel;

                    // The data factory is configured with this air-interface channel, so the data
                    // factory's later work is tied to it.
                    HiSiliconDataFactoryOverrides.Configure(this.dataFactory, this.EquipmentDescriptor.ModelIdentity, airInterfaceChannel);
                    HiSiliconDataFactoryOverrides.ApplyPsAttachDetachExecuter(airInterfaceChannel);
                    airInterfaceChannel.SetEquipmentMonitor(this.EquipmentMonitor);
                    HiSiliconDataFactoryOverrides.ApplyHiSiliconSmsSendExecuter(this.dataFactory);

                    break;

                case ChannelCategory.File:
                case ChannelCategory.Data:
                    // File and Data channels share this path; the supervisor is handed over before
                    // the channel is created so the new channel can use the same AT port.
                    this.dataFactory.AtPortSupervisor = this.AtSupervisor;
                    serviceProviderChannel = this.dataFactory.CreateDataChannel(channelDescriptor, this.Settings);

                    break;

                case ChannelCategory.Pesq:
                    // The phone number is resolved through a callback, so the SIM is queried only
                    // when the PESQ channel calls it, not now.
                    serviceProviderChannel = this.pesqFactory.CreatePesqChannel(
                        channelDescriptor,
                        this.Settings,
                        this.EquipmentDescriptor.ModelIdentity,
                        this.GetAddition,
                        this.EquipmentDescriptor.RecurringIdentity,
                        tracer => this.simInformationResolver.ResolvePhoneNumber(tracer, this),
                        this.LabelManager,
                        this.EquipmentMonitor);

                    break;
                case ChannelCategory.QualityMeasurement:
                    serviceProviderChannel = new QualityMeasurementChannel(channelDescriptor, this.Settings, this.container);
                    break;

                default:
                    break;
            }

            list.Add(serviceProviderChannel);

            return list;
        }

        /// <summary>
        /// Gets the Information element broker associated with this HiSillicon class.
        /// </summary>
        protected ISubscriptionBroker InformationElementBroker
        {
            get
            {
                return this.informationElementBroker;
            }

            private set
            {
                this.informationElementBroker = value;
            }
        }

        /// <summary>
        /// Method for creating a new EquipmentMonitor.
        /// </summary>
        /// <returns>Equipment monitor.</returns>
        protected override IEquipmentMonitor OnCreateEquipmentMonitor()
        {
            // The broker is passed as it stands when the monitor is created.
            return new HiSiliconEquipmentMonitor(this, this.InformationElementBroker);
        }

        /// <summary>
        /// Method for creating a new EquipmentDescriptor.
        /// </summary>
        /// <returns>Equipment descriptor.</returns>
        protected override ServiceProviderDescriptor OnCreateProviderDescriptor()
        {
            return new HiSiliconDescriptor();
        }

        /// <summary>
        /// Releases all resources used by this equpment.
        /// </summary>
        /// <param name="disposing">If true ,managed resources should be disposed.</param>
        protected override void OnDispose(bool disposing)
        {
            // Factories are disposed only on managed disposal and set to null, so a second call
            // skips them.
            if (disposing)
            {
                if (this.dataFactory != null)
                {
                    this.dataFactory.Dispose();
                    this.dataFactory = null;
                }

                if (this.pesqFactory != null)
                {
                    this.pesqFactory.Dispose();
                    this.pesqFactory = null;
                }
            }

            base.OnDispose(disposing);
        }

        /// <summary>
        /// Attempts to initialize AtSupervisor for managed access to Qualcomm Dm/Diag port.
        /// </summary>
        /// <returns>HiSiliconAtSupervisor.</returns>
        private HiSiliconAtSupervisor CreateAtSupervisor()
        {
            // Picks the AT port by priority: the sole Modem channel's port, else the first File
            // channel of type AtPortForFileManage, else an empty port name that is closed after
            // use. With two Modem descriptors, Count is 2, so the Modem port is skipped and the
            // File search runs.
            HiSiliconAtSupervisor result = null;

            try
            {
                ReadOnlyCollection<ChannelDescriptor> channelDescriptors = this.EquipmentDescriptor.GetChannelDescriptors(ChannelCategory.Modem);

                EquipmentChannelDescriptor dataChannelDescriptor = null;

                if (channelDescriptors.Count == 1)
                {
                    dataChannelDescriptor = channelDescriptors[0] as EquipmentChannelDescriptor;
                }

                if (dataChannelDescriptor != null && !string.IsNullOrEmpty(dataChannelDescriptor.PortName))
                {
                    result = new HiSiliconAtSupervisor(dataChannelDescriptor.PortName, PortRetainability.StayOpen);
                }
                else
                {
                    channelDescriptors = this.EquipmentDescriptor.GetChannelDescriptors(ChannelCategory.File);
                    // If no File descriptor matches, dataChannelDescriptor may still be the Modem
                    // descriptor with an empty port, which then falls through to the empty
                    // fallback.
                    foreach (ChannelDescriptor filechannelDescriptor in channelDescriptors)
                    {
                        var fileDataChannelDescriptor = filechannelDescriptor as DataChannelDescriptor;
                        if (fileDataChannelDescriptor != null && fileDataChannelDescriptor.NetworkConnectType == NetworkConnectType.AtPortForFileManage)
                        {
                            dataChannelDescriptor = fileDataChannelDescriptor;
                            break;
                        }
                    }

                    if (dataChannelDescriptor != null && !string.IsNullOrEmpty(dataChannelDescriptor.PortName))
                    {
                        result = new HiSiliconAtSupervisor(dataChannelDescriptor.PortName, PortRetainability.StayOpen);
                    }
                    else
                    {
                        result = new HiSiliconAtSupervisor(new PortName(), PortRetainability.ShouldClose);

                        Tracer.Write(TraceCategory.Application, TraceEventType.Warning, "Failed to initialize AtSupervisor.");
                    }
                }

                Tracer.Write(
                    TraceCategory.Application,
                    TraceEventType.Critical,
                    "AtPortName Configuration - {0}",
                    result.AtPortName);

                // We are returning the result, so we should manage its lifetime
                HiSiliconAtSupervisor temp = result;
                // Ownership passes to the caller: nulling result stops the finally block from
                // disposing it, while an exception thrown after creation still disposes the
                // half-built supervisor.
                result = null;
                return temp;
            }
            finally
            {
                if (result != null)
                {
                    result.Dispose();
                }
            }
        }

        /// <summary>
        /// Gets attempts to retrieve Diag Port through Dm Port AT.
        /// </summary>
        private HiSiliconAtSupervisor AtSupervisor
        {
            // Reassigns the supervisor's logger on every read. The lambda reads FrameLogger when
            // each frame arrives, so a logger set later by OnCreateChannel takes effect without
            // touching the supervisor again.
            get
            {
                if (this.atSupervisor == null)
                {
                    this.atSupervisor = this.CreateAtSupervisor();
                }

                if (this.atSupervisor != null)
                {
                    this.atSupervisor.FrameLogger = (frame) =>
                    {
                        if (this.FrameLogger != null)
                        {
                            this.FrameLogger(frame);
                        }
                    };
                }

                return this.atSupervisor;
            }
        }

        /// <summary>
        /// Logger for received frames.
        /// </summary>
        private Action<Frame> FrameLogger
        {
            get
            {
                return this.frameLogger;
            }

            set
            {
                this.frameLogger = value;
            }
        }

        /// <summary>
        /// Same lookup as the PESQ channel callback, using this equipment as the source.
        /// </summary>
        private PhoneNumber ResolvePhoneNumber(ITracer tracer)
        {
            return this.simInformationResolver.ResolvePhoneNumber(tracer, this);
        }
    }
}
