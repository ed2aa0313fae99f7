/*
 * Event that holds a Duration, exported as Delay and shown as text in seconds.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.Internal;

namespace NORRIRA.InformationElement
{
  public sealed partial class StreamingReproductionStartDelay
    : Event<StreamingReproductionStartDelay, Duration>
  {
    #region Public Methods
    public override string ToString()
    {
      // Formats the stored Duration with Unit.Second and the argument 1, then adds a space and the
      // unit's name, so the text always names seconds.
      return base.Value.ToString(Unit.Second, 1) + " " + Unit.Second.Name();
    }
    #endregion

    #region Public Properties
    [ExportedProperty]
    public Duration Delay
    {
      get { return base.Value; }
    }
    #endregion
  }
}
