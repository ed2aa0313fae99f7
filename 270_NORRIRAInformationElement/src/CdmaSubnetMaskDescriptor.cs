/*
 * Describes CdmaSubnetMask as a byte element with one unit-less, user-selectable unit spanning 0
 * to 255. A shared instance is exposed through Instance. OnAddUnits registers that span, and
 * OnPrepareUnit sets it on the unit descriptor passed in.
 */
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Code is generated")]
    [Description(InformationElementIdentity.CdmaSubnetMask)]
    [MiscCategory(MiscCategory.L3Observed)]
    [RadioTechnology(RadioTechnology.WCDMA)]
    [RadioTechnology(RadioTechnology.CDMA)]
    [SinglePropertyAccessor(PropertyAccessorType.String)]
    public sealed partial class CdmaSubnetMaskDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// The static initializer creates this one instance on first use of the type.
        /// </summary>
        private static readonly CdmaSubnetMaskDescriptor OneAndOnlyInstance = new CdmaSubnetMaskDescriptor();

        public static CdmaSubnetMaskDescriptor Instance { get { return OneAndOnlyInstance; } }

        protected override void OnAddUnits()
        {
            // 0 to 255 is the entire byte range, so no byte value falls outside it.
            this.Add(Unit.None, (byte)0, (byte)255, UnitOptions.UpdateView | UnitOptions.IsUserSelectable);
        }

        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            // Repeats the OnAddUnits limits; both must change together.
            unitDescriptor.ValueRange.Set((byte)0, (byte)255);
        }
    }
}
