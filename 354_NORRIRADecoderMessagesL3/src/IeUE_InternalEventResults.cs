using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Description of IeUE_InternalEventResults.
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUE_InternalEventResults
	{
		public byte _choice_2{get; internal set;}
		/// <summary>
		/// event6a
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagevent6a
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
		
		/// <summary>
		/// event6b
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagevent6b
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
		
		/// <summary>
		/// event6c
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagevent6c
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
		
		/// <summary>
		/// event6d
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagevent6d
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
		
		/// <summary>
		/// event6e
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagevent6e
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
		
		/// <summary>
		/// spare
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagspare
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
		
		public Tagevent6a Optionalevent6a {get; internal set;}
		public Tagevent6b Optionalevent6b {get; internal set;}
		public Tagevent6c Optionalevent6c {get; internal set;}
		public Tagevent6d Optionalevent6d {get; internal set;}
		public Tagevent6e Optionalevent6e {get; internal set;}
		public IePrimaryCPICH_Info Optionalevent6f {get; internal set;}
		public IePrimaryCPICH_Info Optionalevent6g {get; internal set;}
		public Tagspare Optionalspare {get; internal set;}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// _choice_2
			_choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,3);
			switch (_choice_2) 
			{
				case 0:
					
					// event6a
					Tagevent6a T;
					
					T = new Tagevent6a();
					T.Decode(frame, cursor, context);
					Optionalevent6a = T;
					break;
				case 1:
					
					// event6b
					Tagevent6b T1;
					
					T1 = new Tagevent6b();
					T1.Decode(frame, cursor, context);
					Optionalevent6b = T1;
					break;
				case 2:
					
					// event6c
					Tagevent6c T2;
					
					T2 = new Tagevent6c();
					T2.Decode(frame, cursor, context);
					Optionalevent6c = T2;
					break;
				case 3:
					
					// event6d
					Tagevent6d T3;
					
					T3 = new Tagevent6d();
					T3.Decode(frame, cursor, context);
					Optionalevent6d = T3;
					break;
				case 4:
					
					// event6e
					Tagevent6e T4;
					
					T4 = new Tagevent6e();
					T4.Decode(frame, cursor, context);
					Optionalevent6e = T4;
					break;
				case 5:
					
					// event6f
					IePrimaryCPICH_Info event6f;
					
					event6f = new IePrimaryCPICH_Info();
					event6f.Decode(frame, cursor, context);
					Optionalevent6f = event6f;
					break;
				case 6:
					
					// event6g
					IePrimaryCPICH_Info event6g;
					
					event6g = new IePrimaryCPICH_Info();
					event6g.Decode(frame, cursor, context);
					Optionalevent6g = event6g;
					break;
				case 7:
					
					// spare
					Tagspare T5;
					
					T5 = new Tagspare();
					T5.Decode(frame, cursor, context);
					Optionalspare = T5;
					break;
			}
		}
	}
}
