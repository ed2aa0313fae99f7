using System;
using System.Runtime.CompilerServices;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Represents the information element "wcdmaScannedSchTimeslotNumberOfSegments".
	/// </summary>
	[global::NORRIRA.Domain.Refinement.DescriptionAttribute((InformationElementIdentity)InformationElementIdentities.WcdmaScannedSchTimeslotNumberOfSegments)]
	[global::NORRIRA.DataModel.MeasurementCategoryAttribute((MeasurementCategory)MeasurementCategory.Pilots)]
	[global::NORRIRA.DataModel.RadioTechnologyAttribute((RadioTechnology)RadioTechnology.Umts)]
	[global::NORRIRA.Refinement.Contract.ContractTypeAttribute(typeof(global::NORRIRA.Refinement.Contract.InformationElementContract<short>))]
	[global::NORRIRA.Refinement.InformationElement.SinglePropertyAccessorAttribute((NORRIRA.Domain.Refinement.PropertyAccessorType)2)]
	public sealed partial class WcdmaScannedSchTimeslotNumberOfSegmentsDescriptor : global::NORRIRA.Refinement.InformationElement.ConcreteInformationElementDescriptor<short>
	{
		#region embedded types

		#region instance

		#endregion

		#endregion

		#region constants and fields declarations

		private static readonly WcdmaScannedSchTimeslotNumberOfSegmentsDescriptor OneAndOnlyInstance;

		#endregion

		#region methods

		/// <summary>
		/// Gets the one and only instance of the information element descriptor type "<see cref="WcdmaScannedSchTimeslotNumberOfSegmentsDescriptor"/>".
		/// </summary>
		public static WcdmaScannedSchTimeslotNumberOfSegmentsDescriptor Instance
		{
			get
			{
				return WcdmaScannedSchTimeslotNumberOfSegmentsDescriptor.OneAndOnlyInstance;
			}
		}

		/// <summary>
		/// Retrieves an information element "<see cref="WcdmaScannedSchTimeslotNumberOfSegments"/>" from its transport contract "<see cref="NORRIRA.Refinement.Contract.InformationElementContract{Int16}"/>".
		/// </summary>
		protected override global::NORRIRA.Domain.Refinement.InformationElement FromContract(global::NORRIRA.Domain.Refinement.Contract.InformationElementContract contract)
		{
			return new WcdmaScannedSchTimeslotNumberOfSegments((NORRIRA.Refinement.Contract.InformationElementContract<short>)contract);
		}

		/// <summary>
		/// Adds the units supported by the information element.
		/// </summary>
		protected sealed override void OnAddUnits()
		{
			base.Add(NORRIRA.DataModel.Unit.Index, 0, 2560, NORRIRA.DataModel.UnitOptions.NoneOrManual);
		}

		/// <summary>
		/// When preparing the descriptor, ensures that the internals are set so that they provide the expected output.
		/// </summary>
		protected override void OnPrepareUnit(NORRIRA.Refinement.InformationElement.UnitDescriptor<Int16> unitDescriptor)
		{
			unitDescriptor.ValueRange.Set(0, 2560);
		}
		static WcdmaScannedSchTimeslotNumberOfSegmentsDescriptor()
		{
			OneAndOnlyInstance = new WcdmaScannedSchTimeslotNumberOfSegmentsDescriptor();
		}
		#endregion
	}
}
