using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	public sealed partial class UdpDownloadReceived : InformationElement<UdpDownloadReceived, FileSize>
	{
		/// <summary>
		/// Returns null when the base check fails for this key and unit, otherwise the size in that
		/// unit.
		/// </summary>
		public override double? ToDouble(int key, Unit unit)
		{
			if (!base.IsValid(key, unit))
			{
				return null;
			}
			return base.Value.ToDouble(unit);
		}
		public override string ToString(int key, Unit unit)
		{
			if (!base.IsValid())
			{
				return string.Empty;
			}
			return base.Value.ToString(unit);
		}
	}
}
