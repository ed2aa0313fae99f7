using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class AqmAudioChannelTypeDownlink : InformationElement<AqmAudioChannelTypeDownlink, MediaBearerType>
    {
        public override string ToString(int key, Unit unit)
        {
            // If it has no valid value it is presented as an empty string 
            return IsValid() ? Value.StringValue() : string.Empty;
        }

        /// <summary>
        /// The enum is returned as its underlying number. An invalid element gives null, so a
        /// missing value is never read as the enum's zero member.
        /// </summary>
        public override int? ToInt32(int key, Unit unit)
        {
            // If it has no valid value null is returned
            return IsValid() ? (int)Value : (int?)null;
        }
    }
}
