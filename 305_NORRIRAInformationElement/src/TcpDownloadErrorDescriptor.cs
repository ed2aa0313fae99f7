/*
 * Provides the single descriptor for the TcpDownloadError event, which the attributes tag with its
 * identity and categories. The static constructor builds it once, and Instance returns that same
 * reference on every call.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  [SinglePropertyAccessor(Int32.MaxValue, "TcpDownloadError", PropertyAccessorType.Event)]
  [Description(InformationElementIdentity.TcpDownloadError)]
  [MeasurementCategory(MeasurementCategory.Tm700Lte)]
  [MiscCategory(MiscCategory.EventList)]
  public sealed partial class TcpDownloadErrorDescriptor
    : EventDescriptor<NotApplicable>
  {
    #region Public Properties
    public static TcpDownloadErrorDescriptor Instance
    {
      // Always the object assigned in the static constructor.
      get { return TcpDownloadErrorDescriptor.OneAndOnlyInstance; }
    }
    #endregion

    #region Private Fields
    /// <summary>
    /// Same text as the SinglePropertyAccessor name argument on the class.
    /// </summary>
    private const String InformationElementName = "TcpDownloadError";
    private static readonly TcpDownloadErrorDescriptor OneAndOnlyInstance;
    #endregion

    #region Constructor
    static TcpDownloadErrorDescriptor()
    {
      // Type initialization runs once and is serialized, so every caller shares this object.
      TcpDownloadErrorDescriptor.OneAndOnlyInstance = new TcpDownloadErrorDescriptor();
    }
    #endregion
  }
}
