/*
 * Packet-mode event that carries a ModeInformation value. It exports the value's ARFCN and BSIC,
 * and its text form is the value's own ToString.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.Business;
	using NORRIRA.DataModel;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.Refinement.Utility.Event.Misc;

	public sealed partial class PacketMode : Event<PacketMode, ModeInformation>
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

		public override string ToString()
		{
			return Value.ToString();
		}
	}
}
