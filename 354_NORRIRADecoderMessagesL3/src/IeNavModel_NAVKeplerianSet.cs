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
    public class IeNavModel_NAVKeplerianSet
    {
private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_navURA;
private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_navFitFlag;
private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_navToe;
private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_navOmega;
private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_navDeltaN;
private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_navM0;
private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_navOmegaADot;
private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_navE;
private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_navIDot;
private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_navAPowerHalf;
private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_navI0;
private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_navOmegaA0;
private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_navCrs;
private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_navCis;
private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_navCus;
private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_navCrc;
private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_navCic;
private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_navCuc;
public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_navURA
{
  get
  {
      if (m__BitStringArray_navURA == null)
        m__BitStringArray_navURA = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>() {  });
      return m__BitStringArray_navURA;
  }
  internal set
  {
      m__BitStringArray_navURA = value;
  }
}
public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_navFitFlag
{
  get
  {
      if (m__BitStringArray_navFitFlag == null)
        m__BitStringArray_navFitFlag = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>() {  });
      return m__BitStringArray_navFitFlag;
  }
  internal set
  {
      m__BitStringArray_navFitFlag = value;
  }
}
public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_navToe
{
  get
  {
      if (m__BitStringArray_navToe == null)
        m__BitStringArray_navToe = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>() {  });
      return m__BitStringArray_navToe;
  }
  internal set
  {
      m__BitStringArray_navToe = value;
  }
}
public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_navOmega
{
  get
  {
      if (m__BitStringArray_navOmega == null)
        m__BitStringArray_navOmega = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>() {  });
      return m__BitStringArray_navOmega;
  }
  internal set
  {
      m__BitStringArray_navOmega = value;
  }
}
public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_navDeltaN
{
  get
  {
      if (m__BitStringArray_navDeltaN == null)
        m__BitStringArray_navDeltaN = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>() {  });
      return m__BitStringArray_navDeltaN;
  }
  internal set
  {
      m__BitStringArray_navDeltaN = value;
  }
}
public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_navM0
{
  get
  {
      if (m__BitStringArray_navM0 == null)
        m__BitStringArray_navM0 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>() {  });
      return m__BitStringArray_navM0;
  }
  internal set
  {
      m__BitStringArray_navM0 = value;
  }
}
public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_navOmegaADot
{
  get
  {
      if (m__BitStringArray_navOmegaADot == null)
        m__BitStringArray_navOmegaADot = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>() {  });
      return m__BitStringArray_navOmegaADot;
  }
  internal set
  {
      m__BitStringArray_navOmegaADot = value;
  }
}
public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_navE
{
  get
  {
      if (m__BitStringArray_navE == null)
        m__BitStringArray_navE = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>() {  });
      return m__BitStringArray_navE;
  }
  internal set
  {
      m__BitStringArray_navE = value;
  }
}
public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_navIDot
{
  get
  {
      if (m__BitStringArray_navIDot == null)
        m__BitStringArray_navIDot = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>() {  });
      return m__BitStringArray_navIDot;
  }
  internal set
  {
      m__BitStringArray_navIDot = value;
  }
}
public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_navAPowerHalf
{
  get
  {
      if (m__BitStringArray_navAPowerHalf == null)
        m__BitStringArray_navAPowerHalf = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>() {  });
      return m__BitStringArray_navAPowerHalf;
  }
  internal set
  {
      m__BitStringArray_navAPowerHalf = value;
  }
}
public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_navI0
{
  get
  {
      if (m__BitStringArray_navI0 == null)
        m__BitStringArray_navI0 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>() {  });
      return m__BitStringArray_navI0;
  }
  internal set
  {
      m__BitStringArray_navI0 = value;
  }
}
public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_navOmegaA0
{
  get
  {
      if (m__BitStringArray_navOmegaA0 == null)
        m__BitStringArray_navOmegaA0 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>() {  });
      return m__BitStringArray_navOmegaA0;
  }
  internal set
  {
      m__BitStringArray_navOmegaA0 = value;
  }
}
public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_navCrs
{
  get
  {
      if (m__BitStringArray_navCrs == null)
        m__BitStringArray_navCrs = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>() {  });
      return m__BitStringArray_navCrs;
  }
  internal set
  {
      m__BitStringArray_navCrs = value;
  }
}
public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_navCis
{
  get
  {
      if (m__BitStringArray_navCis == null)
        m__BitStringArray_navCis = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>() {  });
      return m__BitStringArray_navCis;
  }
  internal set
  {
      m__BitStringArray_navCis = value;
  }
}
public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_navCus
{
  get
  {
      if (m__BitStringArray_navCus == null)
        m__BitStringArray_navCus = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>() {  });
      return m__BitStringArray_navCus;
  }
  internal set
  {
      m__BitStringArray_navCus = value;
  }
}
public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_navCrc
{
  get
  {
      if (m__BitStringArray_navCrc == null)
        m__BitStringArray_navCrc = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>() {  });
      return m__BitStringArray_navCrc;
  }
  internal set
  {
      m__BitStringArray_navCrc = value;
  }
}
public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_navCic
{
  get
  {
      if (m__BitStringArray_navCic == null)
        m__BitStringArray_navCic = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>() {  });
      return m__BitStringArray_navCic;
  }
  internal set
  {
      m__BitStringArray_navCic = value;
  }
}
public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_navCuc
{
  get
  {
      if (m__BitStringArray_navCuc == null)
        m__BitStringArray_navCuc = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>() {  });
      return m__BitStringArray_navCuc;
  }
  internal set
  {
      m__BitStringArray_navCuc = value;
  }
}

 

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
List<byte> _BitStringArray_navURA_lcl_ = new List<byte>(4);
for (int _BitStringArray_navURA_i_lcl_ = 0; _BitStringArray_navURA_i_lcl_ < 4; _BitStringArray_navURA_i_lcl_++)
{
	_BitStringArray_navURA_lcl_.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
}
_BitStringArray_navURA = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_BitStringArray_navURA_lcl_);
List<byte> _BitStringArray_navFitFlag_lcl_ = new List<byte>(1);
for (int _BitStringArray_navFitFlag_i_lcl_ = 0; _BitStringArray_navFitFlag_i_lcl_ < 1; _BitStringArray_navFitFlag_i_lcl_++)
{
	_BitStringArray_navFitFlag_lcl_.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
}
_BitStringArray_navFitFlag = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_BitStringArray_navFitFlag_lcl_);
List<byte> _BitStringArray_navToe_lcl_ = new List<byte>(16);
for (int _BitStringArray_navToe_i_lcl_ = 0; _BitStringArray_navToe_i_lcl_ < 16; _BitStringArray_navToe_i_lcl_++)
{
	_BitStringArray_navToe_lcl_.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
}
_BitStringArray_navToe = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_BitStringArray_navToe_lcl_);
List<byte> _BitStringArray_navOmega_lcl_ = new List<byte>(32);
for (int _BitStringArray_navOmega_i_lcl_ = 0; _BitStringArray_navOmega_i_lcl_ < 32; _BitStringArray_navOmega_i_lcl_++)
{
	_BitStringArray_navOmega_lcl_.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
}
_BitStringArray_navOmega = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_BitStringArray_navOmega_lcl_);
List<byte> _BitStringArray_navDeltaN_lcl_ = new List<byte>(16);
for (int _BitStringArray_navDeltaN_i_lcl_ = 0; _BitStringArray_navDeltaN_i_lcl_ < 16; _BitStringArray_navDeltaN_i_lcl_++)
{
	_BitStringArray_navDeltaN_lcl_.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
}
_BitStringArray_navDeltaN = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_BitStringArray_navDeltaN_lcl_);
List<byte> _BitStringArray_navM0_lcl_ = new List<byte>(32);
for (int _BitStringArray_navM0_i_lcl_ = 0; _BitStringArray_navM0_i_lcl_ < 32; _BitStringArray_navM0_i_lcl_++)
{
	_BitStringArray_navM0_lcl_.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
}
_BitStringArray_navM0 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_BitStringArray_navM0_lcl_);
List<byte> _BitStringArray_navOmegaADot_lcl_ = new List<byte>(24);
for (int _BitStringArray_navOmegaADot_i_lcl_ = 0; _BitStringArray_navOmegaADot_i_lcl_ < 24; _BitStringArray_navOmegaADot_i_lcl_++)
{
	_BitStringArray_navOmegaADot_lcl_.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
}
_BitStringArray_navOmegaADot = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_BitStringArray_navOmegaADot_lcl_);
List<byte> _BitStringArray_navE_lcl_ = new List<byte>(32);
for (int _BitStringArray_navE_i_lcl_ = 0; _BitStringArray_navE_i_lcl_ < 32; _BitStringArray_navE_i_lcl_++)
{
	_BitStringArray_navE_lcl_.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
}
_BitStringArray_navE = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_BitStringArray_navE_lcl_);
List<byte> _BitStringArray_navIDot_lcl_ = new List<byte>(14);
for (int _BitStringArray_navIDot_i_lcl_ = 0; _BitStringArray_navIDot_i_lcl_ < 14; _BitStringArray_navIDot_i_lcl_++)
{
	_BitStringArray_navIDot_lcl_.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
}
_BitStringArray_navIDot = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_BitStringArray_navIDot_lcl_);
List<byte> _BitStringArray_navAPowerHalf_lcl_ = new List<byte>(32);
for (int _BitStringArray_navAPowerHalf_i_lcl_ = 0; _BitStringArray_navAPowerHalf_i_lcl_ < 32; _BitStringArray_navAPowerHalf_i_lcl_++)
{
	_BitStringArray_navAPowerHalf_lcl_.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
}
_BitStringArray_navAPowerHalf = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_BitStringArray_navAPowerHalf_lcl_);
List<byte> _BitStringArray_navI0_lcl_ = new List<byte>(32);
for (int _BitStringArray_navI0_i_lcl_ = 0; _BitStringArray_navI0_i_lcl_ < 32; _BitStringArray_navI0_i_lcl_++)
{
	_BitStringArray_navI0_lcl_.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
}
_BitStringArray_navI0 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_BitStringArray_navI0_lcl_);
List<byte> _BitStringArray_navOmegaA0_lcl_ = new List<byte>(32);
for (int _BitStringArray_navOmegaA0_i_lcl_ = 0; _BitStringArray_navOmegaA0_i_lcl_ < 32; _BitStringArray_navOmegaA0_i_lcl_++)
{
	_BitStringArray_navOmegaA0_lcl_.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
}
_BitStringArray_navOmegaA0 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_BitStringArray_navOmegaA0_lcl_);
List<byte> _BitStringArray_navCrs_lcl_ = new List<byte>(16);
for (int _BitStringArray_navCrs_i_lcl_ = 0; _BitStringArray_navCrs_i_lcl_ < 16; _BitStringArray_navCrs_i_lcl_++)
{
	_BitStringArray_navCrs_lcl_.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
}
_BitStringArray_navCrs = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_BitStringArray_navCrs_lcl_);
List<byte> _BitStringArray_navCis_lcl_ = new List<byte>(16);
for (int _BitStringArray_navCis_i_lcl_ = 0; _BitStringArray_navCis_i_lcl_ < 16; _BitStringArray_navCis_i_lcl_++)
{
	_BitStringArray_navCis_lcl_.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
}
_BitStringArray_navCis = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_BitStringArray_navCis_lcl_);
List<byte> _BitStringArray_navCus_lcl_ = new List<byte>(16);
for (int _BitStringArray_navCus_i_lcl_ = 0; _BitStringArray_navCus_i_lcl_ < 16; _BitStringArray_navCus_i_lcl_++)
{
	_BitStringArray_navCus_lcl_.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
}
_BitStringArray_navCus = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_BitStringArray_navCus_lcl_);
List<byte> _BitStringArray_navCrc_lcl_ = new List<byte>(16);
for (int _BitStringArray_navCrc_i_lcl_ = 0; _BitStringArray_navCrc_i_lcl_ < 16; _BitStringArray_navCrc_i_lcl_++)
{
	_BitStringArray_navCrc_lcl_.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
}
_BitStringArray_navCrc = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_BitStringArray_navCrc_lcl_);
List<byte> _BitStringArray_navCic_lcl_ = new List<byte>(16);
for (int _BitStringArray_navCic_i_lcl_ = 0; _BitStringArray_navCic_i_lcl_ < 16; _BitStringArray_navCic_i_lcl_++)
{
	_BitStringArray_navCic_lcl_.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
}
_BitStringArray_navCic = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_BitStringArray_navCic_lcl_);
List<byte> _BitStringArray_navCuc_lcl_ = new List<byte>(16);
for (int _BitStringArray_navCuc_i_lcl_ = 0; _BitStringArray_navCuc_i_lcl_ < 16; _BitStringArray_navCuc_i_lcl_++)
{
	_BitStringArray_navCuc_lcl_.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
}
_BitStringArray_navCuc = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_BitStringArray_navCuc_lcl_);

        }

    }
}
