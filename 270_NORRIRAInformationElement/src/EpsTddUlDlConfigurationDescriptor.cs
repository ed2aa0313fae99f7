using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Description for LTE TDD UL/DL configuration.
    /// </summary>
    [Description(InformationElementIdentity.EpsTddUlDlConfiguration)]
    [RadioTechnology(RadioTechnology.Lte)]
    [SinglePropertyAccessor(PropertyAccessorType.Integer)]
    [MiscCategory(MiscCategory.Normal)]
    [Group(GroupCategory.Lte)]
    public sealed partial class EpsTddUlDlConfigurationDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        private static readonly EpsTddUlDlConfigurationDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Gets an instance of <see cref="ConcreteInformationElementDescriptor{T}"/>.
        /// </summary>
        public static EpsTddUlDlConfigurationDescriptor Instance { get { return OneAndOnlyInstance; } }

        static EpsTddUlDlConfigurationDescriptor()
        {
            OneAndOnlyInstance = new EpsTddUlDlConfigurationDescriptor();
        }
    }

    /// <summary>
    /// Description: LTE TDD UL/DL configuration
    /// </summary>
    public sealed partial class EpsTddUlDlConfigurationType : InformationElement<EpsTddUlDlConfigurationType, byte>
    {
        /// <summary>
        /// Converts this instance into a <see cref="System.Nullable{Int32}"/>.
        /// </summary>
        /// <param name="key">A key to identify a specific element of data.</param>
        /// <param name="unit">Specify unit.</param>
        /// <returns> An instace of <see cref="System.Nullable{Int32}"/></returns>
        public override Nullable<int> ToInt32(int key, Unit unit)
        {
            if(!IsValid())
            {
                return null;
            }
 
            return Value; // Type byte is direct convertible to Int32
        }

        /// <summary>
        /// Converts this instance into a <see cref="System.String"/>.
        /// </summary>
        /// <param name="key">A key to identify a specific element of data.</param>
        /// <param name="unit">Specify unit.</param>
        /// <returns> An instace of <see cref="System.String"/></returns>
        public override string ToString(int key, Unit unit)
        {
            if (IsValid())
            {
                return ((EpsTddUlDlConfigurationTypeValue)Value).StringValue();
            }

            return string.Empty;
        }

        /// <summary>
        /// Gets Uplink-downlink configuration
        /// </summary>
        public Nullable<EpsTddUlDlConfigurationTypeValue> UlDlConfigurationType
        {
            get
            {
                if (!IsValid())
                {
                    return null;
                }

                return (EpsTddUlDlConfigurationTypeValue)Value;
            }
        }
    }

    /// <summary>
    /// Composer for <see cref="EpsTddUlDlConfigurationType"/>.
    /// LTE TDD UL/DL configuration
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsTddUlDlConfigurationType)]
    public abstract class EpsTddUlDlConfigurationTypeComposer : Refinement.Composer.Composer
    {
        /// <summary>
        /// Create <see cref="EpsTddUlDlConfigurationType"/> instance out of context and send it, if the latest one is in context.
        /// </summary>
        /// <param name="utcTime">Time.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (null != LatestEpsTddUlDlConfigurationType && LatestEpsTddUlDlConfigurationType.InContext)
            {
                LatestEpsTddUlDlConfigurationType = new EpsTddUlDlConfigurationType(utcTime, this.ProviderInstanceIdentity);
                Send(LatestEpsTddUlDlConfigurationType);
            }
        }

        /// <summary>    
        /// Create <see cref="EpsTddUlDlConfigurationType"/> instance if the value changed will be sent this object;
        /// otherwise drop this instance.
        /// </summary>
        /// <param name="utcTime">Time.</param>
        /// <param name="value"><see cref="EpsTddUlDlConfigurationTypeValue"/></param>
        protected void CreateIfChanged(UtcTime utcTime, EpsTddUlDlConfigurationTypeValue value)
        {
            if(null == LatestEpsTddUlDlConfigurationType || !LatestEpsTddUlDlConfigurationType.InContext || 0 != LatestEpsTddUlDlConfigurationType.Value.CompareTo((Byte)value))
            {
                LatestEpsTddUlDlConfigurationType = new EpsTddUlDlConfigurationType(utcTime, ProviderInstanceIdentity, (Byte)value);
                Send(LatestEpsTddUlDlConfigurationType);
            }
        }

        /// <summary>
        /// Gets or sets the latest object for <see cref="EpsTddUlDlConfigurationType"/>.
        /// </summary>
        protected EpsTddUlDlConfigurationType LatestEpsTddUlDlConfigurationType { get; private set; }
    }

    /// <summary>
    /// Description for <see cref="EpsTddUlDlConfigurationType"/>.
    /// LTE TDD UL/DL configuration
    /// </summary>
    [Description(InformationElementIdentity.EpsTddUlDlConfigurationType)]
    [RadioTechnology(RadioTechnology.Lte)]
    [ContainedEnumeration(typeof(EpsTddUlDlConfigurationTypeValue))]
    [SinglePropertyAccessor(PropertyAccessorType.Integer)]
    [MiscCategory(MiscCategory.Normal)]
    [Group(GroupCategory.Lte)]
    public sealed partial class EpsTddUlDlConfigurationTypeDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        private static readonly EpsTddUlDlConfigurationTypeDescriptor m_instance;
        
        /// <summary>
        /// Gets an instance of <see cref="EpsTddUlDlConfigurationTypeDescriptor"/>.
        /// </summary>
        public static EpsTddUlDlConfigurationTypeDescriptor Instance { get { return m_instance; } }

        static EpsTddUlDlConfigurationTypeDescriptor()
        {
            m_instance = new EpsTddUlDlConfigurationTypeDescriptor();
        }
    }

    /// <summary>
    /// Extended methods extending <see cref="EpsTddUlDlConfigurationTypeValue"/>.
    /// </summary>
    public static class ExtendsUlDlConfigurationType
    {
        static readonly Dictionary<EpsTddUlDlConfigurationTypeValue, string> UlDlConfigurationTypeStrings;

        /// <summary>
        /// Gets the string value.
        /// </summary>
        /// <param name="value"><see cref="EpsTddUlDlConfigurationTypeValue"/></param>
        /// <returns>String value.</returns>
        public static string StringValue(this EpsTddUlDlConfigurationTypeValue value)
        {
            string returnValue;
            UlDlConfigurationTypeStrings.TryGetValue(value, out returnValue);
            return (returnValue ?? string.Empty);
        }

        static ExtendsUlDlConfigurationType()
        {
            var tempUlDlConfigurationTypeStrings = new Dictionary<EpsTddUlDlConfigurationTypeValue, string>();

            tempUlDlConfigurationTypeStrings.Add(EpsTddUlDlConfigurationTypeValue.FiveMillisecond, "5ms Switch-point periodicity");
            tempUlDlConfigurationTypeStrings.Add(EpsTddUlDlConfigurationTypeValue.TenMillisecond, "10ms Switch-point periodicity");

            UlDlConfigurationTypeStrings = tempUlDlConfigurationTypeStrings;
        }
    }
}
