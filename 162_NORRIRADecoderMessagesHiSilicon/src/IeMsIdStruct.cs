using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.HiSilicon
{
	/// <summary>
	/// IeMsIdStruct is generated from EMPSL schema EMP Signaling Language Version 2.0
	/// to .NET class by EMPSL compiler version 2.0.11.0
	/// on 2021-12-10, 15:35:10
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeMsIdStruct 
	{
		private Byte  m_length;/// <summary>
		/// Uint8
		/// </summary>
		public Byte Length{
		    get { return m_length;}
		    internal set { m_length = value; } 
		}
		
		private ReadOnlyCollection<Byte>  m_mobileIdValue;
		
		/// <summary>
		/// Sequence-of MobileIdValue is
		/// generated as defined in EMPSL.
		/// </summary>
		public ReadOnlyCollection<Byte> MobileIdValue{
		    get { 
		        if(m_mobileIdValue == null)
		            m_mobileIdValue = new ReadOnlyCollection<Byte>(new List<Byte>());
		        return m_mobileIdValue;
		    } 
		    internal set { m_mobileIdValue = value; } 
		}
		
		
		/// <summary>
		/// IeMsIdStruct is
		/// generated as defined in EMPSL.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
		    Length = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
		    List<Byte> mobileIdValueList = new List<Byte>(16);
		    for(int sequence_index_file1958=0;sequence_index_file1958<16;++sequence_index_file1958){
		Byte m_LastalvoZoIdValue = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
		mobileIdValueList.Add(m_LastalvoZoIdValue);}
		    MobileIdValue = new ReadOnlyCollection<Byte>(mobileIdValueList);
		
		cursor.Move(24);
		}
	}
}
