using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary> 
	/// ASN1 Name: nonUsedFreqParameterList
	/// 
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeNonUsedFreqParameterList
	{

		public byte _sequence_1_size    { get; internal set; }
		/// <summary> 
		/// ASN1 SEQUENCE (SIZE (1..maxNonUsedFreqIndex))
		/// 	
		/// </summary>
		private System.Collections.ObjectModel.ReadOnlyCollection<IeNonUsedFreqParameter> m__sequence_1;
		public System.Collections.ObjectModel.ReadOnlyCollection<IeNonUsedFreqParameter> _sequence_1
		{
			get
			{
				if (m__sequence_1 == null)
				{
					m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeNonUsedFreqParameter>(new System.Collections.Generic.List<IeNonUsedFreqParameter>());
				}
				return m__sequence_1;
			}
			internal set
			{
				m__sequence_1 = value;
			}
		}

		public void Decode( DataFrame frame,  Cursor cursor,  DecoderContext context)
		{
			_sequence_1_size 	= (byte)( DataBitConverter.ToUInt32BigEndian(frame.Data ,cursor, 3)+1);

			System.Collections.Generic.List<IeNonUsedFreqParameter> sequence_1 = new System.Collections.Generic.List<IeNonUsedFreqParameter>((_sequence_1_size > 8) ? 8 : _sequence_1_size);
			for(int i = 0; i < 8 && i < _sequence_1_size; i++)
			{
				IeNonUsedFreqParameter item = new IeNonUsedFreqParameter();
				item.Decode( frame,  cursor,  context);
				sequence_1.Add(item);
			}
			_sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeNonUsedFreqParameter>(sequence_1);
		}

	}
}
