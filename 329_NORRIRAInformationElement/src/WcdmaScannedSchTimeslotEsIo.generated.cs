using System.Runtime.CompilerServices;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Represents the information element "wcdmaScannedSchTimeslotEsIo".
	/// </summary>
	[global::NORRIRA.Domain.Refinement.DescriptionAttribute((InformationElementIdentity)InformationElementIdentities.WcdmaScannedSchTimeslotEsIo)]
	[global::NORRIRA.DataModel.MeasurementCategoryAttribute((MeasurementCategory)MeasurementCategory.Pilots)]
	[global::NORRIRA.DataModel.RadioTechnologyAttribute((RadioTechnology)RadioTechnology.Umts)]
	[global::NORRIRA.Refinement.Contract.ContractTypeAttribute(typeof(global::NORRIRA.Refinement.Contract.InformationElementContract<double?[]>))]
	[global::NORRIRA.Refinement.InformationElement.MultiplePropertyAccessorAttribute((NORRIRA.Domain.Refinement.PropertyAccessorType)4, (InformationElementDimensionIdentity)(InformationElementDimensionIdentities.Pilot | InformationElementDimensionIdentities.Timeslot))]
	public sealed partial class WcdmaScannedSchTimeslotEsIoDescriptor : global::NORRIRA.Refinement.InformationElement.ConcreteInformationElementDescriptor<double>
	{
		#region embedded types

		#region instance

		#endregion

		#endregion

		#region constants and fields declarations

		private static readonly WcdmaScannedSchTimeslotEsIoDescriptor OneAndOnlyInstance;

		#endregion

		#region methods

		/// <summary>
		/// Gets the one and only instance of the information element descriptor type "<see cref="WcdmaScannedSchTimeslotEsIoDescriptor"/>".
		/// </summary>
		public static WcdmaScannedSchTimeslotEsIoDescriptor Instance
		{
			get
			{
				return WcdmaScannedSchTimeslotEsIoDescriptor.OneAndOnlyInstance;
			}
		}

		/// <summary>
		/// Retrieves an information element "<see cref="WcdmaScannedSchTimeslotEsIo"/>" from its transport contract "<see cref="NORRIRA.Refinement.Contract.InformationElementContract{T}"/>".
		/// </summary>
		protected override global::NORRIRA.Domain.Refinement.InformationElement FromContract(global::NORRIRA.Domain.Refinement.Contract.InformationElementContract contract)
		{
			return new WcdmaScannedSchTimeslotEsIo((NORRIRA.Refinement.Contract.InformationElementContract<double?[]>)contract);
		}

		/// <summary>
		/// Adds the units supported by the information element.
		/// </summary>
		protected sealed override void OnAddUnits()
		{
			base.Add(NORRIRA.DataModel.Unit.RscpDbW, -24.0, 0.0, NORRIRA.DataModel.UnitOptions.NoneOrManual);
		}

		/// <summary>
		/// When preparing the descriptor, ensures that the internals are set so that they provide the expected output.
		/// </summary>
		protected override void OnPrepareUnit(NORRIRA.Refinement.InformationElement.UnitDescriptor<double> unitDescriptor)
		{
			unitDescriptor.ValueRange.Set(-24.0, 0.0);
			unitDescriptor.ValueRange.AddSubRange(-24.0, -15.0, "Alarm", global::System.Windows.Media.Colors.Red);
			unitDescriptor.ValueRange.AddSubRange(-15.0, -10.0, "Warning", global::System.Windows.Media.Colors.Yellow);
			unitDescriptor.ValueRange.AddSubRange(-10.0, 0.0, "Normal", global::System.Windows.Media.Colors.Green);
		}
		static WcdmaScannedSchTimeslotEsIoDescriptor()
		{
			OneAndOnlyInstance = new WcdmaScannedSchTimeslotEsIoDescriptor();
		}
		#endregion
	}
}
