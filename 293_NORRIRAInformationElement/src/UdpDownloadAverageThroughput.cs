/*
 * Wraps an average UDP download throughput and reports it as a number or text. The element counts
 * as invalid when either the base check fails or the throughput itself is not valid.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	public sealed partial class UdpDownloadAverageThroughput : InformationElement<UdpDownloadAverageThroughput, Throughput>
	{
		public Throughput AverageThroughput
		{
			get
			{
				return base.Value;
			}
		}
		/// <summary>
		/// The &amp;&amp; short-circuits, so Value.IsValid is read only after the base check
		/// passes.
		/// </summary>
		public override bool IsValid(int key, Unit unit)
		{
			return base.IsValid(key, unit) && base.Value.IsValid;
		}
		public override double? ToDouble(int key, Unit unit)
		{
			if (!this.IsValid(key, unit))
			{
				return null;
			}
			return base.Value.ToDouble(unit);
		}
		public override string ToString(int key, Unit unit)
		{
			if (!this.IsValid(key, unit))
			{
				return string.Empty;
			}
			return base.Value.ToString(unit);
		}
	}
}
