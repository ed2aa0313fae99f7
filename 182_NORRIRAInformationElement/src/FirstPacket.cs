/*
 * Adds a session identity to the first packet event that only code of this class can set.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class FirstPacket : InternalEvent<FirstPacket, byte>
    {
        public int ServiceSessionIdentity { get; private set; }
    }
}
