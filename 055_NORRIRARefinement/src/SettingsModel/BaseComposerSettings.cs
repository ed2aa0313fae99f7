/*
 * Base class for the settings of one composer, tied to one InformationElementIdentity and one
 * parameters type. It gives SettingsBase a type identity built from the element's name and the
 * parameters' type name. It exposes stored parameter sets through IComposerSettings.TryGetSet and
 * lazily derives the identity and name of the element's default set. Subclasses describe their
 * parameters in OnSettingsInitialize, which the sealed OnInitialize calls.
 */
namespace NORRIRA.Refinement.SettingsModel
{
    using System;
    using System.Globalization;

    using NORRIRA.Configuration.SettingsModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;

    public abstract class BaseComposerSettings<TSettingsParameters> : SettingsBase<TSettingsParameters>, IComposerSettings where TSettingsParameters : BaseComposerSettingsParameters
    {
        private Guid defaultSetIdentity;
        private string defaultSetName;

        /// <summary>
        /// The settings of the composer of <paramref name="informationElementIdentity"/>, kept in <paramref name="store"/> under the
        /// element's name and the parameters' type name.
        /// </summary>
        protected BaseComposerSettings(InformationElementIdentity informationElementIdentity, Func<TSettingsParameters> parametersFactory, ISettingsStore store)
            : base(ToTypeIdentity(informationElementIdentity), parametersFactory, store)
        {
            this.InformationElementIdentity = informationElementIdentity;
        }

        public bool TryGetSet(Guid instanceIdentity, out IComposerSettingsSet set)
        {
            set = null;
            TSettingsParameters parameters;
            // A found parameters object is returned as the set itself, since every
            // TSettingsParameters is an IComposerSettingsSet through its base class.
            if (this.TryGetParameterSet(instanceIdentity, out parameters))
            {
                set = parameters;
                return true;
            }

            return false;
        }

        public InformationElementIdentity InformationElementIdentity { get; private set; }

        protected abstract void OnSettingsInitialize(SettingsParametersMetadataProvider<TSettingsParameters> provider);

        public Guid DefaultSetIdentity
        {
            get
            {
                // Guid.Empty marks the value as not yet computed. If the derived identity is
                // itself empty, it is computed again on each read.
                if (this.defaultSetIdentity.Equals(Guid.Empty))
                {
                    this.defaultSetIdentity = this.InformationElementIdentity.DefaultSettingsSetIdentity();
                }

                return this.defaultSetIdentity;
            }
        }

        public string DefaultSetName
        {
            get
            {
                // Cached like the identity. For an element whose Name() gives "Speed", this yields
                // "Speed-Default".
                if (string.IsNullOrEmpty(this.defaultSetName))
                {
                    this.defaultSetName = string.Format(CultureInfo.InvariantCulture, "{0}-Default", this.InformationElementIdentity.Name());
                }

                return this.defaultSetName;
            }
        }

        protected sealed override void OnInitialize(SettingsParametersMetadataProvider<TSettingsParameters> provider)
        {
            this.OnSettingsInitialize(provider);
        }

        private static string ToTypeIdentity(InformationElementIdentity informationElementIdentity)
        {
            // For example, an element named "Speed" with parameters type SpeedParameters gives
            // "Speed-SpeedParameters".
            return string.Format(CultureInfo.InvariantCulture, "{0}-{1}", informationElementIdentity.Name(), typeof(TSettingsParameters).Name);
        }
    }
}
