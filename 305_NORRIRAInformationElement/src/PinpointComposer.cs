/*
 * Abstract base for composers that emit pinpoint events. Every overload builds a
 * PinpointInformation and funnels it into the first Create, which stamps the event with this
 * composer's provider identity and sends it.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.Business.Positioning;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Utility;

	[ComposesInformationElement(InformationElementIdentity.Pinpoint)]
	public abstract class PinpointComposer : Composer
	{
		protected void Create(UtcTime utcTime, PinpointInformation value)
		{
			Send(new Pinpoint(utcTime, this.ProviderInstanceIdentity, value));
		}

		protected void Create(UtcTime utcTime, NORRIRA.Business.Positioning.GeographicalPosition position, Identity imageReference)
		{
			this.Create(utcTime, new PinpointInformation(position, imageReference));
		}

		/// <summary>
		/// Combines a geographic position and a pixel position for the same image reference in one
		/// PinpointInformation.
		/// </summary>
		protected void Create(UtcTime utcTime, NORRIRA.Business.Positioning.GeographicalPosition geoPosition, PixelPosition pixelPosition, Identity imageReference)
		{
			this.Create(utcTime, new PinpointInformation(geoPosition, pixelPosition, imageReference));
		}

		/// <summary>
		/// Pixel-only counterpart of the geographic-only overload above.
		/// </summary>
		protected void Create(UtcTime utcTime, PixelPosition position, Identity imageReference)
		{
			this.Create(utcTime, new PinpointInformation(position, imageReference));
		}
	}
}
