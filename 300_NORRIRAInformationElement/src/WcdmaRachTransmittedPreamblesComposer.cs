using System;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Base class for technology specific WcdmaRachTransmittedPreambles IE composers.
	/// </summary>
	[NORRIRA.Refinement.Composer.ComposesInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.WcdmaRachTransmittedPreambles)]
	public abstract class WcdmaRachTransmittedPreamblesComposer : NORRIRA.Refinement.Composer.Composer
	{
		/// <summary>
		/// The last element sent. It drives change detection and the out-of-context check.
		/// </summary>
		protected WcdmaRachTransmittedPreambles LatestWcdmaRachTransmittedPreambles { get; private set; }

		/// <summary>
		/// Creates an InformationElement from the parameters if it has changed.
		/// </summary>
		protected void CreateIfChanged(UtcTime utcTime, byte value)
		{
			// Sends when nothing was sent yet, the last element is out of context, or the value
			// differs. With 3 sent, 3 again sends nothing and 4 is sent. After going out of
			// context, 3 is sent again.
			if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaRachTransmittedPreambles) || LatestWcdmaRachTransmittedPreambles.Value.CompareTo(value) != 0)
			{
				LatestWcdmaRachTransmittedPreambles = new WcdmaRachTransmittedPreambles(utcTime, ProviderInstanceIdentity, value);
				Send(LatestWcdmaRachTransmittedPreambles);
			}
		}

		/// <summary> Creates an InformationElement  setting its valid bit to OutOfContext
		/// if it exists or does nothing if it does not exist. </summary>
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			// Nothing is sent before a first value exists or when the latest is not in context, so
			// consecutive calls emit at most one element.
			if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaRachTransmittedPreambles))
			{
				LatestWcdmaRachTransmittedPreambles = new WcdmaRachTransmittedPreambles(utcTime, ProviderInstanceIdentity);
				Send(LatestWcdmaRachTransmittedPreambles);
			}
		}
	}
}
