/*
 * Holds the shared descriptor for the StreamingReproductionStartFailure event, which the
 * attributes tag with its identity and categories. The static constructor creates the single
 * instance before the class is first used. Instance then returns that same reference on every
 * call.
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
  [SinglePropertyAccessor(Int32.MaxValue, "StreamingReproductionStartFailure", PropertyAccessorType.Event)]
  [Description(InformationElementIdentity.StreamingReproductionStartFailure)]
  [MeasurementCategory(MeasurementCategory.Tm700Lte)]
  [MiscCategory(MiscCategory.EventList)]
  public sealed partial class StreamingReproductionStartFailureDescriptor
    : EventDescriptor<NotApplicable>
  {
    #region Public Properties
    public static StreamingReproductionStartFailureDescriptor Instance
    {
      // Always the object built in the static constructor; no code path creates a second
      // descriptor.
      get { return StreamingReproductionStartFailureDescriptor.OneAndOnlyInstance; }
    }
    #endregion

    #region Private Fields
    /// <summary>
    /// Same text as the SinglePropertyAccessor name argument above.
    /// </summary>
    private const String InformationElementName = "StreamingReproductionStartFailure";
    private static readonly StreamingReproductionStartFailureDescriptor OneAndOnlyInstance;
    #endregion

    #region Constructor
    static StreamingReproductionStartFailureDescriptor()
    {
      // Type initialization runs once and is serialized by the runtime, so this assignment happens
      // exactly once even under concurrent first access.
      StreamingReproductionStartFailureDescriptor.OneAndOnlyInstance = new StreamingReproductionStartFailureDescriptor();
    }
    #endregion
  }
}
