/*
 * Publishes EvdoUati elements only when something changes and keeps the last one sent in
 * LatestEvdoUati. CreateIfChanged sends a new valued element unless the last one is in context and
 * holds an equal sequence. CreateOutOfContext sends a valueless element only when the last one was
 * in context, so repeated valueless elements are not sent.
 */
namespace NORRIRA.InformationElement
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;

	[ComposesInformationElement(InformationElementIdentity.EvdoUati)]
    public abstract class EvdoUatiComposer : Composer
    {
		private EvdoUati evdoUati;

		protected EvdoUatiComposer()
		{
		}

		protected void CreateOutOfContext(UtcTime utcTime)
		{
			if ((LatestEvdoUati != null) && LatestEvdoUati.InContext)
			{
				LatestEvdoUati = new EvdoUati(utcTime, this.ProviderInstanceIdentity);
				Send(LatestEvdoUati);
			}
		}

		/// <summary>
		/// The comparison is element by element and in order, so [5, 7] after [7, 5] counts as a
		/// change.
		/// </summary>
		protected void CreateIfChanged(UtcTime utcTime, IEnumerable<Int32> value)
		{
			if ((LatestEvdoUati == null) || 
				(LatestEvdoUati.InContext == false) ||
				(LatestEvdoUati.Value.SequenceEqual(value) == false))
			{
				Create(utcTime, value);
			}
		}

		protected EvdoUati LatestEvdoUati
		{
			get
			{
				return evdoUati;
			}
			private set
			{
				evdoUati = value;
			}
		}

		private void Create(UtcTime utcTime, IEnumerable<Int32> value)
		{
			LatestEvdoUati = new EvdoUati(utcTime, this.ProviderInstanceIdentity, value);
			Send(LatestEvdoUati);
		}
    }
}
