namespace NORRIRA.Equipment.Framework
{
    using System.Collections.Generic;

    using NORRIRA.Core;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Core.Trace;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;

    // The constructor that EquipmentMonitor(serviceProvider) and the equipment monitors of the drivers hand on to.
    public partial class EquipmentMonitor
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EquipmentMonitor" /> class.
        /// </summary>
        /// <param name="serviceProvider">Service provider.</param>
        /// <param name="informationElementBroker">Information element broker, or null when the equipment has none.</param>
        public EquipmentMonitor(NORRIRA.Domain.ServiceModel.IServiceProvider serviceProvider, ISubscriptionBroker informationElementBroker)
        {
            this.syncObject = new object();
            this.serviceProvider = serviceProvider;
            this.InformationElementBroker = informationElementBroker;
            this.callState = CallState.Unknown;
            this.blockingCallStates = new Dictionary<ServiceIdentity, IEnumerable<CallState>>();
            this.blockingServices = new Dictionary<ServiceIdentity, IEnumerable<ServiceIdentity>>();
            this.subscribers = new Dictionary<Identity, MessageSubscriber>();
            this.informationElementSubscriptionTokens = new List<NORRIRA.Domain.Refinement.SubscriptionToken>();
            this.attachedServiceInformation = new List<Identity>();
            this.tracer = new TracerWithContext(TraceCategory.Equipment, () => serviceProvider == null ? string.Empty : (string)(NORRIRA.DataModel.Term)serviceProvider.Label);
            this.synchronizer = new TaskSynchronizer(Properties.Resources.StringEquipmentThreadName);
            this.synchronizer.Start();
        }
    }

    /// <summary>
    /// The equipment monitor's trace texts.
    /// </summary>
    internal static class Strings
    {
        // {0} the new call state.
        internal const string ChangeCallStateAsyncInvokeRequired = "Call state change to {0} handed to the equipment monitor's thread.";

        // {0} the new call state.
        internal const string ChangeCallStateAsyncInvoked = "Call state changes to {0}.";
    }
}
