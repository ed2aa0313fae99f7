/*
 * Event whose value is an ErrorCause, exported under the same name. Its text is whatever
 * ErrorCause's own ToString produces.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
  public sealed partial class TcpDownloadError
    : Event<TcpDownloadError, ErrorCause>
  {
    #region Public Methods
    public override String ToString()
    {
      // Adds no formatting of its own; the text depends entirely on the ErrorCause type.
      return base.Value.ToString();
    }
    #endregion

    #region Public Properties
    [ExportedProperty]
    public ErrorCause ErrorCause
    { get { return (base.Value); } }
    #endregion
  }
}
