/*
 * Holds one Reason header entry: its protocol token, an optional numeric cause and optional text.
 */
namespace NORRIRA.Decoder.Messages.Sip.Header.Fields.Values
{
    public class ReasonValue
    {
        public string Protocol { get; internal set; }
        public int? Cause { get; internal set; }
        public string Text { get; internal set; }
    }
}
