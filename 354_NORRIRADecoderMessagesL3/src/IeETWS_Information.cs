/*
 * Decodes three octet-string fields in a fixed order from one cursor: a warning type with a length
 * prefix, then a message identifier and a serial number with fixed lengths. Each field's bytes are
 * collected into a list and then published as a read-only collection. Only the first field has a
 * length in the stream; the other two always take exactly two bytes each. Reading them in any
 * other order would shift every byte that follows.
 */
namespace NORRIRA.Decoder.Messages.L3
{
  using vSystem = global::System;
  using System.Collections.Generic;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework;
  using System.Collections.ObjectModel;
  using NORRIRA.Core;
  using NORRIRA.Decoder.Messages.SharedUtility;
  using NORRIRA.IdentityRepository;


  [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [vSystem.Serializable()]
  public partial class IeETWS_Information
  {
    /// <summary>
    /// Holds the length as decoded, which is the raw value plus one. It can exceed the number of
    /// bytes stored, because the loop reads at most 2.
    /// </summary>
    public byte _OctetStringSize_warningType { get; internal set; }
    private ReadOnlyCollection<byte> m__OctetStringArray_warningType;
    /// <summary>
    /// Each of the three byte getters creates an empty read-only list on first access if Decode has
    /// not run, so callers never see null.
    /// </summary>
    public ReadOnlyCollection<byte> _OctetStringArray_warningType
    {
      get
      {
        if(this.m__OctetStringArray_warningType == null)
        {
          this.m__OctetStringArray_warningType = new ReadOnlyCollection<byte>(new List<byte>());
        }
        return this.m__OctetStringArray_warningType;
      }
      internal set
      {
        this.m__OctetStringArray_warningType = value;
      }
    }
    private ReadOnlyCollection<byte> m__OctetStringArray_messageIdentifier;
    public ReadOnlyCollection<byte> _OctetStringArray_messageIdentifier
    {
      get
      {
        if(this.m__OctetStringArray_messageIdentifier == null)
        {
          this.m__OctetStringArray_messageIdentifier = new ReadOnlyCollection<byte>(new List<byte>());
        }
        return this.m__OctetStringArray_messageIdentifier;
      }
      internal set
      {
        this.m__OctetStringArray_messageIdentifier = value;
      }
    }
    private ReadOnlyCollection<byte> m__OctetStringArray_serialNumber;
    public ReadOnlyCollection<byte> _OctetStringArray_serialNumber
    {
      get
      {
        if(this.m__OctetStringArray_serialNumber == null)
        {
          this.m__OctetStringArray_serialNumber = new ReadOnlyCollection<byte>(new List<byte>());
        }
        return this.m__OctetStringArray_serialNumber;
      }
      internal set
      {
        this.m__OctetStringArray_serialNumber = value;
      }
    }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      // The stored length is the raw value plus one, so a raw 0 means one byte and a raw 1 means
      // two bytes.
      this._OctetStringSize_warningType = ((byte)((int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) + 1));
      // The capacity is the smaller of the decoded length and 2. The loop below uses the same
      // limit, so a decoded length of 1 reads a single byte.
      var local__OctetStringArray_warningType = new List<byte>(((2 > this._OctetStringSize_warningType)?this._OctetStringSize_warningType:2));
      for(int local__OctetStringItem_0 = 0; (((local__OctetStringItem_0 < 2) && (local__OctetStringItem_0 < this._OctetStringSize_warningType)) == true); local__OctetStringItem_0++)
      {
        var local__OctetStringArrayItem_warningType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        local__OctetStringArray_warningType.Add(local__OctetStringArrayItem_warningType);
      }
      this._OctetStringArray_warningType = new ReadOnlyCollection<byte>(local__OctetStringArray_warningType);
      // No length is read for this field: exactly two bytes are always taken, each one advancing
      // the cursor.
      var local__OctetStringArray_messageIdentifier = new List<byte>(2);
      for(int local__OctetStringItem_1 = 0; local__OctetStringItem_1 < 2; local__OctetStringItem_1++)
      {
        var local__OctetStringArrayItem_messageIdentifier = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        local__OctetStringArray_messageIdentifier.Add(local__OctetStringArrayItem_messageIdentifier);
      }
      this._OctetStringArray_messageIdentifier = new ReadOnlyCollection<byte>(local__OctetStringArray_messageIdentifier);
      // The serial number is likewise a fixed two bytes. It is read directly after the message
      // identifier with no separator.
      var local__OctetStringArray_serialNumber = new List<byte>(2);
      for(int local__OctetStringItem_2 = 0; local__OctetStringItem_2 < 2; local__OctetStringItem_2++)
      {
        var local__OctetStringArrayItem_serialNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        local__OctetStringArray_serialNumber.Add(local__OctetStringArrayItem_serialNumber);
      }
      this._OctetStringArray_serialNumber = new ReadOnlyCollection<byte>(local__OctetStringArray_serialNumber);
    }
  }
}
