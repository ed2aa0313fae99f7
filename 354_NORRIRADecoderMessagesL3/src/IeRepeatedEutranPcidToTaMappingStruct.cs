using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
/// <summary>
/// 10.5.2.4p
/// </summary>
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public class IeRepeatedEutranPcidToTaMappingStruct
{
	private System.Collections.ObjectModel.ReadOnlyCollection<IePcidGroup> m_pcidToTaMapping;
	public ReadOnlyCollection<IePcidGroup> PcidToTaMapping
	{
		get
		{
			if (m_pcidToTaMapping == null)
				m_pcidToTaMapping = new ReadOnlyCollection<IePcidGroup>(new List<IePcidGroup>());
			return m_pcidToTaMapping;
		}
		internal set
		{
			m_pcidToTaMapping = value;
		}
	}
	private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_eUTRAN_FREQUENCY_INDEX_ARRAY;
	public ReadOnlyCollection<byte> EUTRAN_FREQUENCY_INDEX_ARRAY
	{
		get
		{
			if (m_eUTRAN_FREQUENCY_INDEX_ARRAY == null)
				m_eUTRAN_FREQUENCY_INDEX_ARRAY = new ReadOnlyCollection<byte>(new List<byte>());
			return m_eUTRAN_FREQUENCY_INDEX_ARRAY;
		}
		internal set
		{
			m_eUTRAN_FREQUENCY_INDEX_ARRAY = value;
		}
	}
	#region Decoder method
	/// <summary>
	/// Message decoder.
	/// </summary>
	/// <param name="frame">Data frame holding bits to decode on the form byte[].</param>
	/// <param name="cursor">Cursor dictating where to read data from the frame.</param>
	/// <param name="context">Decoder context. Return decoder information.</param>
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		var _pcidToTaMapping = new List<IePcidGroup>();
		while (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
		{
			var _temp = new IePcidGroup();
			_temp.Decode(frame, cursor, context);
			_pcidToTaMapping.Add(_temp);
		}
		PcidToTaMapping = new ReadOnlyCollection<IePcidGroup>(_pcidToTaMapping);
		
		var _eUTRAN_FREQUENCY_INDEX_ARRAY = new List<byte>();
		while (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
		{
			_eUTRAN_FREQUENCY_INDEX_ARRAY.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
		}
		EUTRAN_FREQUENCY_INDEX_ARRAY = new ReadOnlyCollection<byte>(_eUTRAN_FREQUENCY_INDEX_ARRAY);
		
	}  
	#endregion
}
}
