using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Occurs when the client fails to send an MM (The event is a UE internal event.). Applies to GSM and CDMA services.
    /// </summary>
    public sealed partial class MmsSendError : Event<MmsSendError, ErrorCause>
    {
        public override string ToString() { return ErrorCause.ToString();}

        /// <summary>
        /// Gets type of error that occurred when sending an MMS message (client fail to send). I.E. time-out, not enough space for MMS etc..
        /// </summary>
        [ExportedProperty]
        public ErrorCause ErrorCause { get { return Value; } }
    }
}
