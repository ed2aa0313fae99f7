/*
 * Limited-service-mode event that carries a ModeInformation value. It exports the value's ARFCN,
 * BSIC and radio technology as properties, and its text form is the value's own text.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.Business;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.Refinement.Utility.Event.Misc;

	public sealed partial class LimitedServiceMode : Event<LimitedServiceMode, ModeInformation>
	{
		[ExportedProperty]
		public GsmArfcn Arfcn
		{
			get { return Value.Arfcn; }
		}

		[ExportedProperty]
		public GsmBsic Bsic
		{
			get { return Value.Bsic; }
		}

		[ExportedProperty]
		public RadioTechnology RadioTechnology
		{
			get { return Value.RadioTechnology; }
		}

		public override string ToString()
		{
			return Value.ToString();
		}
	}
}
