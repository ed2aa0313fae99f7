/*
 * Maps one service's progress into its slice of an overall progress value spanning several
 * services.
 */
#region References

using NORRIRA.Core.Synchronization;

#endregion

namespace NORRIRA.ServiceModel
{
	/// <summary>
	/// This class contains extension methods for the <see cref="ProgressReport"/> type.
	/// </summary>
	public static class ProgressReportExtensions
	{
		public static ProgressReport ToCompositeProgressReport(this ProgressReport source,
		                                                       int currentService,
		                                                       int numberOfServices,
		                                                       string text = null)
		{
			// Example: service 1 of 4 at 50% gives 25 + 50 × 0.25 = 37.5, truncated to 37; a null
			// text keeps the source's text.
			var stepPercentage = (float) currentService/numberOfServices*100f;
			var sourceFactor = 1f/numberOfServices;
			return new ProgressReport((int) (stepPercentage + source.Percentage*sourceFactor), text ?? source.Text);
		}
	}
}
