/*
 * An event holding the total packet loss of a UDP download as a double, exported as
 * TotalPacketLoss and shown as a percentage.
 */
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	public sealed partial class UdpDownloadTotalPacketLoss : Event<UdpDownloadTotalPacketLoss, double>
	{
		/// <summary>
		/// For example 12.5 becomes "12.50%", 0.034 becomes "0.03%" and 150 becomes "150.00%"; the
		/// invariant culture keeps the decimal point a period.
		/// </summary>
		private const string UsageInPercentFormat = "{0:##0.00}%";

		[ExportedProperty]
		public double TotalPacketLoss
		{
			get { return Value; }
		}

		public override string ToString()
		{
			// An event that fails IsValid prints as an empty string rather than a number.
			if (!IsValid())
			{
				return string.Empty;
			}

			return string.Format(CultureInfo.InvariantCulture, UsageInPercentFormat, Value);
		}
	}
}
