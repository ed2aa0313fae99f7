/*
 * Records which radio technology carries a voice call as an event information element, sent by a
 * composer and described by a singleton descriptor. The composer builds each element from a UTC
 * time, its provider instance identity and the technology value. The descriptor tags the element
 * for WCDMA and GSM under call control.
 */
namespace NORRIRA.InformationElement
{
	using Refinement.InformationElement;
	using DataModel;
	using Domain.Refinement;
	using Domain.Refinement.Contract;
	using IdentityRepository;
	using Refinement;
	using Refinement.Composer;
	using Refinement.Contract;

    public sealed partial class VoiceCallBearer : Event<VoiceCallBearer, RadioTechnology>
	{
		#region properties

		[ExportedProperty]
		public RadioTechnology Technology => this.Value;
		#endregion

		#region tostring

		/// <summary>
		/// Returns an empty string unless the element is in context and the technology is known.
		/// For example, an Unknown value, or any value while InContext is false, prints nothing
		/// instead of a technology name.
		/// </summary>
		public override string ToString() => this.InContext && this.Value != RadioTechnology.Unknown ? this.Value.Name() : "";
		#endregion
	}

	[ComposesInformationElement(InformationElementIdentity.VoiceCallBearer)]
	public abstract class VoiceCallBearerComposer : NORRIRA.Refinement.Composer.Composer
	{
		/// <summary>
		/// Creates a VoiceCallBearer information element and sends it.
		/// </summary>
		protected void Create(UtcTime utcTime, RadioTechnology value) => this.Send(new VoiceCallBearer(utcTime, this.ProviderInstanceIdentity, value));

	}

	[RadioTechnology(RadioTechnology.WCDMA)]
	[RadioTechnology(RadioTechnology.GSM)]
	[MiscCategory(MiscCategory.CallControl)]
	[SinglePropertyAccessor]
	[Description(InformationElementIdentity.VoiceCallBearer)]
	public sealed partial class VoiceCallBearerDescriptor : EventDescriptor<Refinement.InformationElement.NotApplicable>
	{
		private static readonly VoiceCallBearerDescriptor OneAndOnlyInstance;

		#region accessors

		public static VoiceCallBearerDescriptor Instance => VoiceCallBearerDescriptor.OneAndOnlyInstance;

		#endregion

		#region construction 

		static VoiceCallBearerDescriptor() => (VoiceCallBearerDescriptor.OneAndOnlyInstance) = (new VoiceCallBearerDescriptor());
		#endregion
	}
}
