/*
 * Supplies the one descriptor for the StreamingServiceNotAccessible event, with its identity and
 * categories set by the attributes. The static constructor creates the object before first use,
 * and Instance returns that same reference on every call.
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
  [SinglePropertyAccessor(Int32.MaxValue, "StreamingServiceNotAccessible", PropertyAccessorType.Event)]
  [Description(InformationElementIdentity.StreamingServiceNotAccessible)]
  [MeasurementCategory(MeasurementCategory.Tm700Lte)]
  [MiscCategory(MiscCategory.EventList)]
  public sealed partial class StreamingServiceNotAccessibleDescriptor
    : EventDescriptor<NotApplicable>
  {
    #region Public Properties
    public static StreamingServiceNotAccessibleDescriptor Instance
    {
      // Always the object made in the static constructor.
      get { return StreamingServiceNotAccessibleDescriptor.OneAndOnlyInstance; }
    }
    #endregion

    #region Private Fields
    /// <summary>
    /// Same text as the SinglePropertyAccessor name argument on the class.
    /// </summary>
    private const String InformationElementName = "StreamingServiceNotAccessible";
    private static readonly StreamingServiceNotAccessibleDescriptor OneAndOnlyInstance;
    #endregion

    #region Constructor
    static StreamingServiceNotAccessibleDescriptor()
    {
      // Type initialization happens once per application domain, so concurrent callers of Instance
      // share this single object.
      StreamingServiceNotAccessibleDescriptor.OneAndOnlyInstance = new StreamingServiceNotAccessibleDescriptor();
    }
    #endregion
  }
}
