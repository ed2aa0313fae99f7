/*
 * Maps a radio technology element to a media bearer type.
 */
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.OnDevice
{
	static class Utility
	{
		internal static MediaBearerType GetMediaBearerType(this RadioTechnology radioTechnology)
		{
			// Only an element that passes IsNotNullAndInContext and has a WCDMA value gives Hspa;
			// every other case falls through to CsVoice.
			if (radioTechnology.IsNotNullAndInContext())
			{
				if (radioTechnology.Value == IdentityRepository.RadioTechnology.PrimaryWcdma ||
					radioTechnology.Value == IdentityRepository.RadioTechnology.SecondaryWcdma)
				{
					return MediaBearerType.Hspa;
				}
			}
			return MediaBearerType.CsVoice;
		}
	}
}
