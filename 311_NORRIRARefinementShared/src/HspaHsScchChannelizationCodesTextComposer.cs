/*
 * Turns each received HspaHsScchChannelizationCodes element into a text value. When the element is
 * present and in context, its codes are joined with single spaces and passed to CreateIfChanged
 * with the element's UTC time. Otherwise the output is marked out of context at that time.
 * OnActivate registers the one receive rule that routes matching elements to the handler, and
 * OnCreateDefault returns a fresh instance.
 */
namespace NORRIRA.Refinement.Shared
{
    using System.Text;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency(InformationElementIdentity.HspaHsScchChannelizationCodes)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.RefinementOutput)]
    public sealed class HspaHsScchChannelizationCodesTextComposer : NORRIRA.InformationElement.HspaHsScchChannelizationCodesTextComposer
    {
        /// <summary>
        /// Builds a task that recognizes dependency on <see cref="HspaHsScchChannelizationCodes"/>.
        /// </summary>
        /// <returns>An instance of <see cref="NORRIRA.Refinement.Composer.IComposerTask"/>.</returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<HspaHsScchChannelizationCodes>
                (
                    ie => ie.IsInformationElement(InformationElementIdentity.HspaHsScchChannelizationCodes),
                    OnHspaHsScchChannelizationCodes
                )
            );
        }

        /// <summary>
        /// Creates the default instance of the <see cref="HspaHsScchChannelizationCodesTextComposer"/>.
        /// </summary>
        /// <returns>An instance of <see cref="NORRIRA.Domain.Refinement.IComposer"/>.</returns>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new HspaHsScchChannelizationCodesTextComposer();
        }

        private void OnHspaHsScchChannelizationCodes(HspaHsScchChannelizationCodes ie)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                StringBuilder sb = new StringBuilder();
                // The flag puts a separator before every code except the first, so the text has no
                // leading or trailing space. For example, codes 2, 5, 7 give "2 5 7". An empty
                // Value gives an empty string, which is still passed on.
                bool first = true;
                foreach (byte channelization in ie.Value)
                {
                    if (!first)
                    {
                        sb.Append(" ");
                    }
                    else
                    {
                        first = false;
                    }

                    // Append(byte) writes the code as decimal digits, not as a character.
                    sb.Append(channelization);
                }

                CreateIfChanged(ie.UtcTime, sb.ToString());
            }
            else
            {
                // No text is built on this branch; only the element's time is carried forward.
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
