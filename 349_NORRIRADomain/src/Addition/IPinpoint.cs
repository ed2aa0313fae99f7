/*
 * Declares creating a pinpoint from a geographical position, from latitude and longitude with
 * optional altitude, or from a pixel position on a referenced image.
 */
using NORRIRA.Business.Positioning;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Addition
{
	public interface IPinpoint : IAddition
	{
		bool Create(GeographicalPosition position);

		bool Create(Latitude latitude, Longitude longitude);

		bool Create(Latitude latitude, Longitude longitude, Altitude altitude);

		void Create(PixelPosition position, Identity imageReference);
	}
}
