/*
 * Describes the double-valued window center element. Attributes set its group, categories, radio
 * technology and a synthesized indexable accessor keyed by container index. A static constructor
 * builds the single shared instance, and the two overrides define one container index unit and
 * that unit's value range.
 */
#region Using directives

using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;

#endregion

namespace NORRIRA.InformationElement
{
	[Group(GroupCategory.NonVolatile)]
	[MultiplePropertyAccessor(PropertyAccessorType.SynthesizedIndexablePropertyByIdentity, InformationElementDimensionIdentity.ContainerIndex)]
	[Description(InformationElementIdentity.EvdoCandidateSetWindowCenter)]
	[RadioTechnology(RadioTechnology.ReverseModulationCdma2000Hrpd)]
	[MeasurementCategory(MeasurementCategory.ValueRange)]
	[MiscCategory(MiscCategory.Evdo1x | MiscCategory.Hrpd)]
	public sealed partial class EvdoCandidateSetWindowCenterDescriptor : ConcreteInformationElementDescriptor<Double>
	{
		#region Construction

		/// <summary>
		/// Built once by the static constructor and handed out by Instance.
		/// </summary>
		private static readonly EvdoCandidateSetWindowCenterDescriptor OneAndOnlyInstance;

		static EvdoCandidateSetWindowCenterDescriptor()
		{
			OneAndOnlyInstance = new EvdoCandidateSetWindowCenterDescriptor();
		}

		public static EvdoCandidateSetWindowCenterDescriptor Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}

		#endregion

		#region ConcreteInformationElementDescriptor<double>

		protected sealed override void OnAddUnits()
		{
			// Registers the container index unit with bounds 0 and 23768, flagged as normalized
			// and preferred; no Default option is included.
			Add(	
				Unit.ContainerIndex,
				0d,
				23768d,
				UnitOptions.IsValueNormalized | UnitOptions.IsPreferred);
		}

		protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
		{
			// The range repeats the unit bounds 0 to 23768 and adds no labelled sub-ranges.
			unitDescriptor.ValueRange.Set(0, 23768);
		}
		
		#endregion
	}
}
