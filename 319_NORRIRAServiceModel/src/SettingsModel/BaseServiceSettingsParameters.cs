/*
 * Base class for a service's settings parameter set that also acts as an IServiceSettingsSet.
 * WithServiceIdentity stages a service identity in a private field, and OnInitialize copies it
 * into the stored, int-backed ServiceIdentity property. The static helper must therefore be
 * applied before initialization. ExportedProperties pairs each exported parameter's display name
 * with its value, and ParametersToString renders those pairs one per line.
 */
namespace NORRIRA.ServiceModel.SettingsModel
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Xml.Serialization;

    using NORRIRA.Configuration;
    using NORRIRA.Configuration.SettingsModel;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;

    public abstract class BaseServiceSettingsParameters : SettingsParameters, IServiceSettingsSet, IValidate
    {
        #region Fields

        /// <summary>
        /// Staging field only; it is copied into the stored ServiceIdentity property during
        /// OnInitialize, and readers go through that property.
        /// </summary>
        private ServiceIdentity serviceIdentity;

        #endregion

        public IServiceSettingsSet CloneSet()
        {
            return this;
        }

        public virtual Guid Identity
        {
            get { return InstanceIdentity; }
        }

        /// <summary>
        /// Reports true for every instance; no member here changes it.
        /// </summary>
        public bool IsTemporarySet
        {
            get { return true; }
        }

        public IEnumerable<Tuple<string, object>> ExportedProperties
        {
            // A deferred query: it reads ExportedParameters afresh each time it is enumerated.
            get
            {
                return
                    from p in ExportedParameters
                    select new Tuple<string, object>(p.DisplayName, p.ParameterValue);
            }
        }

        public StringBuilder ParametersToString(StringBuilder builder)
        {
            foreach (var tup in ExportedProperties)
            {
                var value = tup.Item2;
                
                // Strings are excluded before the IEnumerable test because a string enumerates its
                // characters; without this check 'abc' would print as 'a, b, c'.
                if (!(value is string))
                {
                    var v = tup.Item2 as System.Collections.IEnumerable;

                    if (v != null)
                    {
                        // Joins the items with ', ', e.g. a list of 1, 2 and 3 becomes '1, 2, 3';
                        // the separator is added only once sb already holds text.
                        var sb = new StringBuilder();

                        foreach (var o in v)
                        {
                            if (sb.Length != 0)
                            {
                                sb.Append(", ");
                            }

                            sb.Append(o.ToString());
                        }

                        value = sb.ToString();
                    }
                }

                // A null value is neither a string nor an IEnumerable, so it reaches here
                // unchanged, and the fixed literal after ?? is written in its place.
                builder.AppendFormat("service '{0}' value '{1}'", tup.Item1, value ?? "INSERT_VALUE_FOR_NULL_HANDLING_PROVIDED_WITH_BASESERVICESETTINGSPARAMETERS_CLASS");
                builder.AppendLine();
            }

            return builder;
        }

        public string ExecuterLabel
        {
            get { return GetValue<string, string>(s => s); }
            set { SetValue(value, s => s); }
        }

        /// <summary>
        /// The identity.
        /// </summary>
        [XmlIgnore]
        public ServiceIdentity ServiceIdentity
        {
            get
            {
                // Stored as int and turned back into the enum with Enum.ToObject; the private
                // setter writes (int)v, so both sides use the same representation.
                return GetValue<int, ServiceIdentity>(i => (ServiceIdentity)Enum.ToObject(typeof(ServiceIdentity), i));
            }

            private set { SetValue(value, v => (int)v); }
        }

        internal static TSettingsParameters WithServiceIdentity<TSettingsParameters>(TSettingsParameters param, ServiceIdentity serviceIdentity) where TSettingsParameters : BaseServiceSettingsParameters
        {
            param.serviceIdentity = serviceIdentity;

            return param;
        }

        /// <summary>
        /// Sealed so a subclass cannot skip copying the staged identity into the stored property
        /// before the base initialization runs.
        /// </summary>
        protected sealed override TSettingsParameters OnInitialize<TSettingsParameters>()
        {
            ServiceIdentity = serviceIdentity;

            return base.OnInitialize<TSettingsParameters>();
        }

        /// <summary>
        /// CallerMemberName fills propertyName with the calling property's name, which is passed on
        /// to GetValue; the stored value is then converted to the enum with Enum.ToObject.
        /// </summary>
        protected TEnumValue GetEnumValue<TStoredValue, TEnumValue>([CallerMemberName] string propertyName = null)
        {
            return GetValue<TStoredValue, TEnumValue>(v => (TEnumValue)Enum.ToObject(typeof(TEnumValue), v), propertyName);
        }

        #region IServiceSettingsSet Members

        /// <summary>
        /// Explicit implementation that hands IServiceSettingsSet callers the base class
        /// TypeIdentity.
        /// </summary>
        string IServiceSettingsSet.TypeIdentity
        {
            get { return base.TypeIdentity; }
        }

        string IServiceSettingsSet.Name
        {
            get { return base.Name; }
        }

        #endregion
    }
}
