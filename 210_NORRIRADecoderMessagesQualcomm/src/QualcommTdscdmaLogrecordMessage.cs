using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    public abstract partial class QualcommTdscdmaLogrecordMessage
    {
        /// <summary>
        /// Written: the constructor that the TD-SCDMA log records call (as the other technology log record bases
        /// have it); it stood nowhere.
        /// </summary>
        protected QualcommTdscdmaLogrecordMessage(MessageIdentity identity, Frame frame) : base(identity, frame)
        {
        }
    }
}
