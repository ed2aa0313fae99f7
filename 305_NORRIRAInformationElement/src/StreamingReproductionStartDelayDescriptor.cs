/*
 * Describes the StreamingReproductionStartDelay event to the refinement framework through its
 * attributes, which set its identity, measurement category and event-list category. It also
 * exposes one shared descriptor object. The static constructor builds that object once, and
 * Instance hands back the same reference on every call.
 */
using System;

using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;

using NORRIRA.Refinement.Contract;
namespace NORRIRA.InformationElement
{
  [SinglePropertyAccessor(Int32.MaxValue, "StreamingReproductionStartDelay", PropertyAccessorType.Event)]
  [Description(InformationElementIdentity.StreamingReproductionStartDelay)]
  [MeasurementCategory(MeasurementCategory.Tm700Lte)]
  [MiscCategory(MiscCategory.EventList)]
  public sealed partial class StreamingReproductionStartDelayDescriptor
    : EventDescriptor<NotApplicable>
  {
    #region Public Properties
    public static StreamingReproductionStartDelayDescriptor Instance
    {
      // Never null after type initialization, because the static constructor has already assigned
      // the field.
      get { return StreamingReproductionStartDelayDescriptor.OneAndOnlyInstance; }
    }
    #endregion

    #region Private Fields
    /// <summary>
    /// Holds the same text as the name argument given to the SinglePropertyAccessor attribute on
    /// the class.
    /// </summary>
    private const String InformationElementName = "StreamingReproductionStartDelay";
    private static readonly StreamingReproductionStartDelayDescriptor OneAndOnlyInstance;
    #endregion

    #region Constructor
    static StreamingReproductionStartDelayDescriptor()
    {
      // The runtime runs a static constructor once per application domain, under its
      // type-initialization lock. Concurrent first reads of Instance therefore all get this single
      // object.
      StreamingReproductionStartDelayDescriptor.OneAndOnlyInstance = new StreamingReproductionStartDelayDescriptor();
    }
    #endregion
  }
}
