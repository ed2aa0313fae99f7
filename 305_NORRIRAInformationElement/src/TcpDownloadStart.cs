/*
 * Event whose value is a System.Net.IPAddress for the download's source, exported as SourceAddress
 * and shown in the address's standard text form.
 */
using System;
using System.Net;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
  public sealed partial class TcpDownloadStart
    : Event<TcpDownloadStart, IPAddress>
  {
    #region Public Methods
    public override String ToString()
    {
      // IPAddress.ToString gives dotted-decimal text for IPv4 and colon-separated text for IPv6. A
      // null value would throw a NullReferenceException here.
      return base.Value.ToString();
    }
    #endregion

    #region Public Properties
    [ExportedProperty]
    public IPAddress SourceAddress
    { get { return (base.Value); } }
    #endregion
  }
}
