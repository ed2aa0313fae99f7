using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.Decoder;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]

    public class IeDGANSSSignalInformation_r9
    {
private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_iode_dganss;
public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
{
    get;
    internal set;
}

public byte satId
{
    get;
    internal set;
}

public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_iode_dganss
{
  get
  {
      if (m__BitStringArray_iode_dganss == null)
        m__BitStringArray_iode_dganss = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>() {  });
      return m__BitStringArray_iode_dganss;
  }
  internal set
  {
      m__BitStringArray_iode_dganss = value;
  }
}
public UDRE udre
{
    get;
    internal set;
}

public short ganss_prc
{
    get;
    internal set;
}

public sbyte ganss_rrc
{
    get;
    internal set;
}

public System.Nullable<UDREGrowthRate> OptionaludreGrowthRate
{
    get;
    internal set;
}

public System.Nullable<UDREValidityTime> OptionaludreValidityTime
{
    get;
    internal set;
}

 

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
IeAsn1OptionalBitmap BitmapOfOptionalFlags_lcl_ = new IeAsn1OptionalBitmap();
{
	BitmapOfOptionalFlags_lcl_.Decode(frame, cursor, context, 2);
	BitmapOfOptionalFlags = BitmapOfOptionalFlags_lcl_;
}
satId = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
List<byte> _BitStringArray_iode_dganss_lcl_ = new List<byte>(10);
for (int _BitStringArray_iode_dganss_i_lcl_ = 0; _BitStringArray_iode_dganss_i_lcl_ < 10; _BitStringArray_iode_dganss_i_lcl_++)
{
	_BitStringArray_iode_dganss_lcl_.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
}
_BitStringArray_iode_dganss = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_BitStringArray_iode_dganss_lcl_);
udre = (UDRE)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
ganss_prc = (short)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12) - 2047);
ganss_rrc = (sbyte)(DataBitConverter.ToByteBigEndian(frame.Data, cursor) - 127);
if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
{
   OptionaludreGrowthRate = (UDREGrowthRate)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
}
if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
{
   OptionaludreValidityTime = (UDREValidityTime)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
}

        }

    }
}
