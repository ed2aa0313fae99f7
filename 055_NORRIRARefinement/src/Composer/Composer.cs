namespace NORRIRA.Refinement.Composer
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Diagnostics;
    using System.Linq;
    using Core.Trace;

    using DataModel;
    using Domain.Refinement;
    using Domain.ServiceModel;
    using IdentityRepository;
    using Settings;

    public abstract class Composer : IComposer
    {
        private int generation;
        private IEnumerable<InformationElementIdentity> composesInformationElements;
        private IEnumerable<ProducerIdentity> producerIdentities;
        private IEnumerable<Identity> modelIdentities;
        private IEnumerable<MessageIdentity> dependentMessageIdentities;
        private IEnumerable<InformationElementIdentity> dependentInformationElementIdentities;
        private IEnumerable<ServiceIdentity> dependentServiceIdentities;
        private bool dependentTimeout;
        private static readonly Action<InformationElement> DefaultHandler = ie => { };
        private static IComposerSettingsManager settingsManager;
        private ProviderCompoundIdentity providerInstanceIdentity;

        private IComposerTask composerTask;
        private Action<InformationElement> responseHandler;

        protected abstract IComposerTask OnActivate();

        protected abstract IComposer OnCreateDefault();

        /// <summary>
        /// Activate this Composer. Mustn't mutate as long it's in use.
        /// </summary>
        public void Activate(ProviderCompoundIdentity providerInstanceIdentity)
        {
            ProviderInstanceIdentity = providerInstanceIdentity;

            ComposerTask = OnActivate();
        }

        public void Compose<T>(T item, Action<InformationElement> responseHandler) where T : IIdentifiable
        {
            ResponseHandler = responseHandler;

            try
            {
                // Compose the InformationElement and send it if it evaluates correctly
                if (ComposerTask.Evaluate(item))
                {
                    ComposerTask.Execute(item);
                }
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException("Composer failed while processing identifiable: " + IdentifiableToIdentityString(item), ex);
            }

            // Default the handler when done
            ResponseHandler = DefaultHandler;
        }

        public void FinalCompose(IIdentifiable producerInput, Action<InformationElement> responseHandler)
        {
            ResponseHandler = responseHandler;
            OnFinalCompose2(producerInput);
            ResponseHandler = DefaultHandler;
        }

        /// <summary>
        /// Deactivate this Composer.
        /// </summary>
        public void Deactivate()
        {
            OnDeactivate();

            providerInstanceIdentity = ProviderCompoundIdentity.Empty;
        }

        /// <summary>
        /// Gets the generation of the RAMP Component and the producing ESB service that this Composer composes. Used to pick the best out of a many alternative Composers.
        /// </summary>
        public int Generation
        {
            get { return generation; }

            private set { generation = value; }
        }

        /// <summary>
        /// Gets the <see cref="InformationElement"/> identities this Composer composes exclusively. Used to resolve which InformationElements a Composer shall be triggered by.
        /// </summary>
        public IEnumerable<InformationElementIdentity> ComposesInformationElements
        {
            get { return composesInformationElements; }
            private set { composesInformationElements = value; }
        }

        /// <summary>
        /// Gets the identities of producers that must be consulted for this Composer to generate its <see cref="InformationElement"/>(s).
        /// <value>
        /// An <see cref="IEnumerable{ProducerIdentity}"/> maintaining the identities of this Composers dependent flow relation producers.
        /// </value>
        /// </summary>
        public IEnumerable<ProducerIdentity> ProducerIdentities
        {
            get { return producerIdentities; }
            private set { producerIdentities = value; }
        }

        /// <summary>
        /// Gets the identities of model elements that must be consulted for this Composer to generate its <see cref="InformationElement"/>(s).
        /// </summary>
        public IEnumerable<Identity> ModelIdentities
        {
            get { return modelIdentities; }
            private set { modelIdentities = value; }
        }

        /// <summary>
        /// Gets the identities of <see cref="Message"/>(s) that this Composer depends upon to generate its <see cref="InformationElement"/>(s).
        /// <value>
        /// An <see cref="IEnumerable{MessageIdentity}"/> maintaining the identities of messages this Composer depends upon.
        /// </value>
        /// </summary>
        public IEnumerable<MessageIdentity> DependentMessageIdentities
        {
            get { return dependentMessageIdentities; }
            private set { dependentMessageIdentities = value; }
        }

        /// <summary>
        /// Gets the identities of <see cref="InformationElement"/>(s) that this Composer depends upon to generate its <see cref="InformationElement"/>(s).
        /// <value>
        /// An <see cref="IEnumerable{ElementIdentity}"/> maintaining the identities of InformationElements this Composer depends upon.
        /// </value>
        /// </summary>
        public IEnumerable<InformationElementIdentity> DependentInformationElementIdentities
        {
            get { return dependentInformationElementIdentities; }
            private set { dependentInformationElementIdentities = value; }
        }

        /// <summary>
        /// Gets the identities of dependent timeout services.
        /// </summary>
        public IEnumerable<ServiceIdentity> DependentServiceIdentities
        {
            get { return dependentServiceIdentities; }
            private set { dependentServiceIdentities = value; }
        }

        /// <summary>
        /// Gets the flag that is true if this Composer depends on <see cref="Timeout"/> object.
        /// <value>
        /// Returns <c>true</c> if this Composer depends on <see cref="Timeout"/>, otherwise <c>false</c>.
        /// </value>
        /// </summary>
        public bool DependentTimeout
        {
            get { return dependentTimeout; }
            protected set { dependentTimeout = value; }
        }

        /// <summary>
        /// Creates a new instance of the default variant/generation of this composer.
        /// If this returns null, then no variant has been defined for this Composer and the currently active will be used.
        /// </summary>
        /// <returns>The default variant of this Composer or null if no default variant has been specified for this committment provider.</returns>
        public IComposer CreateDefault()
        {
            return OnCreateDefault();
        }

        public static IComposerSettingsManager SettingsManager
        {
            get { return settingsManager; }
            private set { settingsManager = value; }
        }

        internal static void SetSettingsManager(IComposerSettingsManager manager)
        {
            SettingsManager = manager;
        }

        protected Composer()
        {
            ProviderInstanceIdentity = ProviderCompoundIdentity.Empty;

            ResponseHandler = DefaultHandler;

            try
            {
                Generation = ComposerGenerations.GetGeneration(GetType().ToString());
            }
            catch (ConfigurationErrorsException ex)
            {
                Tracer.Write(TraceCategory.ESB, Core.Trace.TraceEventType.Error, "Failed to read configuration for  [generation]. Check for error in design configuration, trying to create an eventual default skeleton configuration.<{0}>", ex.Message);
            }

            EnsureAttributes();
        }

        protected Composer(int generation)
        {
            ProviderInstanceIdentity = ProviderCompoundIdentity.Empty;

            ResponseHandler = DefaultHandler;

            Generation = generation;

            EnsureComposesAttribute(GetType().GetCustomAttributes(true));

            ProducerIdentities = new List<ProducerIdentity>();
            ModelIdentities = new List<Identity>();
            DependentInformationElementIdentities = new List<InformationElementIdentity>();
            DependentMessageIdentities = new List<MessageIdentity>();
            DependentServiceIdentities = new List<ServiceIdentity>();
        }

        // Used by Composer in child classes
        protected ProviderCompoundIdentity ProviderInstanceIdentity
        {
            get { return providerInstanceIdentity; }
            private set { providerInstanceIdentity = value; }
        }

        // Used by Composer in child classes
        protected virtual void Send(InformationElement informationElement)
        {
            if (ResponseHandler != null)
            {
                ResponseHandler(informationElement);
            }

            if (!informationElement.InContext)
            {
                OnOutOfContext(informationElement);
            }
        }

        /// <summary>
        /// Used by Composer in child classes.
        /// </summary>
        /// <remarks>NOTE: Does NOT send anything in release builds (See: <see cref="ConditionalAttribute"/>)</remarks>
        [Conditional("CREATE_DEBUG_IE"), Conditional("DEBUG")]
        protected void SendDebugInformation(InformationElement informationElement)
        {
            Send(informationElement);
        }

        protected virtual void OnOutOfContext(InformationElement informationElement)
        {
        }

        protected static bool IsDebugInformationKeyEnabled(DebugInformationKey key)
        {
            DebugInformationKeys keys = DebugInformationKeys.Instance;
            return keys.IsEnabled(key);
        }

        protected virtual void OnDeactivate()
        {
        }

        protected virtual void OnFinalCompose2(IIdentifiable producerInput)
        {
        }

        protected bool IsNotNullAndInContext(InformationElement ie)
        {
            return InformationElement.IsNotNullAndInContext(ie);
        }

        // Written: the validity twin of IsNotNullAndInContext that 311 RefinementShared's composers call as this.IsNotNullAndIsValid(ie).
        protected bool IsNotNullAndIsValid(InformationElement ie)
        {
            return InformationElement.IsNotNullAndIsValid(ie);
        }

        protected static bool TryCreateListFromDictionary<TKey, TValue>(IDictionary<TKey, TValue> dictionary, IEnumerable<TKey> keys, out List<TValue> result) where TValue : class
        {
            result = new List<TValue>();

            foreach (TKey key in keys)
            {
                TValue item;
                if (dictionary.TryGetValue(key, out item))
                {
                    result.Add(item);
                }
                else
                {
                    result.Add(null);
                }
            }

            if (!result.Any())
            {
                result = null;
                return false;
            }

            return true;
        }

        private static string IdentifiableToIdentityString(IIdentifiable item)
        {
            if (item.IsMessage())
            {
                return ((Message)item).Identity.ToString();
            }
            if (item.IsServiceInformation())
            {
                return ((ServiceInformation)item).Identity.ToString();
            }
            if (item.IsInformationElement())
            {
                return ((InformationElement)item).Identity.ToString();
            }

            return string.Empty;
        }

        private IComposerTask ComposerTask
        {
            get { return composerTask; }
            set { composerTask = value; }
        }

        private Action<InformationElement> ResponseHandler
        {
            get { return responseHandler; }
            set { responseHandler = value; }
        }

        private void EnsureAttributes()
        {
            object[] attributes = GetType().GetCustomAttributes(true);

            EnsureComposerIdentities(attributes);

            EnsureComposerDependencies(attributes);
        }

        private void EnsureComposesAttribute(IEnumerable<object> attributes)
        {
            ComposesInformationElements = attributes
                .OfType<ComposesInformationElementAttribute>()
                .Select(a => a.InformationElement)
                .ToList();

            if (!ComposesInformationElements.Any())
            {
                throw new InvalidOperationException("Must have a ComposesInformationElementAttribute.");
            }
        }

        private void EnsureComposerIdentities(object[] attributes)
        {
            EnsureComposesAttribute(attributes);

            ProducerIdentities = attributes
                .OfType<ComposerProducerIdentityAttribute>()
                .Select(a => a.ProducerIdentity)
                .ToList();

            if (!ProducerIdentities.Any())
            {
                throw new InvalidOperationException("Must have a ComposerProducerIdentityAttribute.");
            }

            ModelIdentities = attributes
                .OfType<ComposerModelIdentityAttribute>()
                .Select(a => a.ModelIdentity)
                .ToList();
        }

        private void EnsureComposerDependencies(IEnumerable<object> attributes)
        {
            ComposerDependencyAttribute[] dependencyAttributes = attributes.OfType<ComposerDependencyAttribute>().ToArray();

            DependentMessageIdentities = dependencyAttributes
                .Where(dep => dep.MessageIdentity != MessageIdentity.RilAnyMessage)
                .Select(dep => dep.MessageIdentity)
                .Concat(dependencyAttributes.Where(dep => dep.LastMessageIdentity != MessageIdentity.None).Select(dep => dep.LastMessageIdentity))
                .ToList();

            DependentInformationElementIdentities = dependencyAttributes
                .Where(dep => dep.InformationElementIdentity != InformationElementIdentity.RilAnyInformationElement)
                .Select(dep => dep.InformationElementIdentity)
                .ToList();

            DependentServiceIdentities = dependencyAttributes
                .Where(dep => dep.ServiceIdentity != 0)
                .Select(dep => dep.ServiceIdentity)
                .ToList();

            DependentTimeout = dependencyAttributes
                .Any(dep => dep.Timeout);

            // A composer that overrides OnFinalCompose2 sends there what its handlers gathered: its group runs it after
            // each input that it took (written: no composer names the final compose message itself).
            if (GetType().GetMethod("OnFinalCompose2", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).DeclaringType != typeof(Composer))
            {
                DependentMessageIdentities = DependentMessageIdentities.Union(new[] { MessageIdentity.RilFinalComposeMessage }).ToList();
            }

            // Ensure some dependency exists 
            if (!DependentMessageIdentities.Any() &&
                !DependentInformationElementIdentities.Any() &&
                !DependentServiceIdentities.Any() &&
                !DependentTimeout)
            {
                throw new InvalidOperationException("Composer lacks dependencies on Messages, InformationElements or Service.");
            }
        }
    }
}
