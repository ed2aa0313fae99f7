/*
 * Tracks the multiplex method reported for rdcch channel records and publishes it only when it
 * changes. The composer keeps the last instance it sent, and CreateIfChanged and
 * CreateOutOfContext use that instance to decide whether to build a new one, store it and pass it
 * to Send.
 */
using System;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
  /// <summary>Indicates the multiplex method of multiplex channel records on CDMA IS-856.</summary>
  [ComposesInformationElement(InformationElementIdentity.CdmaRdcchMuxPdu)]
  public abstract class CdmaRdcchMuxPduComposer : Composer
  {
    private CdmaRdcchMuxPdu m_cdmaRdcchMuxPdu;
    protected CdmaRdcchMuxPdu LatestCdmaRdcchMuxPdu
    {
      get { return m_cdmaRdcchMuxPdu; }
      private set { m_cdmaRdcchMuxPdu = value; }
    }

    /// <summary>
    /// Only an in-context last instance leads to a value-less send, so repeated calls send just
    /// once.
    /// </summary>
    protected void CreateOutOfContext(NORRIRA.DataModel.UtcTime utcTime)
    {
      if (LatestCdmaRdcchMuxPdu != null && LatestCdmaRdcchMuxPdu.InContext)
      {
        // Instance statically validated
        LatestCdmaRdcchMuxPdu = new CdmaRdcchMuxPdu
        (
          utcTime: utcTime,
          providerInstanceIdentity: ProviderInstanceIdentity
        );

        Send(LatestCdmaRdcchMuxPdu);
      }
    }

    /// <summary>
    /// The != operator is used here instead of CompareTo; a first value, a return from out of
    /// context or a different channel type each sends a new instance.
    /// </summary>
    protected void CreateIfChanged(NORRIRA.DataModel.UtcTime utcTime, ChannelType value)
    {
      if (LatestCdmaRdcchMuxPdu == null ||
          LatestCdmaRdcchMuxPdu.InContext == false ||
          LatestCdmaRdcchMuxPdu.Value != value)
      {
        // Instance statically validated
        LatestCdmaRdcchMuxPdu = new CdmaRdcchMuxPdu
        (
          utcTime: utcTime,
          providerInstanceIdentity: ProviderInstanceIdentity,
          value: value
        );

        Send(LatestCdmaRdcchMuxPdu);
      }
    }
  }

  /// <summary>Indicates the multiplex method of multiplex channel records on CDMA IS-856.</summary>
  public sealed partial class CdmaRdcchMuxPdu : InformationElement<CdmaRdcchMuxPdu, ChannelType>
  {
    /// <summary>
    /// Returns empty text when IsValid fails.
    /// </summary>
    public override String ToString(Int32 key, Unit unit)
    {
      if (IsValid())
        return Value.ToString();

      return String.Empty;
    }
  }
}
