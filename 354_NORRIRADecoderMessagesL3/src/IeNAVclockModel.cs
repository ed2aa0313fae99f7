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

    public class IeNAVclockModel
    {
private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_navToc;
private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_navaf2;
private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_navaf1;
private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_navaf0;
private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_navTgd;
public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_navToc
{
  get
  {
      if (m__BitStringArray_navToc == null)
        m__BitStringArray_navToc = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>() {  });
      return m__BitStringArray_navToc;
  }
  internal set
  {
      m__BitStringArray_navToc = value;
  }
}
public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_navaf2
{
  get
  {
      if (m__BitStringArray_navaf2 == null)
        m__BitStringArray_navaf2 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>() {  });
      return m__BitStringArray_navaf2;
  }
  internal set
  {
      m__BitStringArray_navaf2 = value;
  }
}
public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_navaf1
{
  get
  {
      if (m__BitStringArray_navaf1 == null)
        m__BitStringArray_navaf1 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>() {  });
      return m__BitStringArray_navaf1;
  }
  internal set
  {
      m__BitStringArray_navaf1 = value;
  }
}
public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_navaf0
{
  get
  {
      if (m__BitStringArray_navaf0 == null)
        m__BitStringArray_navaf0 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>() {  });
      return m__BitStringArray_navaf0;
  }
  internal set
  {
      m__BitStringArray_navaf0 = value;
  }
}
public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_navTgd
{
  get
  {
      if (m__BitStringArray_navTgd == null)
        m__BitStringArray_navTgd = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>() {  });
      return m__BitStringArray_navTgd;
  }
  internal set
  {
      m__BitStringArray_navTgd = value;
  }
}

 

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
List<byte> _BitStringArray_navToc_lcl_ = new List<byte>(16);
for (int _BitStringArray_navToc_i_lcl_ = 0; _BitStringArray_navToc_i_lcl_ < 16; _BitStringArray_navToc_i_lcl_++)
{
	_BitStringArray_navToc_lcl_.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
}
_BitStringArray_navToc = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_BitStringArray_navToc_lcl_);
List<byte> _BitStringArray_navaf2_lcl_ = new List<byte>(8);
for (int _BitStringArray_navaf2_i_lcl_ = 0; _BitStringArray_navaf2_i_lcl_ < 8; _BitStringArray_navaf2_i_lcl_++)
{
	_BitStringArray_navaf2_lcl_.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
}
_BitStringArray_navaf2 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_BitStringArray_navaf2_lcl_);
List<byte> _BitStringArray_navaf1_lcl_ = new List<byte>(16);
for (int _BitStringArray_navaf1_i_lcl_ = 0; _BitStringArray_navaf1_i_lcl_ < 16; _BitStringArray_navaf1_i_lcl_++)
{
	_BitStringArray_navaf1_lcl_.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
}
_BitStringArray_navaf1 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_BitStringArray_navaf1_lcl_);
List<byte> _BitStringArray_navaf0_lcl_ = new List<byte>(22);
for (int _BitStringArray_navaf0_i_lcl_ = 0; _BitStringArray_navaf0_i_lcl_ < 22; _BitStringArray_navaf0_i_lcl_++)
{
	_BitStringArray_navaf0_lcl_.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
}
_BitStringArray_navaf0 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_BitStringArray_navaf0_lcl_);
List<byte> _BitStringArray_navTgd_lcl_ = new List<byte>(8);
for (int _BitStringArray_navTgd_i_lcl_ = 0; _BitStringArray_navTgd_i_lcl_ < 8; _BitStringArray_navTgd_i_lcl_++)
{
	_BitStringArray_navTgd_lcl_.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
}
_BitStringArray_navTgd = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_BitStringArray_navTgd_lcl_);

        }

    }
}
