using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Refinement;
using NORRIRA.Domain;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    #region EmmCsFallbackResponse

    /// <summary>
    /// Concrete descriptor (information element type) for EmmCsFallbackResponse.
    /// </summary>
    [ContainedEnumeration(typeof(EmmCsFallbackResponseValue))]
    [DescriptionAttribute(InformationElementIdentity.EmmCsFallbackResponse)]
    [MiscCategory(MiscCategory.SignalPlotSupported)]
    [RadioTechnology(RadioTechnology.Lte)]
    [SinglePropertyAccessor(PropertyAccessorType.PreparableGetAndSet)]
    public sealed partial class EmmCsFallbackResponseDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// The one and only instance of this descriptor.
        /// </summary>
        private static readonly EmmCsFallbackResponseDescriptor m_instance;

        /// <summary>
        /// Returns an instance of EmmCsFallbackResponseDescriptor.
        /// </summary>
        public static EmmCsFallbackResponseDescriptor Instance
        {
            get { return (m_instance); }
        }

        /// <summary>
        /// Initializes static members for the descriptor.
        /// </summary>
        static EmmCsFallbackResponseDescriptor()
        {
            // Create the one and only instance.
            m_instance = new EmmCsFallbackResponseDescriptor();
        }
    }

    #endregion

    #region EmmServiceType

    #region Descriptor

    /// <summary>
    /// Concrete descriptor (information element type) for EmmServiceType.
    /// </summary>
    [ContainedEnumeration(typeof(EmmServiceTypeValue))]
    [DescriptionAttribute(InformationElementIdentity.EmmServiceType)]
    [MiscCategory(MiscCategory.SignalPlotSupported)]
    [RadioTechnology(RadioTechnology.Lte)]
    [SinglePropertyAccessor(PropertyAccessorType.PreparableGetAndSet)]
    public sealed partial class EmmServiceTypeDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// The one and only instance of this descriptor.
        /// </summary>
        private static readonly EmmServiceTypeDescriptor m_instance;

        /// <summary>
        /// Returns an instance of EmmServiceTypeDescriptor.
        /// </summary>
        public static EmmServiceTypeDescriptor Instance
        {
            get { return (m_instance); }
        }

        /// <summary>
        /// Initializes static members for the descriptor.
        /// </summary>
        static EmmServiceTypeDescriptor()
        {
            // Create the one and only instance.
            m_instance = new EmmServiceTypeDescriptor();
        }
    }
    #endregion

    #region Domain

    /// <summary>
    /// Domain information element, representing EmmServiceType(byte).
    /// </summary>
    public sealed partial class EmmServiceType : InformationElement<EmmServiceType, byte>
    {
        /// <summary>
        /// Overrides InformationElement.ToInt32().
        /// </summary>
        /// <returns>The int value or null, if not valid</returns>
        public override int? ToInt32(int key, Unit unit)
        {
            if (!IsValid())
                return (null);

            return ((int)Value);
        }
        
        /// <summary>
        /// Overrides InformationElement.ToString().
        /// </summary>
        /// <returns>A string representation</returns>
        public override string ToString(int key, Unit unit)
        {
            String retVal = String.Empty;

            if (IsValid())
            {
                retVal = ServiceType.StringValue();
                if (String.IsNullOrEmpty(retVal))
                {
                    retVal = "None";
                }
            }
            return retVal;
        }

        /// <summary>
        /// Extracted value, converted to enumeration.
        /// </summary>
        public EmmServiceTypeValue ServiceType
        {
            get { return ((EmmServiceTypeValue)Value); }
        }
    }
    #endregion

    #region Composer

    /// <summary>
    /// Base composer for EmmServiceType.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EmmServiceType)]
    public abstract class EmmServiceTypeComposer : Composer
    {
        /// <summary>
        /// Creates a new information element EmmServiceType.
        /// </summary>
        /// <param name="utcTime">UTC time element</param>
        /// <param name="value">The value to construct with</param>
        protected void Create(UtcTime utcTime,
                                     Byte value)
        {
            EmmServiceType emmServiceType = new EmmServiceType(utcTime, ProviderInstanceIdentity, value);
            Send(emmServiceType);
        }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        protected EmmServiceTypeComposer()
        {
        }
    }
    #endregion
    #endregion
}
