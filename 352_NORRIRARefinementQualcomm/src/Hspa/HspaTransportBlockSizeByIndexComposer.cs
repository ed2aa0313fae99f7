namespace NORRIRA.Refinement.Qualcomm.Hspa {
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Composer class for the <see cref="HspaTransportBlockSizeByIndex"/> information element.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Refinement)]
    [ComposerDependency(MessageIdentity.QualcommHsdpaHsDecodeStatusPacketVersion3)]
    public class HspaTransportBlockSizeByIndexComposer : NORRIRA.Refinement.Shared.HspaTransportBlockSizeByIndexComposer {
        /// <summary>
        /// Returns a combination of tasks this composer class have to execute to compose this information element.
        /// </summary>
        /// <returns>A combination of tasks this composer class have to execute to compose this information element.</returns>
        protected override IComposerTask OnActivate() {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommHsdpaHsDecodeStatusPacketVersion3>(msg => msg.IsMessage(MessageIdentity.QualcommHsdpaHsDecodeStatusPacketVersion3), this.OnQualcommHsdpaHsDecodeStatusPacketVersion3),
                base.BaseComposerTask);
        }

        /// <summary>
        /// Creates an instance of the <see cref="HspaTransportBlockSizeByIndexComposer"/> class.
        /// </summary>
        /// <returns>An instance of the <see cref="HspaTransportBlockSizeByIndexComposer"/> class.</returns>
        protected override IComposer OnCreateDefault() {
            return new HspaTransportBlockSizeByIndexComposer();
        }

        private void OnQualcommHsdpaHsDecodeStatusPacketVersion3(QualcommHsdpaHsDecodeStatusPacketVersion3 msg) {
            if(!this.LatestHspaSessionType.IsNotNullAndInContext() || !msg.TryDecodeMessage() || !this.LatestHspaSessionType.IsNotNullAndInContext())
                return;

            this.ProcessDecodeStatusContents(msg.OptionalVersion4);
            this.ProcessDecodeStatusContents(msg.OptionalVersion6);
            this.ProcessDecodeStatusContents(msg.OptionalVersion8);
            this.ProcessDecodeStatusContents(msg.OptionalVersion9);
            this.ProcessDecodeStatusContents(msg.OptionalVersion10);
        }

        private void ProcessDecodeStatusContents(IeQ_Hsdpa_HS_DecodeStatusV4Contents contents) {
            if(contents != null) {
                this.TransportBlockSizeTableByteAligned = contents.TBSTable == 1;
                this.SetTransportBlockSizeType();
            }
        }

        private void ProcessDecodeStatusContents(IeQ_Hsdpa_HS_DecodeStatusGenericContentsUpToVersion10 contents) {
            if(contents != null) {
                this.TransportBlockSizeTableByteAligned = contents.Header.TBSTable == 1;
                this.SetTransportBlockSizeType();
            }
        }
    }
}
