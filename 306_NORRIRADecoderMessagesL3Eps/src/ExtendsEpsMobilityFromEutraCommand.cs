/*
 * Adds an extension method that finds the handover part of a mobility command, checking the r8
 * body first, then the r9 normal scope.
 */
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    public static class ExtendsEpsMobilityFromEutraCommand
    {
        public static IeHandover GetHandover(this EpsMobilityFromEutraCommand msg)
        {
            if (msg.Optionalc1 != null)
            {
                if (msg.Optionalc1.OptionalmobilityFromEUTRACommand_r8 != null) return msg.Optionalc1.OptionalmobilityFromEUTRACommand_r8.Optionalhandover;
                // Reached only when the r8 body is absent; r9 also needs its NormalScope set,
                // otherwise control falls through and the method returns null.
                if (msg.Optionalc1.OptionalmobilityFromEUTRACommand_r9 != null && msg.Optionalc1.OptionalmobilityFromEUTRACommand_r9.OptionalNormalScope != null)
                    return msg.Optionalc1.OptionalmobilityFromEUTRACommand_r9.OptionalNormalScope.Optionalhandover;
            }
            return null;
        }
    }
}
