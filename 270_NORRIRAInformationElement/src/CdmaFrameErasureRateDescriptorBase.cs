/*
 * Gives every frame erasure rate descriptor one percentage scale, 0 to 100, split into five
 * colored bands; the override is sealed, so derived descriptors cannot change it.
 */
using System.Windows.Media;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Common percentage descriptor for the frame erasure rate information elements.
	/// </summary>
	public abstract class CdmaFrameErasureRateDescriptorBase : PercentageDescriptorBase
	{
		private const string LowerRangeText = "";
		private const string UpperRangeText = "";

		protected CdmaFrameErasureRateDescriptorBase(string longDescription)
			: base(longDescription)
		{
		}

		protected sealed override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
		{
			unitDescriptor.ValueRange.Set(0.0, 100.0);
			// Bands run from green below 1 percent to red from 7 up; a rate of 4 percent lands in
			// the yellow 3 to 5 band.
			unitDescriptor.ValueRange.AddSubRange(0.0, 1.0, LowerRangeText, Colors.Green);
			unitDescriptor.ValueRange.AddSubRange(1.0, 3.0, LowerRangeText, Colors.LightGreen);
			unitDescriptor.ValueRange.AddSubRange(3.0, 5.0, LowerRangeText, Colors.Yellow);
			unitDescriptor.ValueRange.AddSubRange(5.0, 7.0, LowerRangeText, Colors.Orange);
			unitDescriptor.ValueRange.AddSubRange(7.0, 100.0, UpperRangeText, Colors.Red);
		}
	}
}
