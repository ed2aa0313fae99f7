namespace NORRIRA.Route.Storage
{
    using System.Runtime.Serialization;
    using NORRIRA.Domain.Route;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// One route file entered in the transaction log: the identity of its content, its path
    /// relative to the log's folder, and the state it was last reported in.
    /// </summary>
    [DataContract(Name = "Transaction", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public sealed class Transaction : IExtensibleDataObject
    {
        [DataMember(Name = "Identity")]
        private Identity identity;
        [DataMember(Name = "RelativePath")]
        private string relativePath;
        [DataMember(Name = "State")]
        private RouteStatus state;

        public Transaction(Identity identity, string relativePath)
        {
            this.identity = identity;
            this.relativePath = relativePath;
        }

        public Identity Identity
        {
            get { return this.identity; }
        }

        public string RelativePath
        {
            get { return this.relativePath; }
        }

        public RouteStatus State
        {
            get { return this.state; }
            set { this.state = value; }
        }

        /// <summary>
        /// The folder holding the log; not serialized, set when the log is read.
        /// </summary>
        public string RootPath { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }
    }
}
