namespace NORRIRA.InformationElement
{
    using System;
    using Refinement.Composer;
    using Refinement.Contract;
    using Refinement.InformationElement;
    using Refinement.Utility;
    using Business;
    using DataModel;
    using IdentityRepository;
    using Domain.Refinement;
    using Domain.Refinement.Contract;

    /// <summary>
    /// See the documentation of the WcdmaSpreadingFactorUplink.
    /// </summary>
    [Binding.Information.InformationElementDescriptorDescription(
         Hierarchy = Binding.Information.Indentation.Indent,
         BaseName = "InformationElement.WcdmaSpreadingFactorUplinkDescriptor",
         Display = Binding.Information.InformationElementDisplay.Yes,
         Group = GroupCategory.Unassigned,
         IE_ID = InformationElementIdentity.WcdmaSpreadingFactorUplink,
         MiscCategory = MiscCategory.TechnologySpecific,
         Name = "WCDMA Spreading Factor Uplink",
         PropertyAccessor = Binding.Information.PropertyAccessorType.SingleInformationElementInContext,
         RAT = new[] { RadioTechnology.Wcdma })]
	[ContractType(typeof(InformationElementContract<short>))]
	[RadioTechnology(IdentityRepository.RadioTechnology.Wcdma)]
	[MiscCategory(Domain.Refinement.MiscCategory.TechnologySpecific)]
	[Group(GroupCategory.CallSetup)]
	[Description(InformationElementIdentity.WcdmaSpreadingFactorUplink)]
	[SinglePropertyAccessor(Domain.Refinement.PropertyAccessorType.OnlyInContext)]
	public sealed partial class WcdmaSpreadingFactorUplinkDescriptor : ConcreteInformationElementDescriptor<short>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="WcdmaSpreadingFactorUplinkDescriptor" /> class.
		/// </summary>
		static WcdmaSpreadingFactorUplinkDescriptor()
		{
			// The static constructor runs once per type, so Instance always returns this single
			// object.
			OneAndOnlyInstance = new WcdmaSpreadingFactorUplinkDescriptor();
		}

		#region Public properties

		/// <summary>
		/// Gets the one and only instance of this class.
		/// </summary>
		public static WcdmaSpreadingFactorUplinkDescriptor Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}

		#endregion

		#region Protected override methods

		/// <summary>
		///  Converts the specified contract into a descriptor-bound information element.
		/// </summary>
		/// <param name="informationElementContract">Information element contract to be converted.</param>
		/// <returns>
		/// Resulting information element.
		/// </returns>
		protected override InformationElement FromContract(InformationElementContract informationElementContract)
		{
			// The cast expects the short contract declared in ContractType; any other contract
			// type makes it throw InvalidCastException.
			return new WcdmaSpreadingFactorUplink((InformationElementContract<short>)informationElementContract);
		}

		/// <summary>
		/// Describes the units supported by the information elements bound to this descriptor.
		/// </summary>
		/// <remarks>Use the <see cref="Add{T}(Unit, Nullable{T}, Nullable{T}, UnitOptions, Func{T, T, bool})" /> method to add units.</remarks>
		protected override void OnAddUnits()
		{
            // The Value unit is bounded 1 to 512 inclusive. Keep these bounds in step with the
            // range set in OnPrepareUnit.
            this.Add(Unit.Value, (short)1, (short)512, UnitOptions.UnitCanBeAssigned | UnitOptions.HasDisplayValue);
		}
		
		/// <summary>
		/// Performs unit-specific preparation of the specified <see cref="UnitDescriptor{T}" />.
		/// </summary>
		/// <param name="unitDescriptor">The unit descriptor to be prepared.</param>
        protected override void OnPrepareUnit(UnitDescriptor<short> unitDescriptor)
		{
            // These are the same 1 to 512 bounds given in OnAddUnits. Changing only one leaves the
            // unit bounds and the value range disagreeing.
            unitDescriptor.ValueRange.Set((short)1, (short)512);
		}

		#endregion
	}
}
