/*
 * Event that holds a Duration for the streaming service access time, exported as AccessTime and
 * shown as text in milliseconds.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.Internal;

namespace NORRIRA.InformationElement
{
  public sealed partial class StreamingServiceAccessTime
    : Event<StreamingServiceAccessTime, Duration>
  {
    #region Public Methods
    public override string ToString()
    {
      // Uses Unit.Millisecond and the argument 1, unlike the start delay, which is shown in
      // seconds. The unit name appended after a space matches the unit used for the number.
      return base.Value.ToString(Unit.Millisecond, 1) + " " + Unit.Millisecond.Name();
    }
    #endregion

    #region Public Properties
    [ExportedProperty]
    public Duration AccessTime
    { get { return (base.Value); } }
    #endregion
  }
}
