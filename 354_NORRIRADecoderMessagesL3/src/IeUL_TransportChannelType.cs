namespace NORRIRA.Decoder.Messages.L3
{
	using NORRIRA.Decoder.Framework;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Messages.SharedUtility;

	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
	public class IeUL_TransportChannelType 
	{		
		public byte _choice_2
		{
			get; 
			internal set;
		}
		public  IeTransportChannelIdentity Optionaldch
		{
			 get; internal set;
		}
		public  Tagrach Optionalrach
		{
			 get; internal set;
		}
		public  Tagdummy Optionaldummy
		{
			 get; internal set;
		}
		public  IeTransportChannelIdentity Optionalusch
		{
			 get; internal set;
		}
		public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
		{
			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			
			switch (_choice_2)
			{
				case 0:
				{
					IeTransportChannelIdentity _Optionaldch = new IeTransportChannelIdentity();
					_Optionaldch.Decode(frame, cursor, context);
					Optionaldch = _Optionaldch;
					break;
				}
				case 1:
				{
					Tagrach _Optionalrach = new Tagrach();
					_Optionalrach.Decode(frame, cursor, context);
					Optionalrach = _Optionalrach;
					break;
				}
				case 2:
				{
					Tagdummy _Optionaldummy = new Tagdummy();
					_Optionaldummy.Decode(frame, cursor, context);
					Optionaldummy = _Optionaldummy;
					break;
				}
				case 3:
				{
					IeTransportChannelIdentity _Optionalusch = new IeTransportChannelIdentity();
					_Optionalusch.Decode(frame, cursor, context);
					Optionalusch = _Optionalusch;
					break;
				}
			}
		}
		[System.Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		public class Tagrach 
		{
			public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
		[System.Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		public class Tagdummy 
		{
			public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
	}
}
