using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Caltavel
{
    // The half of the partial message that stood nowhere: the constructor its CreateMessage calls, as its siblings'.
    public partial class CaltavelQueryActiveModulesResponse
    {
        protected CaltavelQueryActiveModulesResponse(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }
}
