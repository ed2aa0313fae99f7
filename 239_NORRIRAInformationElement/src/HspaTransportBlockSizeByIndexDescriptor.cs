/*
 * Describes the transport-block-size-by-index element, keyed by Int32 and accessed through the
 * ConcatenationType dimension. It exposes a single shared instance through Instance. It registers
 * one Binary unit with key range 0 to 42192. OnPrepareUnit gives each unit descriptor the same 0
 * to 42192 value range.
 */
using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
namespace NORRIRA.InformationElement
{
	[MultiplePropertyAccessor(PropertyAccessorType.Arbitrary, InformationElementDimensionIdentity.ConcatenationType)]
	[RadioTechnology(RadioTechnology.Hspa)]
	[MeasurementCategory(MeasurementCategory.Radio)]
	[MiscCategory(MiscCategory.Serving)]
	[Group(GroupCategory.Other)]
	[Description(InformationElementIdentity.HspaTransportBlockSizeByIndex)]
	public sealed partial class HspaTransportBlockSizeByIndexDescriptor : ConcreteInformationElementDescriptor<Int32>
	{
		private static readonly HspaTransportBlockSizeByIndexDescriptor OneAndOnlyInstance = new HspaTransportBlockSizeByIndexDescriptor();
		public static HspaTransportBlockSizeByIndexDescriptor Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}

        protected override void OnAddUnits()
        {
			Add(Unit.Binary, 0, 42192, UnitOptions.Default);
        }

		protected override void OnPrepareUnit(UnitDescriptor<Int32> unitDescriptor)
		{
			// Keeps the value range equal to the key range registered in OnAddUnits; changing one
			// without the other makes them disagree.
			unitDescriptor.ValueRange.Set(0, 42192);
		}
	}
}
