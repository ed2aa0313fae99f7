using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary> 
	/// ASN1 Name: commonDynamicTF-InfoList-DynamicTTI
	/// 
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCommonDynamicTF_InfoList_DynamicTTI
	{

		public byte _sequence_1_size    { get; internal set; }
		/// <summary> 
		/// ASN1 SEQUENCE (SIZE (1..maxNrofInstances))
		/// 	
		/// </summary>
		private System.Collections.ObjectModel.ReadOnlyCollection<IeCommonDynamicTF_Info_DynamicTTI> m__sequence_1;
		public System.Collections.ObjectModel.ReadOnlyCollection<IeCommonDynamicTF_Info_DynamicTTI> _sequence_1
		{
			get
			{
				if (m__sequence_1 == null)
				{
					m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeCommonDynamicTF_Info_DynamicTTI>(new System.Collections.Generic.List<IeCommonDynamicTF_Info_DynamicTTI>());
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
			_sequence_1_size 	= (byte)( DataBitConverter.ToUInt32BigEndian(frame.Data ,cursor, 5)+1);

			System.Collections.Generic.List<IeCommonDynamicTF_Info_DynamicTTI> sequence_1 = new System.Collections.Generic.List<IeCommonDynamicTF_Info_DynamicTTI>((_sequence_1_size > 32) ? 32 : _sequence_1_size);
			for(int i = 0; i < 32 && i < _sequence_1_size; i++)
			{
				IeCommonDynamicTF_Info_DynamicTTI item = new IeCommonDynamicTF_Info_DynamicTTI();
				item.Decode( frame,  cursor,  context);
				sequence_1.Add(item);
			}
			_sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeCommonDynamicTF_Info_DynamicTTI>(sequence_1);
		}

	}
}
