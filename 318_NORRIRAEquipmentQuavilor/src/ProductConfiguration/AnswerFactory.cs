/*
 * Singleton that chooses an answer executer for a diagnostic channel by looking up the channel's
 * provider model identity in a creator dictionary. When a creator matches and returns an executer,
 * TryCreateService registers it with the service factory and adds ServiceIdentity.Answer to the
 * caller's list. Otherwise neither the factory nor the list is touched.
 */
using System.Collections.Generic;
using NORRIRA.Services;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Quavilor.ProductConfiguration
{
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.DataModel;

    internal sealed partial class AnswerFactory
    {
        static AnswerFactory()
        {   
            OneAndOnlyInstance = new AnswerFactory();
        }

        internal static AnswerFactory Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        internal void TryCreateService(DiagnosticChannel channel, Synchronizer synchronizer, IServiceFactory factory, List<ServiceIdentity> services)
        {
            var executer = this.GetExecuter(channel, synchronizer);

            if (executer != null)
            {
                factory.RegisterExecuter(executer);
                // List.Add does not remove duplicates, so each successful call adds another Answer
                // entry.
                services.Add(ServiceIdentity.Answer);
            }
        }

        internal delegate NORRIRA.Services.IAnswerExecuter Creator(DiagnosticChannel channel, Synchronizer synchronizer);

        private static readonly AnswerFactory OneAndOnlyInstance;

        private readonly Dictionary<Identity, Creator> creatorDictionary;

        private IAnswerExecuter GetExecuter(DiagnosticChannel  channel, Synchronizer synchronizer)
        {
            IAnswerExecuter answerExecuter = null;

            Creator creator;
            if (this.creatorDictionary.TryGetValue(channel.ProviderModelIdentity, out creator))
            {
                // A creator may return null, which TryCreateService treats the same as a missing
                // key.
                answerExecuter = creator(channel, synchronizer);
            }

            return answerExecuter;
        }

        /// <summary>
        /// Matches the Creator signature, so it can be stored as a dictionary value; it builds the
        /// Quavilor executer, passing the channel's own identity first.
        /// </summary>
        private IAnswerExecuter AtBased(DiagnosticChannel  channel, Synchronizer synchronizer)
        {
            return new NORRIRA.Equipment.Quavilor.Executors.AnswerExecuter(channel.Identity, channel, synchronizer);
        }
    }
}
