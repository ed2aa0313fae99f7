using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
  /// <summary>
  /// Message Part Name : SecurityCapability
  /// ASN1 Type : SEQUENCE
  /// Extensible: FALSE
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public class IeSecurityCapability
  {
    public byte cipheringAlgorithmCap_spare15 { get; internal set; }
    public byte cipheringAlgorithmCap_spare14 { get; internal set; }
    public byte cipheringAlgorithmCap_spare13 { get; internal set; }
    public byte cipheringAlgorithmCap_spare12 { get; internal set; }
    public byte cipheringAlgorithmCap_spare11 { get; internal set; }
    public byte cipheringAlgorithmCap_spare10 { get; internal set; }
    public byte cipheringAlgorithmCap_spare9 { get; internal set; }
    public byte cipheringAlgorithmCap_spare8 { get; internal set; }
    public byte cipheringAlgorithmCap_spare7 { get; internal set; }
    public byte cipheringAlgorithmCap_spare6 { get; internal set; }
    public byte cipheringAlgorithmCap_spare5 { get; internal set; }
    public byte cipheringAlgorithmCap_spare4 { get; internal set; }
    public byte cipheringAlgorithmCap_spare3 { get; internal set; }
    public byte cipheringAlgorithmCap_uea2 { get; internal set; }
    public byte cipheringAlgorithmCap_uea1 { get; internal set; }
    public byte cipheringAlgorithmCap_uea0 { get; internal set; }
    public byte integrityProtectionAlgorithmCap_spare15 { get; internal set; }
    public byte integrityProtectionAlgorithmCap_spare14 { get; internal set; }
    public byte integrityProtectionAlgorithmCap_spare13 { get; internal set; }
    public byte integrityProtectionAlgorithmCap_spare12 { get; internal set; }
    public byte integrityProtectionAlgorithmCap_spare11 { get; internal set; }
    public byte integrityProtectionAlgorithmCap_spare10 { get; internal set; }
    public byte integrityProtectionAlgorithmCap_spare9 { get; internal set; }
    public byte integrityProtectionAlgorithmCap_spare8 { get; internal set; }
    public byte integrityProtectionAlgorithmCap_spare7 { get; internal set; }
    public byte integrityProtectionAlgorithmCap_spare6 { get; internal set; }
    public byte integrityProtectionAlgorithmCap_spare5 { get; internal set; }
    public byte integrityProtectionAlgorithmCap_spare4 { get; internal set; }
    public byte integrityProtectionAlgorithmCap_spare3 { get; internal set; }
    public byte integrityProtectionAlgorithmCap_uia2 { get; internal set; }
    public byte integrityProtectionAlgorithmCap_uia1 { get; internal set; }
    public byte integrityProtectionAlgorithmCap_spare0 { get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      cipheringAlgorithmCap_spare15 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      cipheringAlgorithmCap_spare14 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      cipheringAlgorithmCap_spare13 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      cipheringAlgorithmCap_spare12 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      cipheringAlgorithmCap_spare11 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      cipheringAlgorithmCap_spare10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      cipheringAlgorithmCap_spare9 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      cipheringAlgorithmCap_spare8 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      cipheringAlgorithmCap_spare7 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      cipheringAlgorithmCap_spare6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      cipheringAlgorithmCap_spare5 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      cipheringAlgorithmCap_spare4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      cipheringAlgorithmCap_spare3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      cipheringAlgorithmCap_uea2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      cipheringAlgorithmCap_uea1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      cipheringAlgorithmCap_uea0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      integrityProtectionAlgorithmCap_spare15 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      integrityProtectionAlgorithmCap_spare14 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      integrityProtectionAlgorithmCap_spare13 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      integrityProtectionAlgorithmCap_spare12 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      integrityProtectionAlgorithmCap_spare11 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      integrityProtectionAlgorithmCap_spare10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      integrityProtectionAlgorithmCap_spare9 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      integrityProtectionAlgorithmCap_spare8 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      integrityProtectionAlgorithmCap_spare7 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      integrityProtectionAlgorithmCap_spare6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      integrityProtectionAlgorithmCap_spare5 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      integrityProtectionAlgorithmCap_spare4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      integrityProtectionAlgorithmCap_spare3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      integrityProtectionAlgorithmCap_uia2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      integrityProtectionAlgorithmCap_uia1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      integrityProtectionAlgorithmCap_spare0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    }
  }
}
