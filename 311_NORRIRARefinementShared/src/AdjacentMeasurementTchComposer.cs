/*
 * Abstract TCH adjacent measurement composer that collects AdjacentMeasurementItem entries in a
 * work list and emits them together at one time. BaseComposerTask chooses between Mode and
 * RadioTechnology receivers, which call CreateOutOfContext when the context does not fit.
 * Subclasses add items and call CreateInformationElementsFromWorkList. They must then call
 * EraseWorkList, because creating does not clear the list.
 */
using NORRIRA.DataModel;
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared
{
	[ComposerDependency(InformationElementIdentity.Mode)]
	[ComposerDependency(InformationElementIdentity.RadioTechnology)]
	public abstract class AdjacentMeasurementTchComposer : NORRIRA.InformationElement.AdjacentMeasurementTchComposer
	{
		/// <summary>
		/// Per-instance buffer that keeps growing until EraseWorkList runs.
		/// </summary>
		private readonly List<AdjacentMeasurementItem> workList = new List<AdjacentMeasurementItem>();

		private readonly static Predicate<IIdentifiable> isMode = delegate(IIdentifiable ie)
		{
			return ie.IsInformationElement(InformationElementIdentity.Mode);
		};

		private readonly static Predicate<IIdentifiable> isRadioTechnology = delegate(IIdentifiable ie)
		{
			return ie.IsInformationElement(InformationElementIdentity.RadioTechnology);
		};

		protected virtual IComposerTask BaseComposerTask
		{
			get
			{
				IComposerTask[] value = new IComposerTask[2]
				{
					ComposerTaskBuilder.Receive<Mode>(isMode, OnMode),
					ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(isRadioTechnology, OnRadioTechnology)
				};
				return ComposerTaskBuilder.Choice(value);
			}
		}

		/// <summary>
		/// This check is stricter than the BCCH one: only an in-context Dedicated mode is kept, and
		/// every other mode value triggers CreateOutOfContext.
		/// </summary>
		protected virtual void OnMode(Mode ie)
		{
			if (!ie.InContext || ie.Value != ModeValue.Dedicated)
			{
				CreateOutOfContext(ie.UtcTime);
			}
		}

		protected virtual void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
		{
			if (!ie.InContext || ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Cdma1X)
			{
				CreateOutOfContext(ie.UtcTime);
			}
		}

		protected void AddItemToWorkList(AdjacentMeasurementItem item)
		{
			workList.Add(item);
		}

		protected void CreateInformationElementsFromWorkList(UtcTime utcTime)
		{
			// An empty list produces an out-of-context element instead of an empty Create call;
			// with two items added, Create receives the list of two.
			if (workList.Count > 0)
			{
				Create(utcTime, workList);
			}
			else
			{
				CreateOutOfContext(utcTime);
			}
		}

		protected void EraseWorkList()
		{
			workList.Clear();
		}
	}
}
