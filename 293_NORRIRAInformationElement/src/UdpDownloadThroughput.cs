/*
 * Wraps a UDP download throughput and formats it as a number or text. It returns null or an empty
 * string unless both the base check and the throughput's own IsValid pass.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	public sealed partial class UdpDownloadThroughput : InformationElement<UdpDownloadThroughput, Throughput>
	{
		public Throughput Throughput
		{
			get
			{
				return base.Value;
			}
		}
		public override bool IsValid(int key, Unit unit)
		{
			if (base.IsValid(key, unit))
			{
				if (base.Value.IsValid)
				{
					return true;
				}
			}
			return false;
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
			if (this.IsValid(key, unit))
			{
				return base.Value.ToString(unit);
			}
			return string.Empty;
		}
	}
}
