/*
 * Abstract BCCH adjacent measurement composer that adds context checks. SharedComposerTask offers
 * a choice between receiving Mode and RadioTechnology elements. Each handler calls
 * CreateOutOfContext at the element's time when the context does not fit.
 */
using System;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
	[ComposerDependency(InformationElementIdentity.Mode)]
	[ComposerDependency(InformationElementIdentity.RadioTechnology)]
	public abstract class AdjacentMeasurementBcchComposer : NORRIRA.InformationElement.AdjacentMeasurementBcchComposer
	{
		/// <summary>
		/// Static predicates, built once and shared by all instances, match elements by information
		/// element identity.
		/// </summary>
		private readonly static Predicate<IIdentifiable> isMode = delegate(IIdentifiable ie)
		{
			return ie.IsInformationElement(InformationElementIdentity.Mode);
		};

		private readonly static Predicate<IIdentifiable> isRadioTechnology = delegate(IIdentifiable ie)
		{
			return ie.IsInformationElement(InformationElementIdentity.RadioTechnology);
		};

		protected IComposerTask SharedComposerTask
		{
			get
			{
				// A new choice task is built on every read of this property.
				IComposerTask[] value = new IComposerTask[2]
				{
					ComposerTaskBuilder.Receive<Mode>(isMode, OnMode),
					ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(isRadioTechnology, OnRadioTechnology)
				};
				return ComposerTaskBuilder.Choice(value);
			}
		}

		/// <summary>
		/// Only an out-of-context Mode or the TrafficActive value triggers CreateOutOfContext;
		/// other in-context values do nothing.
		/// </summary>
		protected virtual void OnMode(Mode ie)
		{
			if (!ie.InContext || ie.Value == ModeValue.TrafficActive)
			{
				CreateOutOfContext(ie.UtcTime);
			}
		}

		/// <summary>
		/// Any value other than an in-context Cdma1X triggers CreateOutOfContext.
		/// </summary>
		protected virtual void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
		{
			if (!ie.InContext || ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Cdma1X)
			{
				CreateOutOfContext(ie.UtcTime);
			}
		}

		protected AdjacentMeasurementBcchComposer()
		{
		}
	}
}
