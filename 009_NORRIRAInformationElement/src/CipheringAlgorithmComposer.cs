/*
 * Base for composers that remember the last ciphering algorithm element they sent and suppress
 * repeats. CreateIfChanged sends a new element when there is no in-context latest or when the byte
 * differs from it. CreateOutOfContext acts only when the latest is non-null and in context; it
 * then replaces it with an element built from time and provider alone.
 */
using System;

namespace NORRIRA.InformationElement
{
	using Refinement;
	using Refinement.Composer;
	using DataModel;
	using IdentityRepository;

	[ComposesInformationElement(InformationElementIdentity.CipheringAlgorithm)]
	public abstract class CipheringAlgorithmComposer :
		Refinement.Composer.Composer
	{
		CipheringAlgorithm m_latestCipheringAlgorithm;

		protected CipheringAlgorithmComposer()
		{}

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestCipheringAlgorithm))
            {
                return;
            }

            LatestCipheringAlgorithm = new CipheringAlgorithm(utcTime, ProviderInstanceIdentity);
            Send(LatestCipheringAlgorithm);
        }

		protected void CreateIfChanged(UtcTime utcTime, byte value)
		{
            // For example, if the in-context latest holds 3, a call with 3 returns without
            // sending, while a call with 5 sends and stores a new element.
            byte current = 0;
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestCipheringAlgorithm))
            {
                current = LatestCipheringAlgorithm.Value;
                if (current.CompareTo(value) == 0)
                {
                    return;
                }
            }

            LatestCipheringAlgorithm = new CipheringAlgorithm(utcTime, ProviderInstanceIdentity, value);
            Send(LatestCipheringAlgorithm);
		}

		/// <summary>
		/// The setter is private, so only the two Create methods change what counts as the latest
		/// element.
		/// </summary>
		protected CipheringAlgorithm LatestCipheringAlgorithm
		{
			get
			{
				return m_latestCipheringAlgorithm;
			}

			private set
			{
				m_latestCipheringAlgorithm = value;
			}
		}
	}
}
