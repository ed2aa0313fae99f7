/*
 * Holds one PTT registration failure: the error kind, its duration and an optional failure reason,
 * all set once through a constructor. ToString joins the error text, the duration in seconds and
 * the reason text with commas.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Refinement.Utility
{
    public class PttRegistrationFailureInfo
    {
        public PttRegistrationFailureInfo(PttRegistrationError error, Duration duration, PttFailureReason? failureReason)
        {
            Error = error;
            Duration = duration;
            Reason = failureReason;
        }

        // Written: the Qualcomm refinement (352) gives no failure reason for a SIP registration failure.
        public PttRegistrationFailureInfo(PttRegistrationError error, Duration duration)
            : this(error, duration, null)
        {
        }

        public PttRegistrationError Error { get; private set; }

        public PttFailureReason? Reason { get; private set; }

        public Duration Duration { get; private set; }

        public override string ToString()
        {
            // If Error has no entry in the text table, this starts empty and the result may begin
            // with a comma.
            string result = ExtendsPttRegistrationError.StringValue(Error);
            // A null duration drops the whole part, separator included; a missing reason does the
            // same below.
            result += Duration != null ? ", " + Duration.ToString(Unit.Second, 3) + " s" : string.Empty;
            result += Reason.HasValue ? ", " + ExtendsPttFailureReason.StringValue(Reason.Value) : string.Empty;
            return result;
        }
    }
}
