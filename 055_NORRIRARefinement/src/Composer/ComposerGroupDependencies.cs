using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Composer
{
    /// <summary>
    /// Internal helper class used to keep a mapping for the input types that a
    /// <see cref="ComposerGroup"/> is dependent on. This is this input dependencies
    /// that decide whether a <see cref="ComposerGroup"/> should be involved in the
    /// composition of the <see cref="ComposerGroupContainer"/> or not.
    /// </summary>
    internal sealed class ComposerGroupDependencies
    {
        internal ComposerGroupDependencies()
        {
            messageIdentities = new Dictionary<MessageIdentity, List<IComposer>>
                                    {{MessageIdentity.RilTimeoutMessage, new List<IComposer>()}};
            informationElementIdentities = new Dictionary<InformationElementIdentity, List<IComposer>>();
            serviceInformationIdentities = new Dictionary<ServiceIdentity, List<IComposer>>();
        }

        /// <summary>
        /// Indicates that at least one composer in the group is dependent on the timeout message.
        /// </summary>
        internal bool HasTimeoutComposers { get; private set; }

        /// <summary>
        /// Indicates that at least one composer in the group is dependent on the final compose message.
        /// </summary>
        internal bool HasFinalComposeComposers { get; private set; }

        /// <summary>
        /// Obtains the list of composers that are dependent on a certain <see cref="IIdentifiable"/>,
        /// as described by its <see cref="IIdentifiable.IdentityValue"/>
        /// property.
        /// </summary>
        /// <param name="identifiable">The input object to query the composers for.</param>
        /// <param name="composers"> A list of composers that are dependent on the
        /// input object.</param>
        /// <returns>true if there exists list of composers dependent on this identifiable,
        /// otherwise false.</returns>
        internal bool TryGetComposers(IIdentifiable identifiable, out List<IComposer> composers)
        {
            bool result;

            if (identifiable.IsMessage())
            {
                result = messageIdentities.TryGetValue((MessageIdentity)identifiable.IdentityValue, out composers);
            }
            else if (identifiable.IsInformationElement())
            {
                result = informationElementIdentities.TryGetValue((InformationElementIdentity)identifiable.IdentityValue, out composers);
            }
            else
            {
                result = serviceInformationIdentities.TryGetValue((ServiceIdentity)identifiable.IdentityValue, out composers);
            }

            return result;
        }

        /// <summary>
        /// Adds a composer as input dependent on their <see cref="IIdentifiable" />-artifacts, as is
        /// described by the <see cref="IIdentifiable.IdentityValue" /> property.
        /// </summary>
        /// <param name="composer">The <see cref="IComposer" /> to add.</param>
        internal void Add(IComposer composer)
        {
            AddMessageComposers(composer);
            AddInformationElementComposers(composer);
            AddServiceInformationComposers(composer);
        }

        private void AddMessageComposers(IComposer composer)
        {
            if (composer.DependentTimeout)
            {
                HasTimeoutComposers = true;
                AddTimeoutComposer(composer);
                return;
            }

            foreach (MessageIdentity messageIdentity in composer.DependentMessageIdentities)
            {
                if (messageIdentity == MessageIdentity.RilFinalComposeMessage)
                {
                    HasFinalComposeComposers = true;
                }

                AddMessageComposer(composer, messageIdentity);
            }
        }

        /// <summary>
        /// Adds timeout as composer trigger. When a composer has dependencies
        /// on the timeout input type, also add it so it can be triggered
        /// on any input type so that the timeout can be delivered.
        /// </summary>
        /// <param name="composer">Composer that depends on timeout.</param>
        private void AddTimeoutComposer(IComposer composer)
        {
            foreach (KeyValuePair<MessageIdentity, List<IComposer>> entry in messageIdentities)
            {
                entry.Value.Add(composer);
            }

            foreach (MessageIdentity identity in composer.DependentMessageIdentities.Where(identity => !messageIdentities.ContainsKey(identity)))
            {
                if (identity == MessageIdentity.RilFinalComposeMessage)
                {
                    HasFinalComposeComposers = true;
                }
                
                messageIdentities.Add(identity, new List<IComposer> { composer });
            }
        }

        private void AddMessageComposer(IComposer composer, MessageIdentity identity)
        {
            List<IComposer> composers;

            if (messageIdentities.TryGetValue(identity, out composers))
            {
                composers.Add(composer);
            }
            else
            {
                messageIdentities.Add(identity, new List<IComposer> { composer });
            }
        }

        private void AddInformationElementComposers(IComposer composer)
        {
            List<IComposer> composers;

            foreach (InformationElementIdentity identity in composer.DependentInformationElementIdentities)
            {
                if (informationElementIdentities.TryGetValue(identity, out composers))
                {
                    composers.Add(composer);
                }
                else
                {
                    informationElementIdentities.Add(identity, new List<IComposer> { composer });
                }
            }
        }

        private void AddServiceInformationComposers(IComposer composer)
        {
            List<IComposer> composers;

            foreach (ServiceIdentity identity in composer.DependentServiceIdentities)
            {
                if (serviceInformationIdentities.TryGetValue(identity, out composers))
                {
                    composers.Add(composer);
                }
                else
                {
                    serviceInformationIdentities.Add(identity, new List<IComposer> { composer });
                }
            }
        }

        private readonly Dictionary<MessageIdentity, List<IComposer>> messageIdentities;
        private readonly Dictionary<InformationElementIdentity, List<IComposer>> informationElementIdentities;
        private readonly Dictionary<ServiceIdentity, List<IComposer>> serviceInformationIdentities;
    }
}
