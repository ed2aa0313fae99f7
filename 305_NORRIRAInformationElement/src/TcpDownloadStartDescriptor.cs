/*
 * Holds the singleton descriptor for the TcpDownloadStart event, with its identity and categories
 * set by the attributes. The static constructor creates it once, and Instance returns that same
 * reference every time.
 */
using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;


namespace NORRIRA.InformationElement
{
  [SinglePropertyAccessor(Int32.MaxValue, "TcpDownloadStart", PropertyAccessorType.Event)]
  [Description(InformationElementIdentity.TcpDownloadStart)]
  [MeasurementCategory(MeasurementCategory.Tm700Lte)]
  [MiscCategory(MiscCategory.EventList)]
  public sealed partial class TcpDownloadStartDescriptor
    : EventDescriptor<NotApplicable>
  {
    #region Public Properties
    public static TcpDownloadStartDescriptor Instance
    {
      // Never null, because the field is assigned during type initialization.
      get { return TcpDownloadStartDescriptor.OneAndOnlyInstance; }
    }
    #endregion

    #region Private Fields
    /// <summary>
    /// Equal to the name argument of the SinglePropertyAccessor attribute above.
    /// </summary>
    private const String InformationElementName = "TcpDownloadStart";
    private static readonly TcpDownloadStartDescriptor OneAndOnlyInstance;
    #endregion


    #region Constructor
    static TcpDownloadStartDescriptor()
    {
      // Runs once per application domain, under the runtime's type-initialization lock.
      TcpDownloadStartDescriptor.OneAndOnlyInstance = new TcpDownloadStartDescriptor();
    }
    #endregion
  }
}
