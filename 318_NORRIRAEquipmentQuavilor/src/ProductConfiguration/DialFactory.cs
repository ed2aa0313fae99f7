using NORRIRA.Equipment.Quavilor.Executors;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.Quavilor.ProductConfiguration
{
    using System.Collections.Generic;
    using NORRIRA.IdentityRepository;
    using Services;

    /// <summary>
    /// The dial factory.
    /// </summary>
    // ReSharper disable once ClassNeverInstantiated.Local
    sealed class DialFactory
    {
        private static readonly DialFactory OneAndOnlyInstance;
        private readonly Dictionary<Identity, Creator> creatorDictionary;

        static DialFactory()
        {
            OneAndOnlyInstance = new DialFactory();
        }

        private DialFactory()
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
        internal static DialFactory Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Tries to create the voice calling service.
        /// </summary>
        /// <param name="channel">The channel.</param>
        /// <param name="synchronizer">The synchronizer.</param>
        /// <param name="hangupExecuter">The hang up executer.</param>
        /// <param name="factory">The service factory.</param>
        /// <param name="services">The services.</param>
        internal void TryCreateService(DiagnosticChannel channel,
          NORRIRA.Core.Synchronization.Synchronizer synchronizer,
          IHangUpExecuter hangupExecuter,
          NORRIRA.Domain.ServiceModel.IServiceFactory factory, List<ServiceIdentity> services)
        {
            var dialExecuter = GetExecuter(channel, synchronizer, hangupExecuter);
            if (dialExecuter != null)
            {
                factory.RegisterExecuter(dialExecuter);
                services.Add(ServiceIdentity.Dial);
            }
        }

        /// <summary>
        /// Returns the dial executer.
        /// </summary>
        /// <param name="channel">The channel.</param>
        /// <param name="synchronizer">The synchronizer.</param>
        /// <param name="hangUpExecuter">The hang up executer.</param>
        /// <returns>The IExecuter to use.</returns>
        private IDialExecuter GetExecuter(DiagnosticChannel channel,
          NORRIRA.Core.Synchronization.Synchronizer synchronizer, IHangUpExecuter hangUpExecuter)
        {
            IDialExecuter executer = null;
            Creator creator;
            if (creatorDictionary.TryGetValue(channel.ProviderModelIdentity, out creator))
            {
                executer = creator(channel, synchronizer, hangUpExecuter);
            }
            return executer;
        }

        private IDialExecuter AtBased(DiagnosticChannel channel,
          NORRIRA.Core.Synchronization.Synchronizer synchronizer,
          IHangUpExecuter hangUpExecuter)
        {
            return new DialExecuter(channel.Identity, channel, synchronizer, hangUpExecuter);
        }

        /// <summary>
        /// The create method.
        /// </summary>
        /// <param name="channel">The channel.</param>
        /// <param name="synchronizer">The synchronizer.</param>
        /// <param name="hangUpExecuter">Hang Up Executer</param>
        /// <returns>An IExecuter to do the actual dialing with.</returns>
        internal delegate IDialExecuter Creator(DiagnosticChannel channel,
                                                    NORRIRA.Core.Synchronization.Synchronizer synchronizer,
                                                    IHangUpExecuter hangUpExecuter);
    }
}
