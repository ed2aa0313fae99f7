/*
 * Base class for a composer's parameter sets, each exposed through IComposerSettingsSet.
 * WithInformationElementIdentity stages the owning element in a private field, and OnInitialize
 * writes it into the stored values, so staging must happen before initialization. Exported
 * parameters are offered as name/value pairs, and ParametersToString renders them as text.
 */
namespace NORRIRA.Refinement.SettingsModel
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Text;

    using NORRIRA.Configuration;
    using NORRIRA.Configuration.SettingsModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;

    public abstract class BaseComposerSettingsParameters : SettingsParameters, IComposerSettingsSet, IValidate
    {
        private InformationElementIdentity informationElementIdentity;

        /// <summary>
        /// Returns this same instance, not a copy, so changes made through the result reach this
        /// set.
        /// </summary>
        public IComposerSettingsSet CloneSet()
        {
            return this;
        }

        public virtual Guid Identity
        {
            get
            {
                return this.InstanceIdentity;
            }
        }

        public bool IsTemporarySet
        {
            get
            {
                // Every set deriving from this class reports true, as the property is not virtual.
                return true;
            }
        }

        public IEnumerable<Tuple<string, object>> ExportedProperties
        {
            get
            {
                return from p in this.ExportedParameters select Tuple.Create<string, object>(p.DisplayName, p.ParameterValue);
            }
        }

        public StringBuilder ParametersToString(StringBuilder builder)
        {
            foreach (var parameter in this.ExportedProperties)
            {
                object value = parameter.Item2;
                // Strings are excluded first because they are also IEnumerable and would otherwise
                // be split into characters.
                if (!(value is string))
                {
                    var enumerable = parameter.Item2 as IEnumerable;
                    if (enumerable != null)
                    {
                        var valueBuilder = new StringBuilder();
                        foreach (object item in enumerable)
                        {
                            if (valueBuilder.Length != 0)
                            {
                                valueBuilder.Append(", ");
                            }

                            valueBuilder.Append(item);
                        }

                        // A list holding 1 and 2 becomes "1, 2", so the output line reads "Max =
                        // 1, 2".
                        value = valueBuilder.ToString();
                    }
                }

                builder.AppendFormat("{0} = {1}", parameter.Item1, value ?? "null");
                builder.AppendLine();
            }

            return builder;
        }

        public InformationElementIdentity InformationElementIdentity
        {
            get
            {
                // The identity is stored as an int and turned back into the enum with
                // Enum.ToObject; the setter stores the cast int.
                return this.GetValue<int, InformationElementIdentity>(i => (InformationElementIdentity)Enum.ToObject(typeof(InformationElementIdentity), i));
            }

            private set
            {
                this.SetValue(value, v => (int)v);
            }
        }

        internal static TSettingsParameters WithInformationElementIdentity<TSettingsParameters>(TSettingsParameters param, InformationElementIdentity informationElementIdentity) where TSettingsParameters : BaseComposerSettingsParameters
        {
            param.informationElementIdentity = informationElementIdentity;
            return param;
        }

        /// <summary>
        /// Sealed so that subclasses cannot skip copying the staged identity into the stored values
        /// before base initialization. Without an earlier WithInformationElementIdentity call, the
        /// enum's zero value is stored.
        /// </summary>
        protected sealed override TSettingsParameters OnInitialize<TSettingsParameters>()
        {
            this.InformationElementIdentity = this.informationElementIdentity;
            return base.OnInitialize<TSettingsParameters>();
        }

        /// <summary>
        /// Enum counterpart of GetValue for subclasses. It reads the value stored under the calling
        /// property's name and converts it with Enum.ToObject.
        /// </summary>
        protected TEnumValue GetEnumValue<TStoredValue, TEnumValue>([CallerMemberName] string propertyName = null)
        {
            return this.GetValue<TStoredValue, TEnumValue>(v => (TEnumValue)Enum.ToObject(typeof(TEnumValue), v), propertyName);
        }

        string IComposerSettingsSet.TypeIdentity
        {
            get
            {
                return this.TypeIdentity;
            }
        }

        string IComposerSettingsSet.Name
        {
            get
            {
                return this.Name;
            }
        }
    }
}
