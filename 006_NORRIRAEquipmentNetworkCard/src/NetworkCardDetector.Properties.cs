namespace NORRIRA.Equipment.NetworkCard
{
    // The properties 248's data module injects into the network card detector ("ComponentTag", "Priority"); they stood
    // nowhere and are written from that registration, their only user. Nothing in the tree reads them.
    public partial class NetworkCardDetector
    {
        /// <summary>The tag of the component that registered this detector (248's module gives "NetworkCard").</summary>
        public string ComponentTag { get; set; }

        /// <summary>The priority the registering module gives this detector.</summary>
        public Priority Priority { get; set; }
    }

    /// <summary>A detector's priority, as a service provider module gives it (the member the module uses).</summary>
    public enum Priority
    {
        Normal
    }
}
