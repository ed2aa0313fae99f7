/*
 * Emits a count of whole seconds elapsed since the first item it receives, and emits a new value
 * only when that count changes. OnActivate routes every IIdentifiable to OnIIdentifiable. The
 * first item fixes the reference time and emits 0.
 */
namespace NORRIRA.Refinement.Shared.Internal
{
    using System;

    using NORRIRA.Domain;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Composer;

	[ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentities.Internal)]
	[ComposerDependency(true)]
	public sealed class InternalSecondPulseComposer : NORRIRA.InformationElement.InternalSecondPulseComposer
	{
	  #region Private Fields

	  // InternalSecondPulseComposer is only responsible for emitting InternalSecondPulse IE

	  DateTime? firstDateTime = null;
	  /// <summary>
	  /// Last count passed to CreateIfChanged, compared against each new count so that an unchanged
	  /// second emits nothing.
	  /// </summary>
	  int lastIeValue = 0;
	  #endregion

	  #region Protected methods

	  protected override IComposerTask OnActivate()
	  {
		return
			ComposerTaskBuilder.Receive<IIdentifiable>(_=> true, OnIIdentifiable);
	  }

	  protected override IComposer OnCreateDefault()
	  {
		return new InternalSecondPulseComposer();
	  }
	  #endregion

	  #region Private Methods
	  private void OnIIdentifiable(IIdentifiable iid)
	  {
		if (firstDateTime != null)
		{
		  TimeSpan diff = iid.UtcTime.Time - firstDateTime.Value;
		  // Taking the absolute value means an item 1.5 s before the reference also gives 1. An
		  // item 2.7 s after it gives 2.
		  int intSec = (int)Math.Floor(Math.Abs(diff.TotalSeconds));
		  if (intSec != lastIeValue)
		  {
			lastIeValue = intSec;
			this.CreateIfChanged(iid.UtcTime, lastIeValue);
		  }
		}
		else
		{
		  firstDateTime = iid.UtcTime.Time;
		  lastIeValue = 0;
		  this.CreateIfChanged(iid.UtcTime, lastIeValue);
		}
	  }
	  #endregion
	}
}
