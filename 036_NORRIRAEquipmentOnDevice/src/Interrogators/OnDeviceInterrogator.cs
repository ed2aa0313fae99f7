/*
 * Queries a device over an IDataLink for its supported services, their versions, their supported
 * operations and general device information, and keeps the answers for later lookup.
 * MessageDecoder turns each received frame into a message by trying the OnDeviceGeneral
 * identifiers in turn. Interrogate activates the link when needed, and SendRequests subscribes
 * OnReceived, sends the queries in a fixed order and waits on a shared AutoResetEvent after each
 * one. OnReceived decodes the response, updates the dictionaries or string properties and sets the
 * event so the next query can go out. The service and context pairs from the first response drive
 * the version and operation queries.
 */
namespace NORRIRA.Equipment.OnDevice.Interrogators
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Threading;

    using NORRIRA.Core;
    using NORRIRA.Core.Trace;
    using NORRIRA.Decoder.Messages.OnDevice;
    using NORRIRA.Decoder.Messages.OnDeviceGeneral;
    using NORRIRA.Domain.Decoder;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.OnDevice.DataLinks;
    using NORRIRA.Equipment.OnDevice.Messages;

    using DecodedMessage=NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage;
    using GenericOnDeviceMessage=NORRIRA.Decoder.Messages.OnDevice.GenericOnDeviceMessage;

    /// <summary>
    /// Identifies a message
    /// </summary>
    internal class MessageDecoder
    {
        private IMessageIdentificationManager messageIdentificationManager;
        private IList<IMessageIdentifier> messageIdentifiers;

        /// <summary>
        /// Instantiates a MessageDecoder
        /// </summary>
        /// <param name="messageIdentificationManager">Identifies a message</param>
        internal MessageDecoder(IMessageIdentificationManager messageIdentificationManager)
        {
            // With a null manager, messageIdentifiers stays null, so Identify returns null for
            // every frame and the interrogator collects nothing.
            if (messageIdentificationManager != null)
            {
                this.messageIdentificationManager = messageIdentificationManager;
                messageIdentifiers = this.messageIdentificationManager.GetIdentifiers(NORRIRA.IdentityRepository.ProducerIdentity.OnDeviceGeneral);
            }
        }

        /// <summary>
        /// Try to identify a message
        /// </summary>
        /// <param name="data">Storage array for the incoming message</param>
        /// <returns>The identified message or null</returns>
        internal Message Identify(Data data)
        {
            if (data != null)
            {
                if (messageIdentifiers != null)
                {
                    // The first identifier that recognises the frame wins, so the order of the
                    // list returned by GetIdentifiers decides ambiguous frames; a fresh
                    // OnDeviceFrame is wrapped around the data for each attempt.
                    foreach (IMessageIdentifier messageIdentifier in messageIdentifiers)
                    {
                        Message message = messageIdentifier.IdentifyMessage(new OnDeviceFrame(data));
                        if (message != null)
                        {
                            return message;
                        }
                    }
                }
            }

            return null;
        }
    }

    /// <summary>
    /// This is the implementation that retreives information from the
    /// equipment via an IDataLink.
    /// </summary>
    internal class OnDeviceInterrogator : IDisposableImpl
    {
        /// <summary>
        /// Set by OnReceived once a response has been handled; being auto-reset, each successful
        /// WaitOne consumes exactly one signal.
        /// </summary>
        private AutoResetEvent responseReceived;

        /// <summary>
        /// Service id, then operation id, then the context ids of that service that support the
        /// operation; filled only by HandleOperationResponse.
        /// </summary>
        private readonly Dictionary<UInt16, Dictionary<UInt16, List<UInt16>>> services;
        /// <summary>
        /// Service id, then context id, then the version reported for that context; filled by
        /// HandleVersionResponse.
        /// </summary>
        private readonly Dictionary<UInt16, Dictionary<UInt16, Version>> versions;
        private readonly MessageDecoder messageDecoder;
        /// <summary>
        /// Service and context pairs from the latest supported-services response; they decide which
        /// version and operation queries SendRequests sends.
        /// </summary>
        private readonly List<KeyValuePair<UInt16, UInt16>> serviceContextPairs;

        /// <summary>
        /// Instantiate a OnDeviceInterrogator.
        /// </summary>
        /// <param name="messageIdentificationManager">Identifies a message</param>
        internal OnDeviceInterrogator(IMessageIdentificationManager messageIdentificationManager)
        {
            responseReceived = new AutoResetEvent(false);
            services = new Dictionary<UInt16, Dictionary<UInt16, List<UInt16>>>();
            versions = new Dictionary<UInt16, Dictionary<UInt16, Version>>();
            messageDecoder = new MessageDecoder(messageIdentificationManager);

            // Model, Vendor and Revision start empty, while EquipmentIdentity and
            // SubscriberIdentity stay null until a device-information response carries them.
            Model = String.Empty;
            Vendor = String.Empty;
            Revision = String.Empty;
            serviceContextPairs = new List<KeyValuePair<UInt16, UInt16>>();
        }

        /// <summary>
        /// Interrogates the device for information. << This method blocks
        /// until the process is complete >>
        /// </summary>
        /// <param name="dataLink">The dataLink that is the interface to
        /// the device to retrieve information from.</param>
        /// <returns>True then the interrogation was successful</returns>
        internal bool Interrogate(IDataLink dataLink)
        {
            // An already active link is left active; otherwise it is activated only for this
            // interrogation and deactivated afterwards. If Activate fails, nothing is sent.
            if (dataLink.IsActivated)
            {
                SendRequests(dataLink);
            }
            else
            {
                if (dataLink.Activate())
                {
                    SendRequests(dataLink);
                    dataLink.Deactivate();
                }
            }

            // Success means at least one supported-operations response was stored; version or
            // device information alone does not count.
            return this.services.Any();
        }

        /// <summary>
        /// Provides a map between a service and a list of context ids. This
        /// is used by  @ref NORRIRA.Equipment.OnDevice.Executers.OnDeviceExcecuter
        /// to decide of a supported message should be executed.
        /// </summary>
        internal Dictionary<UInt16, Dictionary<UInt16, List<UInt16>>> OperationContext
        {
            get { return services; }
        }

        private void SendRequests(IDataLink dataLink)
        {
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "SendRequests");
            // The handler is attached before the first Send so an early response is not missed.
            // Removing it with a new delegate works because delegates compare equal on target and
            // method.
            dataLink.Received += new EventHandler<FrameEventArgs>(OnReceived);

            dataLink.Send(new QuerySupportedServices());
            // The remaining queries run only if the supported-services answer arrives within three
            // seconds; otherwise the method just unsubscribes and returns.
            if (responseReceived.WaitOne(TimeSpan.FromSeconds(3), false))
            {
                foreach (KeyValuePair<UInt16, UInt16> serviceContextPair in serviceContextPairs)
                {
                    dataLink.Send(new QueryVersionInformation(serviceContextPair.Key, serviceContextPair.Value));
                    // The WaitOne result is ignored, so an unanswered query only costs its
                    // three-second timeout. A response arriving after its timeout still sets the
                    // event, so the following wait can return at once.
                    responseReceived.WaitOne(TimeSpan.FromSeconds(3), false);
                }

                foreach (KeyValuePair<UInt16, UInt16> serviceContextPair in serviceContextPairs)
                {
                    dataLink.Send(new QuerySupportedOperations(serviceContextPair.Key, serviceContextPair.Value));
                    // HandleOperationResponse reports true only for a service id not yet in
                    // services, so the event is set only then. With pairs (5,0) and (5,1), the
                    // answer for context 1 is still stored, but its wait runs the full three
                    // seconds.
                    responseReceived.WaitOne(TimeSpan.FromSeconds(3), false);
                }

                dataLink.Send(new QueryDeviceInformation());
                // Device information is the last query and is given five seconds.
                responseReceived.WaitOne(TimeSpan.FromSeconds(5), false);
            }

            dataLink.Received -= new EventHandler<FrameEventArgs>(OnReceived);
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Done");
        }

        private void OnReceived(object sender, FrameEventArgs args)
        {
            // A frame that no identifier recognises yields null, every cast below fails, and the
            // frame is ignored.
            Message message = messageDecoder.Identify(args.Frame.Data);

            OnDeviceQuerySupportedServicesResponseSuccess msgSupportedServices = message as OnDeviceQuerySupportedServicesResponseSuccess;
            // Each branch also needs TryDecodeMessage to succeed; a recognised frame that fails to
            // decode sets nothing, and the waiting query times out.
            if (msgSupportedServices != null && msgSupportedServices.TryDecodeMessage())
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Response Supported Services");
                HandleServiceResponse(msgSupportedServices);
                responseReceived.Set();
                return;
            }

            Decoder.Messages.OnDeviceGeneral.OnDeviceQueryVersionInformationResponseSuccess msgVersion = message as OnDeviceQueryVersionInformationResponseSuccess;
            if (msgVersion != null && msgVersion.TryDecodeMessage())
            {
                string textMessage = string.Format(CultureInfo.InvariantCulture,
                    "QueryVersionInformationMessage {0}, {1}.{2}.{3}",
                    msgVersion.ServiceId, msgVersion.Major, msgVersion.Minor, msgVersion.Build);

                Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, textMessage);

                // The event is set only when the version was newly stored, so a duplicate leaves
                // the current wait to time out.
                if (HandleVersionResponse(msgVersion))
                {
                    responseReceived.Set();
                }

                return;
            }

            OnDeviceQuerySupportedOperationsResponseSuccess msgSupportedOperations = message as OnDeviceQuerySupportedOperationsResponseSuccess;
            if (msgSupportedOperations != null && msgSupportedOperations.TryDecodeMessage())
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Response Supported Operations");
                if (HandleOperationResponse(msgSupportedOperations))
                {
                    responseReceived.Set();
                }

                return;
            }

            OnDeviceQueryDeviceInformationResponseSuccess msgDeviceInformation = message as OnDeviceQueryDeviceInformationResponseSuccess;
            if (msgDeviceInformation != null && msgDeviceInformation.TryDecodeMessage())
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Response Device Information");
                HandleDeviceInformationResponse(msgDeviceInformation);
                responseReceived.Set();
                return;
            }
        }

        private void HandleDeviceInformationResponse(OnDeviceQueryDeviceInformationResponseSuccess message)
        {
            // Each value is replaced only when its optional part is present, so an absent part
            // keeps the previous value.
            if (message.OptionalModel != null)
            {
                Model = message.OptionalModel.asciiString.String;
            }

            if (message.OptionalVendor != null)
            {
                Vendor = message.OptionalVendor.asciiString.String;
            }

            if (message.OptionalRevision!= null)
            {
                Revision = message.OptionalRevision.asciiString.String;
            }
            
            if (message.OptionalEquipmentIdentity != null)
            {
                EquipmentIdentity = message.OptionalEquipmentIdentity.asciiString.String;
            }

            if (message.OptionalSubscriberIdentity != null)
            {
                SubscriberIdentity = message.OptionalSubscriberIdentity.asciiString.String;
            }
        }

        private void HandleServiceResponse(OnDeviceQuerySupportedServicesResponseSuccess message)
        {
            // Clearing makes a repeated supported-services response replace the list rather than
            // extend it.
            serviceContextPairs.Clear();
            foreach (OnDeviceQuerySupportedServicesResponseSuccess.ServiceContextArrayElement serviceContextElement in message.ServiceContextArray)
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "ProcessQuerySupportedServicesResponse {0},{1}", serviceContextElement.ServiceId, serviceContextElement.ContextId);
                serviceContextPairs.Add(new KeyValuePair<ushort, ushort>((ushort)serviceContextElement.ServiceId, (ushort)serviceContextElement.ContextId));
            }
        }

        private bool HandleVersionResponse(OnDeviceQueryVersionInformationResponseSuccess message)
        {
            bool serviceAndContextAdded = false;

            Dictionary<UInt16, Version> versionContexts;
            // The inner dictionary for a service is created on its first version response.
            if (!versions.TryGetValue((UInt16)message.ServiceId, out versionContexts))
            {
                versionContexts = new Dictionary<ushort, Version>();
                versions.Add((UInt16)message.ServiceId, versionContexts);
            }

            UInt16 contextId = (UInt16)message.ContextId;
            // A duplicate is logged as an error, the first version is kept, and the method returns
            // false.
            if (versionContexts.ContainsKey(contextId))
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, "Received duplicated version info for {0}, for context {1}",
                    message.ServiceId,
                    message.ContextId);
            }
            else
            {
                // Major, minor and build form the Version; for example 2, 1 and 7 give 2.1.7.
                versionContexts.Add(contextId, new Version(message.Major, 
                                                            message.Minor, 
                                                            (int) message.Build));

                serviceAndContextAdded = true;
            }

            return serviceAndContextAdded;
        }

        private bool HandleOperationResponse(OnDeviceQuerySupportedOperationsResponseSuccess message)
        {
            bool serviceAndContextAdded = false;
            Dictionary<UInt16, List<UInt16>> operations;
            if (!services.TryGetValue((UInt16)message.ServiceId, out operations))
            {
                operations = new Dictionary<UInt16, List<UInt16>>();
                services.Add((UInt16)message.ServiceId, operations);

                // True only on the first operation response for this service id; later contexts of
                // the same service return false.
                serviceAndContextAdded = true;
            }

            List<UInt16> contextIdentities;
            // Each listed operation gets the response's context id appended. Service 14, context 0
            // listing 0x10 and 0x11 gives services[14][0x10] = [0] and [0x11] = [0]; a later
            // context 1 listing 0x10 makes [0x10] = [0, 1]. The same response received twice
            // appends the context again.
            foreach (UInt16 operationIdentity in message.OperationIdArray)
            {
                if (!operations.TryGetValue(operationIdentity, out contextIdentities))
                {
                    contextIdentities = new List<UInt16>();
                    operations.Add(operationIdentity, contextIdentities);
                }

                contextIdentities.Add((UInt16)message.ContextId);
            }

            return serviceAndContextAdded;
        }

        #region Read only properties

        #region Model
        /// <summary>
        /// Model of the equipment
        /// </summary>
        internal string Model
        {
            get {return model;}
            private set {model = value;}
        }
        private string model;
        #endregion

        #region Vendor
        /// <summary>
        /// Vendor of the equipment
        /// </summary>
        internal string Vendor
        {
            get { return vendor; }
            private set { vendor = value; }
        }
        private string vendor;
        #endregion

        #region Revision
        /// <summary>
        /// Revision of the equipment
        /// </summary>
        internal string Revision
        {
            get { return revision; }
            private set { revision = value; }
        }
        private string revision;
        #endregion

        #region EquipmentIdentity
        /// <summary>
        /// EquipmentIdentity
        /// </summary>
        internal String EquipmentIdentity
        {
            get { return equipmentIdentity; }
            private set { equipmentIdentity = value; }
        }
        private String equipmentIdentity = null;
        #endregion

        #region SubscriberIdentity
        /// <summary>
        /// SubscriberIdentity
        /// </summary>
        internal String SubscriberIdentity
        {
            get { return subscriberIdentity; }
            private set { subscriberIdentity = value; }
        }
        private String subscriberIdentity;
        #endregion

        #region ServiceAndContextVersion
        ///<summary>
        /// Available service contexts that can be used
        /// in formation of requests towards this service.
        ///</summary>
        internal Dictionary<UInt16, Dictionary<UInt16, Version>> ServiceAndContextVersion
        {
            // The live dictionary is returned, so callers see later updates and share the
            // interrogator's state.
            get { return versions; }
        }
        #endregion
        #endregion

        #region Dispose
        /// <summary>
        /// Implements the Dispose pattern.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void OnDispose(bool disposing)
        {
            // The event is released only when disposing explicitly, and setting it to null keeps a
            // second call from disposing it again.
            if (disposing && responseReceived != null)
            {
                responseReceived.Dispose();
                responseReceived = null;
            }
        }
        #endregion
    }
}
