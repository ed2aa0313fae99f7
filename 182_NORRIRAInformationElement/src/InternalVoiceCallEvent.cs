/*
 * Formats an internal voice call event as text: the value's own string while in context, and an
 * empty string otherwise.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class InternalVoiceCallEvent : InternalEvent<InternalVoiceCallEvent, InternalVoiceCallEventValue>
    {
        public override string ToString()
        {
            if (this.InContext)
            {
                return this.Value.ToString();
            }

            return string.Empty;
        }
    }
}
