/*
 * Gives the StreamingStart event a single shared descriptor, with its identity and categories set
 * by the attributes. The static constructor creates it once, and Instance returns that same
 * reference.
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
  [SinglePropertyAccessor(Int32.MaxValue, "StreamingStart", PropertyAccessorType.Event)]
  [Description(InformationElementIdentity.StreamingStart)]
  [MeasurementCategory(MeasurementCategory.Tm700Lte)]
  [MiscCategory(MiscCategory.EventList)]
  public sealed partial class StreamingStartDescriptor
    : EventDescriptor<NotApplicable>
  {
    #region Public Properties
    public static StreamingStartDescriptor Instance
    {
      // Never null, because the static constructor assigns the field before any access.
      get { return StreamingStartDescriptor.OneAndOnlyInstance; }
    }
    #endregion

    #region Private Fields
    /// <summary>
    /// Matches the SinglePropertyAccessor name argument on the class.
    /// </summary>
    private const String InformationElementName = "StreamingStart";
    private static readonly StreamingStartDescriptor OneAndOnlyInstance;
    #endregion

    #region Constructor
    static StreamingStartDescriptor()
    {
      // Runs once per application domain, under the runtime's type-initialization lock.
      StreamingStartDescriptor.OneAndOnlyInstance = new StreamingStartDescriptor();
    }
    #endregion
  }
}
