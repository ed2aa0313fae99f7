using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Cdma2000 Average FPC FSCH SetPoint block
	///
	/// Refined to:
	///   Description             : 'Cdma2000 Average FPC FSCH SetPoint block',
	///   LongDescription         : 'This description of Cdma2000 Average FPC FSCH SetPoint block has been refined using the 'Refining' tool. If this description block is altered it will result in the software not being able to read and understand the information contained in the associated log packages.',
	///   IESpec                  : '0x9001-36865-fpc_fsch0_setpoint_avg',
	///   EvolutionStatus         : 'Existing',
	///   Category                : 'Low Layer',
	///   University              : 'LAA',
	///   File                    :  --
	///   Identity                :  37041,
	///   Guid                    :  '5feb889f-7f8f-4ece-a8aa-1f17b8e76007'
	///   DataTypeKind            :  FloatPoint,
	///   PropertyAccessor        :  Average,
	///   MessageId               :  36865,
	///
	/// OriginalId
	///   Id = 0x9001 (MessageId: 36865)
	///
	/// </summary>
	[SinglePropertyAccessor(PropertyAccessorType.Average)]
	[MiscCategory(MiscCategory.LowLayer)]
	[RadioTechnology(RadioTechnology.Cdma1x)] 
	[RadioTechnology(RadioTechnology.Evdo)]
	[Description(InformationElementIdentity.CdmaFpcFsch0SetpointAverage)]
	public sealed partial class CdmaFpcFsch0SetpointAverageDescriptor : ConcreteInformationElementDescriptor<double>
	{
		private static readonly CdmaFpcFsch0SetpointAverageDescriptor OneAndOnlyInstance = new CdmaFpcFsch0SetpointAverageDescriptor();

		public static CdmaFpcFsch0SetpointAverageDescriptor Instance { get { return OneAndOnlyInstance; } }

		protected override void OnAddUnits()
		{
			this.Add(new Unit(), 0.0, 64.0, UnitOptions.Default);
		}

		protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
		{
			unitDescriptor.ValueRange.Set(0.0, 64.0);
		}
	}
}
