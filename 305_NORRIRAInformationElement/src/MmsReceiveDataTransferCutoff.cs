namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>An MMS receive data transfer cutoff event.</summary>
    public sealed partial class MmsReceiveDataTransferCutoff : Event<MmsReceiveDataTransferCutoff, NotApplicable>
    {
        /// <summary>Converts the value of this MMS receive data transfer cutoff to its equivalent string representation.</summary>
        /// <returns>The string representation of the value of this service receive data transfer cutoff.</returns>
        public override string ToString()
        {
            return string.Empty;
        }
    }

    /// <summary>Specialized composer for the MMS Receive Data Transfer Cutoff event.</summary>
    [ComposesInformationElement(InformationElementIdentity.MmsReceiveDataTransferCutoff)]
    public abstract class MmsReceiveDataTransferCutoffComposer : Composer
    {
        private MmsReceiveDataTransferCutoff latestMmsReceiveDataTransferCutoff;

        /// <summary>Raises the MMS receive transfer cutoff time event for the specified value.</summary>
        /// <param name="utcTime">The measurement time.</param>
        protected void Create(UtcTime utcTime)
        {
            this.LatestMmsReceiveDataTransferCutoff = new MmsReceiveDataTransferCutoff(utcTime, this.ProviderInstanceIdentity);
            this.Send(this.LatestMmsReceiveDataTransferCutoff);
        }

        /// <summary>Gets or sets the latest service receive transfer cutoff time.</summary>
        protected MmsReceiveDataTransferCutoff LatestMmsReceiveDataTransferCutoff
        {
            get
            {
                return this.latestMmsReceiveDataTransferCutoff;
            }

            private set
            {
                this.latestMmsReceiveDataTransferCutoff = value;
            }
        }
    }
}
