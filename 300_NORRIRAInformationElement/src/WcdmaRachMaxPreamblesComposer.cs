using System;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Base class for technology specific WcdmaRachMaxPreambles IE composers.
	/// </summary>
	[NORRIRA.Refinement.Composer.ComposesInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.WcdmaRachMaxPreambles)]
	public abstract class WcdmaRachMaxPreamblesComposer : NORRIRA.Refinement.Composer.Composer
	{
		/// <summary>
		/// The last element sent. It drives change detection and the out-of-context check.
		/// </summary>
		protected WcdmaRachMaxPreambles LatestWcdmaRachMaxPreambles { get; private set; }

		/// <summary>
		/// Creates an InformationElement from the parameters if it has changed.
		/// </summary>
		protected void CreateIfChanged(UtcTime utcTime, byte value)
		{
			// Sends when nothing was sent yet, the last element is out of context, or the value
			// differs. With 4 sent, 4 again sends nothing and 8 is sent.
			if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaRachMaxPreambles) || LatestWcdmaRachMaxPreambles.Value.CompareTo(value) != 0)
			{
				LatestWcdmaRachMaxPreambles = new WcdmaRachMaxPreambles(utcTime, ProviderInstanceIdentity, value);
				Send(LatestWcdmaRachMaxPreambles);
			}
		}

		/// <summary> Creates an InformationElement  setting its valid bit to OutOfContext
		/// if it exists or does nothing if it does not exist. </summary>
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			// Nothing is sent before a first value exists or when the latest is not in context, so
			// consecutive calls emit at most one element.
			if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaRachMaxPreambles))
			{
				LatestWcdmaRachMaxPreambles = new WcdmaRachMaxPreambles(utcTime, ProviderInstanceIdentity);
				Send(LatestWcdmaRachMaxPreambles);
			}
		}
	}
}
