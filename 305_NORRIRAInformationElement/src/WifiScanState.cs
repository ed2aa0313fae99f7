/*
 * Wi-Fi scan event holding an OnOff value, which State exposes.
 */
using NORRIRA.Business;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	public sealed partial class WifiScanState : Event<WifiScanState, OnOff>
	{
		public OnOff State
		{
			get { return Value; }
		}

		public override string ToString()
		{
			// Any underlying value of zero or below reads as Off, and every positive value reads
			// as On.
			return Value <= 0 ? "Off" : "On";
		}

		protected override InformationElementContract ToContract()
		{
			// ExtractValue hands the contract the enum's underlying integer.
			return new EventContract<int>(this, ExtractValue);
		}

		private int ExtractValue()
		{
			return (int) Value;
		}
	}
}
