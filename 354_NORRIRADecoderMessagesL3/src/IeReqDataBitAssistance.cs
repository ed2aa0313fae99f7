#pragma warning disable 109, 114, 219, 429, 168, 162
namespace NORRIRA.Decoder.Messages.L3{
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
    
    [Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeReqDataBitAssistance
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		
		public IeDGANSS_Sig_Id_Req ganssSignalID { get; internal set; }
		public byte ganssDataBitInterval { get; internal set; }
		
		public TagganssSatelliteInfo OptionalganssSatelliteInfo { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap BitmapOfOptionalFlags_ = new IeAsn1OptionalBitmap(); BitmapOfOptionalFlags_.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = BitmapOfOptionalFlags_;
			
			IeDGANSS_Sig_Id_Req ganssSignalID_ = new IeDGANSS_Sig_Id_Req(); ganssSignalID_.Decode(frame, cursor, context);
			ganssSignalID = ganssSignalID_;
			byte ganssDataBitInterval_ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			ganssDataBitInterval = ganssDataBitInterval_;
			
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				TagganssSatelliteInfo OptionalganssSatelliteInfo_ = new TagganssSatelliteInfo(); OptionalganssSatelliteInfo_.Decode(frame, cursor, context);
				OptionalganssSatelliteInfo = OptionalganssSatelliteInfo_;
			}
		}
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagganssSatelliteInfo
		{
			public byte _sequence_1_size { get; internal set; }
			private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__sequence_1 = null;
			public System.Collections.ObjectModel.ReadOnlyCollection<byte> _sequence_1 
			{ 
				get 
				{
					if(m__sequence_1 == null)
					{
						m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
					}
					return m__sequence_1;
				}	
				internal set
				{
					m__sequence_1 = value;
				}
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				byte _sequence_1_size_ = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)+1);
				_sequence_1_size = _sequence_1_size_;
				System.Collections.Generic.List<byte> _sequence_1_ = new System.Collections.Generic.List<byte>((_sequence_1_size > 64 ? 64 : (int)_sequence_1_size));
				for(int i = 0; i < 64 && i < _sequence_1_size; i++)
				{
					byte _sequence_1_element = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
					_sequence_1_.Add(_sequence_1_element);
				}
				_sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_sequence_1_);
			}
		}
	}
}
