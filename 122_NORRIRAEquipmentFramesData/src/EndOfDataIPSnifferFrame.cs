using System;
using System.Security.Permissions;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Data.Properties;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
    /// <summary>
    /// This data object marks the end of the data delivered by the IP sniffer.
    /// </summary>
    [Serializable]
    public partial class EndOfDataIPSnifferFrame : DataObjectFrame
    {
        /// <summary>
        /// Initializes a new instance of a EndOfDataIPSnifferFrame.
        /// </summary>
        public EndOfDataIPSnifferFrame()
            : this(ProducerIdentity.None)
        {
        }

        public EndOfDataIPSnifferFrame(ProducerIdentity producerIdentity)
            : base(producerIdentity, MessageIdentity.EndOfGprsIPSniffer)
        {
        }
    }
}
