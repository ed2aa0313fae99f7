using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.L3Eps //Namespace
{
  [Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
  public class IeCellGlobalIdUTRA
  {
    // Instance members
    ReadOnlyCollection<byte> m__BitStringArray_cellIdentity;
    IePLMN_Identity m_plmn_Identity;
    public IePLMN_Identity plmn_Identity
	{
	  get
	  {
	    return m_plmn_Identity;
	  }
	  internal set
	  {
	    m_plmn_Identity = value;
	  }
	}
    public ReadOnlyCollection<byte> _BitStringArray_cellIdentity
	{
	  get
	  {
	    if (m__BitStringArray_cellIdentity == null)
	      m__BitStringArray_cellIdentity = new ReadOnlyCollection<byte>((IList<byte>)new List<byte>());
	    return m__BitStringArray_cellIdentity;
	  }
	  internal set
	  {
	    m__BitStringArray_cellIdentity = value;
	  }
	}

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      //1
      IePLMN_Identity tmp_plmn_Identity = new IePLMN_Identity();
      tmp_plmn_Identity.Decode(frame, cursor, context);
      plmn_Identity = tmp_plmn_Identity;

      //2
      List<byte> tmp_BitStringArray_cellIdentity = new List<byte>(28);
      for (int index = 0; index < 28; index++)
      {
        tmp_BitStringArray_cellIdentity.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
      }
      _BitStringArray_cellIdentity = new ReadOnlyCollection<byte>(tmp_BitStringArray_cellIdentity);
    }
  }
}
