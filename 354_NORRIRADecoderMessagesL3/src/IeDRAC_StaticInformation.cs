using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
  /// <summary>
  /// Message Part Name : DRAC-StaticInformation
  /// ASN1 Type : SEQUENCE
  /// Extensible: FALSE
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public class IeDRAC_StaticInformation
  {
    public IeTransmissionTimeValidity transmissionTimeValidity { get; internal set; }
    public IeTimeDurationBeforeRetry timeDurationBeforeRetry { get; internal set; }
    public IeDRAC_ClassIdentity drac_ClassIdentity { get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      IeTransmissionTimeValidity localtransmissionTimeValidity;
      localtransmissionTimeValidity = new IeTransmissionTimeValidity();
      localtransmissionTimeValidity.Decode(frame, cursor, context);
      transmissionTimeValidity = localtransmissionTimeValidity;
      IeTimeDurationBeforeRetry localtimeDurationBeforeRetry;
      localtimeDurationBeforeRetry = new IeTimeDurationBeforeRetry();
      localtimeDurationBeforeRetry.Decode(frame, cursor, context);
      timeDurationBeforeRetry = localtimeDurationBeforeRetry;
      IeDRAC_ClassIdentity localdrac_ClassIdentity;
      localdrac_ClassIdentity = new IeDRAC_ClassIdentity();
      localdrac_ClassIdentity.Decode(frame, cursor, context);
      drac_ClassIdentity = localdrac_ClassIdentity;
    }
  }
}
