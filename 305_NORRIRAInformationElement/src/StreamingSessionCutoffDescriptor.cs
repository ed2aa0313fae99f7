/*
 * Holds the singleton descriptor for the StreamingSessionCutoff event, which the attributes tag
 * with its identity and categories. The static constructor builds it once, and Instance returns
 * that same reference every time.
 */
using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;

using NORRIRA.Refinement.Contract;
namespace NORRIRA.InformationElement
{
  [SinglePropertyAccessor(Int32.MaxValue, "StreamingSessionCutoff", PropertyAccessorType.Event)]
  [Description(InformationElementIdentity.StreamingSessionCutoff)]
  [MeasurementCategory(MeasurementCategory.Tm700Lte)]
  [MiscCategory(MiscCategory.EventList)]
  public sealed partial class StreamingSessionCutoffDescriptor
    : EventDescriptor<NotApplicable>
  {
    #region Public Properties
    public static StreamingSessionCutoffDescriptor Instance
    {
      // Returns the field set during type initialization, so it is never null.
      get { return StreamingSessionCutoffDescriptor.OneAndOnlyInstance; }
    }
    #endregion

    #region Private Fields
    /// <summary>
    /// Equal to the name argument of the SinglePropertyAccessor attribute above.
    /// </summary>
    private const String InformationElementName = "StreamingSessionCutoff";
    private static readonly StreamingSessionCutoffDescriptor OneAndOnlyInstance;
    #endregion

    #region Constructor
    static StreamingSessionCutoffDescriptor()
    {
      // The runtime runs this once and serializes it, so there is only ever one descriptor.
      StreamingSessionCutoffDescriptor.OneAndOnlyInstance = new StreamingSessionCutoffDescriptor();
    }
    #endregion
  }
}
