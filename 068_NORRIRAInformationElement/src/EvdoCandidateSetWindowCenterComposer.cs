/*
 * Base for composers that build EvdoCandidateSetWindowCenter elements from doubles, pass each one
 * to Send, and keep the last one built. Create always builds and sends. CreateIfChanged calls
 * Create only when nothing was built yet, the last element is out of context, or its values
 * differ. CreateOutOfContext sends an element built without values, and only while the last one is
 * in context, so repeated calls send it once.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Linq;

using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

#endregion

namespace NORRIRA.InformationElement
{
	[ComposesInformationElement(InformationElementIdentity.EvdoCandidateSetWindowCenter)]
	public abstract class EvdoCandidateSetWindowCenterComposer : Composer
	{
		#region Construction

		protected EvdoCandidateSetWindowCenterComposer()
			: base()
		{
		}

		#endregion

		protected void Create(
			UtcTime utcTime, 
			IEnumerable<Double> value)
		{
			LatestEvdoCandidateSetWindowCenter = new EvdoCandidateSetWindowCenter(utcTime, ProviderInstanceIdentity, value);
			
			Send(LatestEvdoCandidateSetWindowCenter);
		}

		protected void CreateOutOfContext(UtcTime utcTime)
		{
			// Nothing is sent before any element exists or once the last one is already out of
			// context.
			if(LatestEvdoCandidateSetWindowCenter != null && LatestEvdoCandidateSetWindowCenter.InContext)
			{
				LatestEvdoCandidateSetWindowCenter = new EvdoCandidateSetWindowCenter(utcTime, ProviderInstanceIdentity);
				
				Send(LatestEvdoCandidateSetWindowCenter);
			}
		}

		protected void CreateIfChanged(
			UtcTime utcTime, 
			IEnumerable<Double> value)
		{
			// SequenceEqual compares in order, so stored [1, 2] against new [2, 1] counts as a
			// change and sends.
			if(LatestEvdoCandidateSetWindowCenter == null || !LatestEvdoCandidateSetWindowCenter.InContext || !LatestEvdoCandidateSetWindowCenter.Value.SequenceEqual(value))
			{
				Create(utcTime, value);
			}
		}

		/// <summary>
		/// Written only by Create and CreateOutOfContext; CreateIfChanged compares new input
		/// against it.
		/// </summary>
		protected EvdoCandidateSetWindowCenter LatestEvdoCandidateSetWindowCenter
		{
			get;
			private set;
		}
	}
}
