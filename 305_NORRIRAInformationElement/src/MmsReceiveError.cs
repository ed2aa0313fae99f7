namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>An MMS data transfer error event.</summary>
    public sealed partial class MmsReceiveError : Event<MmsReceiveError, ErrorCause>
    {
        /// <summary>Gets the error cause of the failure event.</summary>
        [ExportedProperty]
        public ErrorCause ErrorCause
        {
            get { return this.Value; }
        }

        /// <summary>Converts the value of this MMS receive error to its equivalent string representation.</summary>
        /// <returns>The string representation of the value of this MMS receive error.</returns>
        public override string ToString()
        {
            return this.ErrorCause.ToString();
        }
    }
}
