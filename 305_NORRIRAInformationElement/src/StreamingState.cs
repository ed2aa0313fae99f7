/*
 * Event that holds a StreamingStateValue, exported as State. Its text comes from the StringValue
 * extension.
 */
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
  public sealed partial class StreamingState
    : Event<StreamingState, StreamingStateValue>
  {
    #region Public Methods
    public override string ToString()
    {
      // StringValue in ExtendsStreamingStateValue looks the state up in a fixed table and returns
      // "None" for any value that is not listed.
      return base.Value.StringValue();
    }
    #endregion

    #region Public Properties
    [ExportedProperty]
    public StreamingStateValue State
    {
      get { return base.Value; }
    }
    #endregion
  }
}
