using System.Globalization;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using DataModelDebugInformationKey = NORRIRA.DataModel.DebugInformationKey;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The DebugInformation.
    /// </summary>
    public sealed partial class DebugInformation : InformationElement<InformationElement.DebugInformation, NORRIRA.Business.DebugInformation>
    {
        /// <summary>
        /// Creates a new <see cref="DebugInformation"/> context.
        /// </summary>
        /// <remarks>
        /// The specified <paramref name="value"/> is stored in the information element context.
        /// </remarks>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="providerInstanceIdentity">The provider instance identity.</param>
        /// <param name="value">A DebugInformation.</param>
        public static DebugInformation Create(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, NORRIRA.Business.DebugInformation value)
        {
            return new DebugInformation(utcTime, providerInstanceIdentity, value);
        }

        /// <summary>
        /// Creates a new <see cref="DebugInformation"/> context.
        /// A default constructed DebugInformation is stored in the context.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="providerInstanceIdentity">The provider instance identity.</param>
        public static DebugInformation Create(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
        {
            return new DebugInformation(utcTime, providerInstanceIdentity);
        }

        /// <summary>
        /// Checks whether the <see cref="NORRIRA.Business.DebugInformation.Key"/> is valid.
        /// </summary>
        /// <returns><see langword="true"/> if <paramref name="key"/> is the same as the <see cref="NORRIRA.Business.DebugInformation.Key"/>; otherwise <see langword="false"/>.</returns>
        public override bool IsKeyValid(int key)
        {
            return base.IsKeyValid(key) ? (int)Value.Key == key : false;
        }

        /// <summary>
        /// Converts the value to a string based on <paramref name="key"/> and <paramref name="unit"/>.
        /// </summary>
        /// <param name="key">The key to be used in the conversion.</param>
        /// <param name="unit">The unit to be used in the conversion.</param>
        /// <returns>A string that represents the value in the context.<see cref="string.Empty"/> if the properties value and unit cannot be converted to a valid string.</returns>
        public override string ToString(int key, NORRIRA.DataModel.Unit unit)
        {
            return IsValid(key, unit) ? Value.Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }
    }

    /// <summary>
    /// The descriptor of DebugInformation.
    /// </summary>
    [MultiplePropertyAccessor(PropertyAccessorType.Retrievable, InformationElementDimensionIdentity.KeyCode)]
    [Description(InformationElementIdentity.DebugInformation)]
    [Group(GroupCategory.General)]
    [MiscCategory(MiscCategory.RadioTechnology)]
    [RadioTechnology(RadioTechnology.Common)]
    public sealed partial class DebugInformationDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        private static readonly DebugInformationDescriptor OneAndOnlyInstance = new DebugInformationDescriptor();

        /// <summary>
        /// The one and only instance of the <see cref="DebugInformationDescriptor"/>.
        /// </summary>
        public static DebugInformationDescriptor Instance
        {
            get { return DebugInformationDescriptor.OneAndOnlyInstance; }
        }

        /// <summary>
        /// Changes the property accessor name of the debug information information element. In this case the name of the accessor
        /// will be composed of the well known name of the specified key.
        /// </summary>
        /// <param name="key">The key which well known name will be used in the composed name.</param>
        protected override string OnChangePropertyAccessorName(int key)
        {
            return ExtendsDebugInformationKey.Name((DataModelDebugInformationKey)key);
        }
    }
}
