/*
 * Describes two WCDMA integer information elements, each as a sealed singleton whose static
 * constructor builds the one instance that Instance returns. The count descriptor is read through
 * a single getter. The size descriptor is read through getters indexed by the Index dimension.
 * Each one overrides OnPrepareUnit to give its units a value range tagged with green.
 */
using System;
using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
	#region [[ Descriptors ]]

	[MiscCategory(MiscCategory.NorriraSystemValue)]
	[SinglePropertyAccessor(PropertyAccessorType.Get)]
	[RadioTechnology(RadioTechnology.Wcdma)]
	[Description(InformationElementIdentity.HsTransportBlockSizeCount)]
	public sealed partial class HsTransportBlockSizeCountDescriptor : ConcreteInformationElementDescriptor<System.Int32>
	{
		protected override void OnAddUnits()
		{
			// Only Unit.Undefined is registered, and it is flagged as valid for any key.
			Add(Unit.Undefined, UnitOptions.ValidForAnyKey);
		}
		protected override void OnPrepareUnit(UnitDescriptor<System.Int32> unitDescriptor)
		{
			// Every unit prepared for the count gets the range 0 to 254, so changing either bound
			// changes the range of all of them.
			unitDescriptor.ValueRange.Set(0, 254, System.Windows.Media.Colors.Green);
		}
		#region Singleton implementation
		static readonly HsTransportBlockSizeCountDescriptor m_instance;
		static HsTransportBlockSizeCountDescriptor()
		{
			m_instance = new HsTransportBlockSizeCountDescriptor();
		}

		public static HsTransportBlockSizeCountDescriptor Instance
		{
			get
			{
				return m_instance;
			}
		}
		#endregion


	}


	[RadioTechnology(RadioTechnology.Wcdma)]
	[MultiplePropertyAccessor(PropertyAccessorType.Get, InformationElementDimensionIdentity.Index)]
	[Description(InformationElementIdentity.HsTransportBlockSize)]
	[MiscCategory(MiscCategory.NorriraSystemValue)]
	public sealed partial class HsTransportBlockSizeDescriptor : ConcreteInformationElementDescriptor<System.Int32>
	{

		protected override void OnPrepareUnit(UnitDescriptor<System.Int32> unitDescriptor)
		{
			// Each unit of the size descriptor gets the range 0 to 14043. No OnAddUnits override
			// appears here, unlike the count descriptor above.
			unitDescriptor.ValueRange.Set(0, 14043, System.Windows.Media.Colors.Green);
		}
		#region Singleton implementation
		static readonly HsTransportBlockSizeDescriptor OnlyInstance;
		static HsTransportBlockSizeDescriptor()
		{
			OnlyInstance = new HsTransportBlockSizeDescriptor();
		}

		public static HsTransportBlockSizeDescriptor Instance
		{
			get
			{
				return OnlyInstance;
			}
		}
		#endregion

	}
	#endregion
}
