/*
 * Base composer that turns the SEARCH_WIN_A field of PchSystemParameters messages into output.
 * When such a message decodes, a value of at most 15 is passed to the base class's
 * CreateIfChanged, and a larger one leads to CreateOutOfContext instead; an equipment disconnect
 * also leads to CreateOutOfContext. CdmaRfMode elements are stored as the latest mode for derived
 * classes.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Core;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency((MessageIdentity) 0x6301), ComposerDependency((InformationElementIdentity) 0x801F), ComposerDependency((InformationElementIdentity) 0x18011)]
    public abstract class CdmaSearcherWindowAComposer : NORRIRA.InformationElement.CdmaSearcherWindowAComposer
    {
        /// <summary>
        /// Inclusive upper bound for SEARCH_WIN_A values that are passed on as values rather than
        /// out of context.
        /// </summary>
        private const int MaxValueSearcher = 15;
        private CdmaRfMode latestCdmaRfMode;

        protected NORRIRA.Refinement.Composer.IComposerTask BaseComposerTask
        {
            get
            {
                // The third Receive matches by message identity with IsMessage rather than by
                // element identity, mirroring the MessageIdentity dependency on the class.
                return ComposerTaskBuilder.Choice(new IComposerTask[]
                {
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement((InformationElementIdentity)0x801F), new ComposerHandler<NORRIRA.InformationElement.EquipmentDisconnect>(this.OnEquipmentDisconnect)), 
                    ComposerTaskBuilder.Receive<CdmaRfMode>(ie => ie.IsInformationElement((InformationElementIdentity)0x18011), new ComposerHandler<CdmaRfMode>(this.OnCdmaRfMode)),
                    ComposerTaskBuilder.Receive<PchSystemParameters>(ie => ie.IsMessage((MessageIdentity)0x6301), new ComposerHandler<PchSystemParameters>(this.OnPchSystemParameters))
                });
            }
        }
        protected CdmaRfMode LatestCdmaRfMode
        {
            get
            {
                return this.latestCdmaRfMode;
            }
            private set
            {
                this.latestCdmaRfMode = value;
            }
        }

        protected CdmaSearcherWindowAComposer()
        {
        }

        private void OnCdmaRfMode(CdmaRfMode ie)
        {
            this.LatestCdmaRfMode = ie;
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            base.CreateOutOfContext(ie.UtcTime);
        }

        private void OnPchSystemParameters(PchSystemParameters msg)
        {
            // A message that fails to decode produces no call to the base class.
            if (((NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage)msg).TryDecodeMessage())
            {
                // For example, 15 gives CreateIfChanged(time, 15), while 16 gives
                // CreateOutOfContext(time).
                if (msg.SEARCH_WIN_A <= MaxValueSearcher)
                {
                    base.CreateIfChanged(msg.UtcTime, msg.SEARCH_WIN_A);
                }
                else
                {
                    base.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
