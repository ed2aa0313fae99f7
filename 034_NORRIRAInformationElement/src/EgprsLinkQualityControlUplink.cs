/*
 * Uplink EGPRS link quality control element holding a byte, with the base validity check
 * unchanged. ToString maps 0 to "Not allowed" and 1 to "Mandatory". Any other value gives empty
 * text.
 */
using System;
using System.Collections.Generic;

using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EgprsLinkQualityControlUplink : InformationElement<EgprsLinkQualityControlUplink, byte>
    {
		private static Dictionary<int, string> ResegmentToString = new Dictionary<int, string>()
		{
			{ 0, "Not allowed" },
			{ 1, "Mandatory" },
		};
		
		public override bool IsValid(int key, Unit unit)
		{
			return base.IsValid(key, unit);
		}
		
		public override int? ToInt32(int key, Unit unit)
		{
			return this.IsValid() ? (int?)this.Value : null;
		}
		
		public override string ToString(int key, Unit unit)
		{
			// Starts empty so that an invalid element, which skips the lookup, also returns empty
			// text.
			string result = String.Empty;
			return this.IsValid() && !EgprsLinkQualityControlUplink.ResegmentToString.TryGetValue(this.Value, out result) ? String.Empty : result;
		}
    }
}
