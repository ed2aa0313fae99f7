using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.Quavilor.ProductConfiguration
{
    using System.Collections.Generic;
    using Equipment;
    using NORRIRA.IdentityRepository;
    using ServiceModel;
    using Services;

    /// <summary>
    /// The hangup factory.
    /// </summary>
    // ReSharper disable once ClassNeverInstantiated.Local
    sealed class HangupFactory
    {
        private static readonly HangupFactory OneAndOnlyInstance;
        private readonly Dictionary<Identity, Creator> creatorDictionary;

        static HangupFactory()
        {
            OneAndOnlyInstance =  new HangupFactory();
        }

        private HangupFactory()
        {
            creatorDictionary = new Dictionary<Identity, Creator>();
            creatorDictionary.Add(Quavilor.SghT399, AtBased);
            creatorDictionary.Add(Quavilor.ShvE300k, AtBased);
        }

        /// <summary>
        /// The one and only instance.
        /// </summary>
        /// <value>
        /// The instance.
        /// </value>
        internal static HangupFactory Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Tries to create the hang up service.
        /// </summary>
        /// <param name="channel">The port.</param>
        /// <param name="synchronizer">The synchronizer.</param>
        /// <param name="factory">The service factory.</param>
        /// <param name="services">The services.</param>
        /// <returns>The hang up executer, or null if the equipment has none.</returns>
        internal IHangUpExecuter TryCreateService(DiagnosticChannel channel,
          NORRIRA.Core.Synchronization.Synchronizer synchronizer, NORRIRA.Domain.ServiceModel.IServiceFactory factory, List<ServiceIdentity> services)
        {
            var hangupExecuter = GetExecuter(channel, synchronizer);
            if (hangupExecuter != null)
            {
                factory.RegisterExecuter(hangupExecuter);
                services.Add(ServiceIdentity.HangUp);
            }

            return hangupExecuter;
        }

        /// <summary>
        /// Returns the hang up executer.
        /// </summary>
        /// <param name="channel">The channel.</param>
        /// <param name="synchronizer">The synchronizer.</param>
        /// <returns>The IExecuter to use.</returns>
        private IHangUpExecuter GetExecuter(DiagnosticChannel channel,
          NORRIRA.Core.Synchronization.Synchronizer synchronizer)
        {
            IHangUpExecuter executer = null;
            Creator creator;
            if (creatorDictionary.TryGetValue(channel.ProviderModelIdentity, out creator))
            {
                executer = creator(channel, synchronizer);
            }
            return executer;
        }

        private IHangUpExecuter AtBased(DiagnosticChannel channel,
          NORRIRA.Core.Synchronization.Synchronizer synchronizer)
        {
            return new NORRIRA.Equipment.Quavilor.Executors.HangUpExecuter(channel.Identity, channel, synchronizer);
        }

        /// <summary>
        /// The create method.
        /// </summary>
        /// <param name="channel">The channel.</param>
        /// <param name="synchronizer">The synchronizer.</param>
        /// <returns>An IExecuter to do the actual hang up with.</returns>
        internal delegate IHangUpExecuter Creator(DiagnosticChannel channel,
                                                  NORRIRA.Core.Synchronization.Synchronizer synchronizer);
    }
}
