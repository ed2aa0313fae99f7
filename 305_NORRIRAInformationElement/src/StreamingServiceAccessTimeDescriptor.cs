/*
 * Provides the single descriptor for the StreamingServiceAccessTime event, which the attributes
 * give its identity and categories. The static constructor builds the instance once, and Instance
 * returns that same reference for the lifetime of the application domain.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;

using NORRIRA.Refinement.Contract;
namespace NORRIRA.InformationElement
{
  [SinglePropertyAccessor(Int32.MaxValue, "StreamingServiceAccessTime", PropertyAccessorType.Event)]
  [Description(InformationElementIdentity.StreamingServiceAccessTime)]
  [MeasurementCategory(MeasurementCategory.Tm700Lte)]
  [MiscCategory(MiscCategory.EventList)]
  public sealed partial class StreamingServiceAccessTimeDescriptor
    : EventDescriptor<NotApplicable>
  {
    #region Public Properties
    public static StreamingServiceAccessTimeDescriptor Instance
    {
      // Returns the field set by the static constructor, so this is never null.
      get { return StreamingServiceAccessTimeDescriptor.OneAndOnlyInstance; }
    }
    #endregion

    #region Private Fields
    /// <summary>
    /// Matches the name passed to the SinglePropertyAccessor attribute on the class.
    /// </summary>
    private const String InformationElementName = "StreamingServiceAccessTime";
    private static readonly StreamingServiceAccessTimeDescriptor OneAndOnlyInstance;
    #endregion

    #region Constructor
    static StreamingServiceAccessTimeDescriptor()
    {
      // Runs once, under the runtime's type-initialization lock, before any static member is first
      // read.
      StreamingServiceAccessTimeDescriptor.OneAndOnlyInstance = new StreamingServiceAccessTimeDescriptor();
    }
    #endregion
  }
}
