namespace NORRIRA.InformationElement
{
    using Business;
    using Refinement.Composer;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Represents an information element that is primordial in the sense that
    /// it is used as a base class for more specialized information elements.
    /// For more information, see <see cref="InformationElement{TSelf, TValue}"/>.
    /// </summary>
    [ComposesInformationElement((InformationElementIdentity)73816)]
    public abstract class CdmaCandidateSetEcIoComposer : Composer
    {
        /// <summary>
        /// This is the backing field for LatestCdmaCandidateSetEcIo. It is written only through the
        /// private setter.
        /// </summary>
        private CdmaCandidateSetEcIo latestCdmaCandidateSetEcIo;

        /// <summary>
        /// Creates a single report on the <see cref="CdmaCandidateSetEcIo"/> information element and sends it.
        /// </summary>
        /// <param name="utcTime">The time of the measurement</param>
        /// <param name="value">The value of the <see cref="CdmaCandidateSetEcIo"/> information element</param>
        protected void Create(DataModel.UtcTime utcTime, System.Collections.Generic.IEnumerable<EcIo> value)
        {
            // Unlike the other composers, Create is protected and sends every time it is called,
            // so identical values are reported again. The caller decides when to send.
            this.LatestCdmaCandidateSetEcIo = new CdmaCandidateSetEcIo(utcTime, base.ProviderInstanceIdentity, value);
            this.Send(this.LatestCdmaCandidateSetEcIo);
        }

        /// <summary>
        /// Notifies the context manager if the preceding information element no longer applies,
        /// such as if a mobile phone experiences a CS Fallback event.
        /// </summary>
        /// <param name="utcTime">The recording time</param>
        protected void CreateOutOfContext(DataModel.UtcTime utcTime)
        {
            // Nothing is sent before the first report or while the latest report is already out of
            // context. The marker then becomes the latest report.
            if (this.LatestCdmaCandidateSetEcIo != null && this.LatestCdmaCandidateSetEcIo.InContext)
            {
                this.LatestCdmaCandidateSetEcIo = new CdmaCandidateSetEcIo(utcTime, base.ProviderInstanceIdentity);
                this.Send(this.LatestCdmaCandidateSetEcIo);
            }
        }

        /// <summary>
        /// The most recent information element that was created by this composer.
        /// </summary>
        protected CdmaCandidateSetEcIo LatestCdmaCandidateSetEcIo
        {
            get
            {
                return this.latestCdmaCandidateSetEcIo;
            }

            private set
            {
                this.latestCdmaCandidateSetEcIo = value;
            }
        }
    }
}
