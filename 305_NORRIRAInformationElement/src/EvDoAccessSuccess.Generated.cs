/*
 * Event carrying an EvdoAccessInformation payload; its two properties read straight through to
 * fields of that payload, and its text form is the payload's own ToString.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Utility;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement.Contract;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.Refinement.Utility.Event;
	using NORRIRA.Refinement.Utility.Event.Misc;
	
	
	public sealed partial class EvDoAccessSuccess: Refinement.InformationElement.Event<EvDoAccessSuccess, EvdoAccessInformation>
	{
		
		public EvdoAccessMessageReturnType MessageReturnType
		{
			get
			{
				return Value.MessageReturnType;
			}
		}
		
		/// <summary>
		/// Returns the payload's PN field unchanged.
		/// </summary>
		public ushort PilotNumber
		{
			get
			{
				return Value.PN;
			}
		}

		public override string ToString()
		{
			return this.Value.ToString();
		}
	}
}
