#pragma warning disable 108
namespace NORRIRA.Decoder.Messages.L3
{
	using System.Text;
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Reflection.Emit;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using System.CodeDom.Compiler;
	
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IePersistenceScalingFactorList
	{
		private ReadOnlyCollection<PersistenceScalingFactor> m__sequence_1;
		public byte _sequence_1_size	{ get; internal set; }
		public ReadOnlyCollection<PersistenceScalingFactor> _sequence_1	{ get { if (m__sequence_1 == null) { m__sequence_1 = new ReadOnlyCollection<PersistenceScalingFactor>(new List<PersistenceScalingFactor>()); } return m__sequence_1; } internal set { m__sequence_1 = value; } }
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this._sequence_1_size = ((byte)((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)) + 1));
			int capacity;
			if( (ulong)(this._sequence_1_size) > 6 )
			{
				capacity = 6;
			}
			else
			{
				capacity = this._sequence_1_size;
			}
			List<PersistenceScalingFactor> _sequence_1 = new List<PersistenceScalingFactor>(capacity);
			for(int i = 0; i < 6 && i < _sequence_1_size; i++)
			{
				int _sequence_1_element = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
				_sequence_1.Add(( PersistenceScalingFactor) _sequence_1_element);
			}
			this._sequence_1 = new ReadOnlyCollection<PersistenceScalingFactor>(_sequence_1);
		}
		
	}
}
