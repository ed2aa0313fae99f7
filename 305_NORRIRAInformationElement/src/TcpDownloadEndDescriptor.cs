/*
 * Describes the TcpDownloadEnd event by building on ServiceEndDescriptor and adding its own
 * identity and categories through attributes. It keeps a private singleton that its own Instance
 * returns.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  [Description(InformationElementIdentity.TcpDownloadEnd)]
  [MeasurementCategory(MeasurementCategory.Tm700Lte)]
  [MiscCategory(MiscCategory.EventList)]
  public sealed partial class TcpDownloadEndDescriptor
    : ServiceEndDescriptor
  {
    #region Public Properties
    /// <summary>
    /// The new modifier hides the base class's Instance, so TcpDownloadEndDescriptor.Instance
    /// returns this subclass's object. A read through the ServiceEndDescriptor type still reaches
    /// the base member.
    /// </summary>
    public static new TcpDownloadEndDescriptor Instance
    {
      get { return TcpDownloadEndDescriptor.OneAndOnlyInstance; }
    }
    #endregion

    #region Private Fields
    private static readonly TcpDownloadEndDescriptor OneAndOnlyInstance;
    #endregion

    #region Constructor
    static TcpDownloadEndDescriptor()
    {
      // The runtime runs this once, so the hiding Instance always returns this same object.
      TcpDownloadEndDescriptor.OneAndOnlyInstance = new TcpDownloadEndDescriptor();
    }
    #endregion
  }
}
