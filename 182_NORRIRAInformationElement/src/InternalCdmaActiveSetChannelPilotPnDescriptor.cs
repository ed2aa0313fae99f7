using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Metadata about the internal cdma channel pilot PN active set message information element.
	/// </summary>
	[Description(InformationElementIdentity.InternalCdmaActiveSetChannelPilotPn)]
	[RadioTechnology(RadioTechnology.Cdma)]
	[MiscCategory(MiscCategory.Cdma)]
	public sealed class InternalCdmaActiveSetChannelPilotPnDescriptor : InternalInformationElementDescriptor
	{
		/// <summary>
		/// Provides access to the one and only instance of the information element descriptor.
		/// </summary>
		public static InternalCdmaActiveSetChannelPilotPnDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}

		/// <summary>
		/// The one and only instance of the channel pilot PN active set message information element descriptor.
		/// </summary>
		private static readonly InternalCdmaActiveSetChannelPilotPnDescriptor OneAndOnlyInstance;

		/// <summary>
		/// Class constructor.
		/// </summary>
		static InternalCdmaActiveSetChannelPilotPnDescriptor()
		{
			// The runtime runs the static constructor only once, before the class is first used,
			// so every caller of Instance gets the same descriptor.
			OneAndOnlyInstance = new InternalCdmaActiveSetChannelPilotPnDescriptor();
		}

		/// <summary>
		/// Private constructor.
		/// </summary>
		private InternalCdmaActiveSetChannelPilotPnDescriptor()
		{
			// Private, so OneAndOnlyInstance is the only descriptor of this type that can exist.
			Initialize();
		}
	}
}
