/*
 * Integrates a device reached over an AT serial port as a piece of equipment. The constructor
 * probes the AT port and builds the data, on-device and PESQ factories, and the overridden
 * framework hooks then use them. OnCreateService registers an AT executer only when the probe left
 * a usable supervisor, and OnCreateChannel maps each channel category to a factory or to a channel
 * built directly. The diagnostic channel installs a frame logger that the supervisor's own logger
 * forwards to, so AT traffic becomes reports on that channel. Disposal releases the factories,
 * sends a short AT sequence and then disposes the supervisor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.License;
using NORRIRA.Domain.Notification;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Framework.InternalReports;
using NORRIRA.Equipment.Framework.Settings;
using Frame = NORRIRA.Equipment.AT.Frame;
using NORRIRA.Equipment.OnDevice;
using NORRIRA.Equipment.Pesq;
using NORRIRA.Equipment.QualityMeasurement;
using NORRIRA.Equipment.Quavilor.AT;
using NORRIRA.Equipment.Quavilor.Settings;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.ServiceModel;
using Microsoft.Practices.Unity;

namespace NORRIRA.Equipment.Quavilor
{
   [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
   public class Quavilor : Framework.Equipment
   {
      private DataFactory m_dataFactory;
      /// <summary>
      /// Stays null when there is no single AT channel with a port name or when the probe fails;
      /// OnCreateService and OnDispose test for null before using it.
      /// </summary>
      private QuavilorAtSupervisor m_atSupervisor;
      /// <summary>
      /// Assigned only in OnCreateService, and only when the supervisor exists and reports itself
      /// available.
      /// </summary>
      private ATExecuter atExecuter;
      private OnDeviceChannelFactory odmFactory;
      private PesqFactory pesqFactory;
      private ISubscriptionBroker informationElementBroker;
      private readonly IUnityContainer container;
      private readonly SimInformationResolver simInformationResolver;
      private readonly IAdbWrapper adbWrapper;

      /// <summary>
      /// Yields null if the base descriptor is not a QuavilorDescriptor, because of the as-cast.
      /// </summary>
      protected QuavilorDescriptor QuavilorDescriptor
      {
         get { return EquipmentDescriptor as QuavilorDescriptor; }
      }

      /// <summary>
      /// The AT probe runs first and reads only the base descriptor; its bool result is discarded,
      /// so later code learns the outcome by checking m_atSupervisor for null.
      /// </summary>
      public Quavilor(
         EquipmentDescriptor descriptor,
         INotificationBroker notificationBroker,
         IServiceFactory serviceFactory,
         ISubscriptionBroker informationElementBroker,
         IAdbWrapper adbWrapper,
         IUnityContainer container)
         : base(descriptor, notificationBroker, serviceFactory)
      {
         TryCreateAtSupervisor();
         this.simInformationResolver = new SimInformationResolver(container);

         this.adbWrapper = adbWrapper;
         this.informationElementBroker = informationElementBroker;

         m_dataFactory = new DataFactory(descriptor, container);
         odmFactory = new OnDeviceChannelFactory(descriptor, container);

         // The PESQ factory is built from the container and then configured for this model
         // identity.
         CreatePesqFactory(descriptor.ModelIdentity, container);

         this.container = container;
      }

      /// <summary>
      /// Lets the product configuration replace data executers inside m_dataFactory, passing the
      /// descriptor and the supervisor, which may be null.
      /// </summary>
      protected override void OnInitialize()
      {
         //Must do before call to base.OnInitialize.
         ProductConfiguration.DataFactoryOverride.Instance.TryOverrideDataExecuters(QuavilorDescriptor, AtSupervisor, m_dataFactory);
         base.OnInitialize();
      }

      protected override IEquipmentMonitor OnCreateEquipmentMonitor()
      {
         return new QuavilorEquipmentMonitor(this, informationElementBroker);
      }

      private QuavilorAtSupervisor AtSupervisor
      {
         get { return m_atSupervisor; }
      }

      /// <summary>
      /// Returns a list holding zero or one channel; a category with no case here, such as AT,
      /// produces an empty list rather than null.
      /// </summary>
      protected override IEnumerable<ServiceProviderChannel> OnCreateChannel(ServiceProviderChannelDescriptor serviceProviderChannelDescriptor)
      {
         List<ServiceProviderChannel> serviceProviderChannels = new List<ServiceProviderChannel>();
         ServiceProviderChannel serviceProviderChannel = null;

         EquipmentChannelDescriptor descriptor = serviceProviderChannelDescriptor as EquipmentChannelDescriptor;

         switch (serviceProviderChannelDescriptor.ChannelCategory)
         {
            // The Other category becomes the diagnostic channel, which also receives the AT
            // supervisor and the adb wrapper.
            case ChannelCategory.Other:
               var diagChannel = new DiagnosticChannel(serviceProviderChannelDescriptor as DiagnosticChannelDescriptor, 
                  base.Settings as QuavilorSettings, AtSupervisor, adbWrapper, EquipmentDescriptor);
               if (diagChannel != null)
               {
                  diagChannel.ProviderModelIdentity = QuavilorDescriptor.ModelIdentity;

                  // Each diagnostic channel that is created replaces FrameLogger, so only the most
                  // recently created one receives AT frames.
                  FrameLogger = delegate(Frame frame)
                  {
                     if (frame != null)
                     {
                        InternalReport atReport = null;
                        // Frames whose id is ATCommand become command reports; every other frame
                        // is reported as a response.
                        if (frame.FrameId == FrameId.ATCommand)
                        {
                           atReport = new AtCommandReport(frame);
                        }
                        else
                        {
                           atReport = new AtResponseReport(frame);
                        }
                        diagChannel.Write(atReport);
                     }
                  };
               }
               serviceProviderChannel = diagChannel;
               break;
            // Data and IPSniff channels both come from the data factory.
            case ChannelCategory.Data:
            case ChannelCategory.IPSniff:
               serviceProviderChannel = m_dataFactory.CreateDataChannel(serviceProviderChannelDescriptor as EquipmentChannelDescriptor, base.Settings);
               break;
            // OnDevice and Service channels both come from the on-device channel factory.
            case ChannelCategory.OnDevice:
            case ChannelCategory.Service:
               serviceProviderChannel = odmFactory.CreateChannel(serviceProviderChannelDescriptor as EquipmentChannelDescriptor, base.Settings);
               break;
            // Arguments are gathered into locals first; the phone number is passed as a delegate,
            // so the SIM lookup runs each time the channel invokes it and not at creation.
            case ChannelCategory.Pesq:
               var channelDescriptor = descriptor;

               var factory = pesqFactory;
               var settings = base.Settings;
               var modelIdentity = ((ServiceProviderDescriptor)EquipmentDescriptor).ModelIdentity;
               var getAddition = (Func<Type, IList<IAddition>>)GetAddition;
               var recurringIdentity = ((ServiceProviderDescriptor)EquipmentDescriptor).RecurringIdentity;
               var resolvePhoneNumber = (Func<ITracer, PhoneNumber>)(tracer => simInformationResolver.ResolvePhoneNumber(tracer, this));
               var labelManager = (ILabelManager)LabelManager;
               var equipmentMonitor = EquipmentMonitor;

               serviceProviderChannel = factory.CreatePesqChannel(channelDescriptor, settings, modelIdentity, getAddition, recurringIdentity, resolvePhoneNumber, labelManager, equipmentMonitor);
               break;
            // Quality measurement channels are built directly from the container rather than
            // through a factory.
            case ChannelCategory.QualityMeasurement:
               serviceProviderChannel = new QualityMeasurementChannel(serviceProviderChannelDescriptor as EquipmentChannelDescriptor, base.Settings, container);
               break;
         }

         if (serviceProviderChannel != null)
         {
            serviceProviderChannels.Add(serviceProviderChannel);
         }

         return serviceProviderChannels;
      }

      /// <summary>
      /// Settings come from the IMEI and EDGE/HSPA flag on this equipment's own descriptor; the
      /// descriptor parameter is not read.
      /// </summary>
      protected override EquipmentSettings OnCreateEquipmentSettings(EquipmentDescriptor descriptor)
      {
         return new QuavilorSettings(this.QuavilorDescriptor.IMEI, this.QuavilorDescriptor.IsEdgeHspaSupported);
      }

      /// <summary>
      /// Supplies an empty descriptor of this equipment's type to the framework.
      /// </summary>
      protected override ServiceProviderDescriptor OnCreateProviderDescriptor()
      {
         return new QuavilorDescriptor();
      }

      /// <summary>
      /// When the probe did not leave an available supervisor, no AT executer or AT service is
      /// registered, but base service creation still runs.
      /// </summary>
      protected override void OnCreateService(IServiceFactory serviceFactory)
      {
         if (null != AtSupervisor && AtSupervisor.IsAvailable)
         {
            atExecuter = new QuavilorAtExecuter(base.ProviderDescriptor.InstanceIdentity, AtSupervisor);
            serviceFactory.RegisterExecuter<IATExecuter>(atExecuter);
            serviceFactory.RegisterServices(ServiceIdentity.AT);
         }

         base.OnCreateService(serviceFactory);
      }

      /// <summary>
      /// Null until a diagnostic channel is created; the supervisor's forwarding delegate checks
      /// for null, so frames arriving before then are dropped.
      /// </summary>
      private Action<Frame> FrameLogger
      {
         get;
         set;
      }

      /// <summary>
      /// Disposes the data factory, then the on-device factory, then the supervisor, each once,
      /// nulling every field after disposal.
      /// </summary>
      protected override void OnDispose(bool disposing)
      {
         Tracer.Write(TraceCategory.QuarantineService, TraceEventType.Error, "Entering OnDispose Quavilor");

         if (disposing)
         {
            if (m_dataFactory != null)
            {
               m_dataFactory.Dispose();
               m_dataFactory = null;
            }

            if (odmFactory != null)
            {
               odmFactory.Dispose();
               odmFactory = null;
            }

            if (m_atSupervisor != null)
            {
               // Detaching the logger first keeps the shutdown commands below from being written
               // to the diagnostic channel.
               m_atSupervisor.FrameLogger = null;

               // Waits up to one second for a handler; if none is handed over, nothing is sent.
               // The second command is sent only when the first is answered with OK, and the
               // one-second sleep runs before the supervisor is disposed.
               this.m_atSupervisor.UseAtHandler(TimeSpan.FromSeconds(1), (atHandler) =>
               {
                  if (atHandler != null)
                  {
                     atHandler.Timeout = TimeSpan.FromSeconds(1);
                     if (atHandler.SendCommandVerifyResponse("AT+CFUN=1", "OK"))
                     {
                        atHandler.SendCommandWaitForStatusResponse("AT+CHANGRAT=5,0");
                        System.Threading.Thread.Sleep(1000);
                     }
                  }
               });

               m_atSupervisor.Dispose();
               m_atSupervisor = null;
            }
         }

         base.OnDispose(disposing);
      }

      /// <summary>
      /// Creates a supervisor only when exactly one AT channel descriptor exists and its port name
      /// is non-empty, and only if none exists yet; zero or several AT descriptors leave it null.
      /// </summary>
      private bool TryCreateAtSupervisor()
      {
         var equipmentChannelDescriptors = EquipmentDescriptor.GetChannelDescriptors(ChannelCategory.AT);

         EquipmentChannelDescriptor atChannelDescriptor = null;
         if (equipmentChannelDescriptors.Count == 1)
            atChannelDescriptor = equipmentChannelDescriptors[0] as EquipmentChannelDescriptor;

         if (atChannelDescriptor != null && !string.IsNullOrEmpty((string)atChannelDescriptor.PortName))
         {
            Tracer.Write(TraceCategory.QuarantineService, TraceEventType.Error, "New supervisor of quavilor atChannelDescriptor != null");

            if (m_atSupervisor == null)
            {
               Tracer.Write(TraceCategory.QuarantineService, TraceEventType.Error, "no quavilor supervisor created");
               // The port is kept open permanently, and the frame factory choice follows the
               // descriptor flag.
               m_atSupervisor = new QuavilorAtSupervisor(atChannelDescriptor.PortName, Equipment.AT.PortRetainability.AlwaysOpen, QuavilorDescriptor.IsStandardUe3GppFrameFactory);

               // Reads FrameLogger at the moment each frame arrives, so later reassignments in
               // OnCreateChannel take effect without rehooking the supervisor.
               m_atSupervisor.FrameLogger = delegate(Frame frame)
               {
                  if (FrameLogger != null) FrameLogger(frame);
               };

               // The probe waits up to three seconds for a handler and sends an empty command,
               // expecting a status response. isValid starts true, so if the callback receives a
               // null handler, the supervisor is kept whenever UseAtHandler reports success.
               bool isValid = true;
               bool handlerUsed = m_atSupervisor.UseAtHandler(new TimeSpan(0, 0, 3), delegate(QuavilorAtHandler atHandler)
               {
                  if (atHandler != null)
                  {
                     isValid = atHandler.SendCommandWaitForStatusResponse(string.Empty);
                  }
               });

               // A failed probe disposes the new supervisor and leaves the field null, which is
               // what the constructor and OnCreateService rely on.
               if (!handlerUsed || !isValid)
               {
                  Tracer.Write(TraceCategory.QuarantineService, TraceEventType.Error, "probe failed");
                  m_atSupervisor.Dispose();
                  m_atSupervisor = null;
               }
               else
               {
                  Tracer.Write(TraceCategory.QuarantineService, TraceEventType.Error, "probe succeeded");
               }
            }
         }

         return m_atSupervisor != null;
      }

      private void CreatePesqFactory(Identity identity, IUnityContainer container)
      {
         pesqFactory = new PesqFactory(container);

         PesqFactorySettings.Instance.ApplySettings(identity, pesqFactory);
      }
   }

   /// <summary>
   /// Marked serializable so the descriptor, including its flags, can be serialized with the rest
   /// of the equipment description.
   /// </summary>
   [Serializable]
   public class QuavilorDescriptor : EquipmentDescriptor
   {
      internal QuavilorDescriptor()
      {
      }

      internal bool IsStandardUe3GppFrameFactory
      {
         get;
         set;
      }

      private bool m_isEdgeHspaSupported;
      /// <summary>
      /// Stores the value and copies it to the first channel descriptor whose exact type is
      /// DiagnosticChannelDescriptor; subclasses do not match that type check.
      /// </summary>
      internal bool IsEdgeHspaSupported
      {
         get { return m_isEdgeHspaSupported; }
         set
         {
            m_isEdgeHspaSupported = value;
            DiagnosticChannelDescriptor descriptor = null;

            try
            {
               // With no match, First throws InvalidOperationException; a null ChannelDescriptors
               // throws ArgumentNullException. Both are traced, descriptor stays null, and the
               // local value is still kept.
               descriptor = ChannelDescriptors.Where(delegate(ChannelDescriptor descriptor1)
               {
                  return descriptor1.GetType() == typeof(DiagnosticChannelDescriptor);
               }).First() as DiagnosticChannelDescriptor;

            } catch (InvalidOperationException e)
            {
               Tracer.Write(TraceCategory.QuarantineService, TraceEventType.Error, "{0}", e.ToString());
            } catch (ArgumentNullException e)
            {
               Tracer.Write(TraceCategory.QuarantineService, TraceEventType.Error, "{0}", e.ToString());
            }

            if (descriptor != null)
            {
               descriptor.IsEdgeHspaSupported = m_isEdgeHspaSupported;
            }
            else
            {
               Tracer.Write(TraceCategory.QuarantineService, TraceEventType.Error, "no channel descriptor {0}", typeof(DiagnosticChannelDescriptor).ToString());
            }
         }
      }

      /// <summary>
      /// Write-only and not stored here; the value exists only on the diagnostic channel
      /// descriptor, found by the same exact-type lookup.
      /// </summary>
      internal int DeviceIndex
      {
         set {
            DiagnosticChannelDescriptor descriptor = null;

            try
            {
               descriptor = ChannelDescriptors.Where(delegate(ChannelDescriptor descriptor1)
               {
                  return descriptor1.GetType() == typeof(DiagnosticChannelDescriptor);
               }).First() as DiagnosticChannelDescriptor;
            } catch (InvalidOperationException e)
            {
               // Lookup failures here are traced at Warning level, whereas the EDGE/HSPA setter
               // traces them as Error.
               Tracer.Write(TraceCategory.QuarantineService, TraceEventType.Warning, "{0}", e.ToString());
            } catch (ArgumentNullException e)
            {
               Tracer.Write(TraceCategory.QuarantineService, TraceEventType.Warning, "{0}", e.ToString());
            }
            if (descriptor != null)
            {
               descriptor.DeviceIndex = value;
            }
            else
            {
               Tracer.Write(TraceCategory.QuarantineService, TraceEventType.Warning, "no channel descriptor {0}", typeof(DiagnosticChannelDescriptor).ToString());
            }
         }
      }
   }
}
