/*
 * Decodes a name carried as a length-prefixed octet string. A length is read first, then up to 48
 * bytes are consumed one at a time from the cursor and stored as a read-only byte collection. If
 * Decode has not run, the getter yields an empty collection rather than null.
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
  public partial class IeHNBName
  {
    public byte _OctetStringSize_HNBName { get; internal set; }
    private ReadOnlyCollection<byte> m__OctetStringArray_HNBName;
    public ReadOnlyCollection<byte> _OctetStringArray_HNBName
    {
      get
      {
        if(this.m__OctetStringArray_HNBName == null)
        {
          this.m__OctetStringArray_HNBName = new ReadOnlyCollection<byte>(new List<byte>());
        }
        return this.m__OctetStringArray_HNBName;
      }
      internal set
      {
        this.m__OctetStringArray_HNBName = value;
      }
    }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      // The length is the raw value plus one, so a raw 0 means one byte and a raw 47 means 48
      // bytes. The cast to byte keeps only the low 8 bits.
      this._OctetStringSize_HNBName = ((byte)((int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) + 1));
      // The capacity and the loop bound are both the smaller of the decoded length and 48. Any
      // length above 48 therefore stores only 48 bytes, while the size property keeps the larger
      // value.
      var local__OctetStringArray_HNBName = new List<byte>(((48 > this._OctetStringSize_HNBName)?this._OctetStringSize_HNBName:48));
      for(int local__OctetStringItem_0 = 0; (((local__OctetStringItem_0 < 48) && (local__OctetStringItem_0 < this._OctetStringSize_HNBName)) == true); local__OctetStringItem_0++)
      {
        var local__OctetStringArrayItem_HNBName = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        local__OctetStringArray_HNBName.Add(local__OctetStringArrayItem_HNBName);
      }
      this._OctetStringArray_HNBName = new ReadOnlyCollection<byte>(local__OctetStringArray_HNBName);
    }
  }
}
