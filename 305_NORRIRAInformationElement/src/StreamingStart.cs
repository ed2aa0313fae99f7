/*
 * Event whose value is a System.Uri for the stream's source. The URI is exported as SourceUri and
 * used as the event's text.
 */
using System;

using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.Internal;

namespace NORRIRA.InformationElement
{
  public sealed partial class StreamingStart
    : Event<StreamingStart, Uri>
  {
    #region Public Methods
    public override string ToString()
    {
      // Calls ToString on the stored Uri, so this requires a non-null value; a null URI would
      // throw a NullReferenceException here.
      return this.SourceUri.ToString();
    }
    #endregion

    #region Public Properties
    [ExportedProperty]
    public Uri SourceUri
    { get { return (base.Value); } }
    #endregion
  }
}
