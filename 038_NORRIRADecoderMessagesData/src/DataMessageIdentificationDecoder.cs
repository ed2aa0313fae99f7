namespace NORRIRA.Decoder.Messages.Data
{
    using System;

    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Written for this build (248's module registers it under "Data"; it stood nowhere): message identification of the
    /// data reports, from <see cref="DataMessage"/> down by its message type byte (application, service access, NDIS
    /// reports), and of the network settings, which <see cref="DataMessage"/> hands on for producer 0x3005. Guess: the
    /// producers are the data report's, the network settings' and the Filnet client's, as 078's data text decoder takes
    /// the first and the last.
    /// </summary>
    public class DataMessageIdentificationDecoder : Decoder
    {
        /// <summary>
        /// Gets the base type of the items being decoded
        /// </summary>
        protected override Type RootType
        {
            get
            {
                return typeof(DataMessage);
            }
        }

        /// <summary>
        /// Registers the supported items for this decoder.
        /// </summary>
        protected override void OnRegisterSupportedItems()
        {
            this.AddSupportedItem(ProducerIdentity.DataReport);
            this.AddSupportedItem(ProducerIdentity.DataNetworkSettings);
            this.AddSupportedItem(ProducerIdentity.DataClientFilnet);
        }
    }
}
