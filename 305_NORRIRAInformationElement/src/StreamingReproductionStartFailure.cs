/*
 * Event with no value (NotApplicable) that marks a streaming reproduction start failure; its
 * presence is the whole message.
 */
using System;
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
  public sealed partial class StreamingReproductionStartFailure
    : Event<StreamingReproductionStartFailure, NotApplicable>
  {
    #region Public Methods
    public override string ToString()
    {
      // Returns an empty string rather than null, so callers that concatenate or display the text
      // need no null check.
      return String.Empty;
    }
    #endregion
  }
}
