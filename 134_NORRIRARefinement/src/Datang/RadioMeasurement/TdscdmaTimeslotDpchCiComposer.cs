/*
 * Registers the Datang variant of the shared timeslot DPCH CI composer under producer identity
 * 25089. Activation runs only the inherited vendor-with-calculated-CI task, and the default
 * factory returns a fresh instance of this class.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Datang.RadioMeasurement
{
  [ComposerProducerIdentity((NORRIRA.IdentityRepository.ProducerIdentity) 25089)]
  public class TdscdmaTimeslotDpchCiComposer : global::NORRIRA.Refinement.Shared.TdscdmaTimeslotDpchCiComposer
  {
    protected override IComposerTask OnActivate()
    {
      return (IComposerTask) ComposerTaskBuilder.Choice(new IComposerTask[1]
      {
        this.VendorWithCalculatedCiComposerTask
      });
    }

    protected override IComposer OnCreateDefault()
    {
      return (IComposer) new TdscdmaTimeslotDpchCiComposer();
    }
  }
}
