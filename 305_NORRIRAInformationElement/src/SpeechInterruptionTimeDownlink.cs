/*
 * Represents a downlink speech interruption as an event carrying a Duration. It has a composer
 * that creates and sends it, and a singleton descriptor that tags it for the speech measurement
 * category across six radio technologies. The composer stamps each element with the supplied UTC
 * time and its own provider instance identity. The element's text form is always expressed in
 * milliseconds.
 */
namespace NORRIRA.InformationElement
{
	using Refinement.InformationElement;
	using Business;
	using DataModel;
	using Domain.Refinement;
	using Domain.Refinement.Contract;
	using IdentityRepository;
	using Refinement;
	using Refinement.Composer;
	using Refinement.Contract;

	public sealed partial class SpeechInterruptionTimeDownlink : Event<SpeechInterruptionTimeDownlink, Duration>
	{
		#region properties

		[ExportedProperty]
		public Duration Duration => this.Value;
		#endregion

		#region tostring

		/// <summary>
		/// Converts the duration to milliseconds, passing 1 as the formatting argument, then
		/// appends a space and the unit's display name so the text always carries its unit.
		/// </summary>
		public override string ToString() => this.Duration.ToString(Unit.Milliseconds, 1) + " " + Unit.Milliseconds.Name();
		#endregion
	}


	[ComposesInformationElement(InformationElementIdentity.SpeechInterruptionTimeDownlink)]
	public abstract class SpeechInterruptionTimeDownlinkComposer : NORRIRA.Refinement.Composer.Composer
	{
		/// <summary>
		/// Creates a SpeechInterruptionTimeDownlink information element and sends it.
		/// </summary>
		protected void Create(UtcTime utcTime, Duration value) => this.Send(new SpeechInterruptionTimeDownlink(utcTime ,this.ProviderInstanceIdentity, value));

	}

	[RadioTechnology(RadioTechnology.GSM)]
	[RadioTechnology(RadioTechnology.LTE)]
	[RadioTechnology(RadioTechnology.CDMA2000)]
	[RadioTechnology(RadioTechnology.TDMA)]
	[RadioTechnology(RadioTechnology.TDSCDMA)]
	[RadioTechnology(RadioTechnology.WCDMA)]
	[MeasurementCategory(MeasurementCategory.Speech)]
	[MiscCategory(MiscCategory.RadioLink)]
	[SinglePropertyAccessor]
	[Description(InformationElementIdentity.SpeechInterruptionTimeDownlink)]
	public sealed partial class SpeechInterruptionTimeDownlinkDescriptor : EventDescriptor<Refinement.InformationElement.NotApplicable>
	{
		private static readonly SpeechInterruptionTimeDownlinkDescriptor TheInstance;

		#region accessors

		public static SpeechInterruptionTimeDownlinkDescriptor Instance => SpeechInterruptionTimeDownlinkDescriptor.TheInstance;

		#endregion

		#region construction 

		/// <summary>
		/// The only instance is built here on first static access and served unchanged through
		/// Instance.
		/// </summary>
		static SpeechInterruptionTimeDownlinkDescriptor() => (SpeechInterruptionTimeDownlinkDescriptor.TheInstance) = (new SpeechInterruptionTimeDownlinkDescriptor());
		#endregion
	}

}
