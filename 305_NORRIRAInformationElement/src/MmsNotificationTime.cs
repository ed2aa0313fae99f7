namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>An MMS notification time event.</summary>
    public sealed partial class MmsNotificationTime : Event<MmsNotificationTime, Duration>
    {
        /// <summary>Gets the indication of an MMS handling the notification for period of time.</summary>
        [ExportedProperty]
        public Duration Duration
        {
            get { return this.Value; }
        }

        /// <summary>Converts the value of this MMS notification time to its equivalent string representation.</summary>
        /// <returns>The string representation of the value of this MMS notification time.</returns>
        public override string ToString()
        {
            return this.Value.ToString(Unit.Second, 1) + " " + Unit.Second.Name();
        }
    }
}
