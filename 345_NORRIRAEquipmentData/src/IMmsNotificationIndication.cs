using Srm = NORRIRA.ServiceModel;


namespace NORRIRA.Equipment.Data {
    /// <summary>
    /// an Interface to make mock MMS testing easier by creating a virtual IMmsNotificationIndication
    /// </summary>
    public interface IMmsNotificationIndication {
        /// <summary>
        /// There are only getters, so a mock just returns fixed values.
        /// </summary>
        string TransactionId { get; }
        string ContentLocation { get; }
        string From { get; }
        string Subject { get; }
    }
}
