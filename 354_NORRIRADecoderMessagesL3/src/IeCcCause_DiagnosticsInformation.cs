namespace NORRIRA.Decoder.Messages.L3
{
	using System;
	using System.CodeDom.Compiler;
	using System.Diagnostics.CodeAnalysis;
	using System.Text;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using System.Workflow.ComponentModel;
	using NORRIRA.Decoder.Messages.SharedUtility;
	
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCcCause_DiagnosticsInformation
	{
		public IeCcCause_DiagnosticsInformation_Note9 OptionalCause1 { get; internal set; }
		public IeCcCause_DiagnosticsInformation_Note9 OptionalCause3 { get; internal set; }
		public IeCcCause_DiagnosticsInformation_Note9 OptionalCause16 { get; internal set; }
		public IeCcCause_DiagnosticsInformation_Note1 OptionalCause17 { get; internal set; }
		public IeCcCause_DiagnosticsInformation_Note4 OptionalCause21 { get; internal set; }
		public IeCcCause_DiagnosticsInformation_Note5 OptionalCause22 { get; internal set; }
		public IeCcCause_DiagnosticsInformation_Note1 OptionalCause29 { get; internal set; }
		public IeCcCause_DiagnosticsInformation_Note1 OptionalCause34 { get; internal set; }
		public IeCcCause_DiagnosticsInformation_Note6 OptionalCause43 { get; internal set; }
		public IeCcCause_DiagnosticsInformation_Note9 OptionalCause49 { get; internal set; }
		public IeCcCause_DiagnosticsInformation_Note1 OptionalCause50 { get; internal set; }
		public IeCcCause_DiagnosticsInformation_Note1 OptionalCause55 { get; internal set; }
		public IeCcCause_DiagnosticsInformation_Note3 OptionalCause57 { get; internal set; }
		public IeCcCause_DiagnosticsInformation_Note3 OptionalCause58 { get; internal set; }
		public IeCcCause_DiagnosticsInformation_Note3 OptionalCause65 { get; internal set; }
		public IeCcCause_DiagnosticsInformation_Note1 OptionalCause69 { get; internal set; }
		public IeCcCause_DiagnosticsInformation_Note1 OptionalCause87 { get; internal set; }
		public IeCcCause_DiagnosticsInformation_Note2 OptionalCause88 { get; internal set; }
		public IeCcCause_DiagnosticsInformation_Note6 OptionalCause96 { get; internal set; }
		public IeCcCause_DiagnosticsInformation_MsgType OptionalCause97 { get; internal set; }
		public IeCcCause_DiagnosticsInformation_MsgType OptionalCause98 { get; internal set; }
		public IeCcCause_DiagnosticsInformation_Note6 OptionalCause99 { get; internal set; }
		public IeCcCause_DiagnosticsInformation_Note6 OptionalCause100 { get; internal set; }
		public IeCcCause_DiagnosticsInformation_MsgType OptionalCause101 { get; internal set; }
		public IeCcCause_DiagnosticsInformation_Note8 OptionalCause102 { get; internal set; }

		public void Decode( DataFrame frame, Cursor cursor, DecoderContext context, byte cause)
		{
			switch(cause)
			{
				case (byte)1:
				{
					IeCcCause_DiagnosticsInformation_Note9 tempOptionalCause1 = new IeCcCause_DiagnosticsInformation_Note9();
					tempOptionalCause1.Decode(frame, cursor, context);
					OptionalCause1 = tempOptionalCause1;
					break;
				}
			
				case (byte)3:
				{
					IeCcCause_DiagnosticsInformation_Note9 tempOptionalCause3 = new IeCcCause_DiagnosticsInformation_Note9();
					tempOptionalCause3.Decode(frame, cursor, context);
					OptionalCause3 = tempOptionalCause3;
					break;
				}
			
				case (byte)16:
				{
					IeCcCause_DiagnosticsInformation_Note9 tempOptionalCause16 = new IeCcCause_DiagnosticsInformation_Note9();
					tempOptionalCause16.Decode(frame, cursor, context);
					OptionalCause16 = tempOptionalCause16;
					break;
				}
			
				case (byte)17:
				{
					IeCcCause_DiagnosticsInformation_Note1 tempOptionalCause17 = new IeCcCause_DiagnosticsInformation_Note1();
					tempOptionalCause17.Decode(frame, cursor, context);
					OptionalCause17 = tempOptionalCause17;
					break;
				}
			
				case (byte)21:
				{
					IeCcCause_DiagnosticsInformation_Note4 tempOptionalCause21 = new IeCcCause_DiagnosticsInformation_Note4();
					tempOptionalCause21.Decode(frame, cursor, context);
					OptionalCause21 = tempOptionalCause21;
					break;
				}
			
				case (byte)22:
				{
					IeCcCause_DiagnosticsInformation_Note5 tempOptionalCause22 = new IeCcCause_DiagnosticsInformation_Note5();
					tempOptionalCause22.Decode(frame, cursor, context);
					OptionalCause22 = tempOptionalCause22;
					break;
				}
			
				case (byte)29:
				{
					IeCcCause_DiagnosticsInformation_Note1 tempOptionalCause29 = new IeCcCause_DiagnosticsInformation_Note1();
					tempOptionalCause29.Decode(frame, cursor, context);
					OptionalCause29 = tempOptionalCause29;
					break;
				}
			
				case (byte)34:
				{
					IeCcCause_DiagnosticsInformation_Note1 tempOptionalCause34 = new IeCcCause_DiagnosticsInformation_Note1();
					tempOptionalCause34.Decode(frame, cursor, context);
					OptionalCause34 = tempOptionalCause34;
					break;
				}
			
				case (byte)43:
				{
					IeCcCause_DiagnosticsInformation_Note6 tempOptionalCause43 = new IeCcCause_DiagnosticsInformation_Note6();
					tempOptionalCause43.Decode(frame, cursor, context);
					OptionalCause43 = tempOptionalCause43;
					break;
				}
			
				case (byte)49:
				{
					IeCcCause_DiagnosticsInformation_Note9 tempOptionalCause49 = new IeCcCause_DiagnosticsInformation_Note9();
					tempOptionalCause49.Decode(frame, cursor, context);
					OptionalCause49 = tempOptionalCause49;
					break;
				}
			
				case (byte)50:
				{
					IeCcCause_DiagnosticsInformation_Note1 tempOptionalCause50 = new IeCcCause_DiagnosticsInformation_Note1();
					tempOptionalCause50.Decode(frame, cursor, context);
					OptionalCause50 = tempOptionalCause50;
					break;
				}
			
				case (byte)55:
				{
					IeCcCause_DiagnosticsInformation_Note1 tempOptionalCause55 = new IeCcCause_DiagnosticsInformation_Note1();
					tempOptionalCause55.Decode(frame, cursor, context);
					OptionalCause55 = tempOptionalCause55;
					break;
				}
			
				case (byte)57:
				{
					IeCcCause_DiagnosticsInformation_Note3 tempOptionalCause57 = new IeCcCause_DiagnosticsInformation_Note3();
					tempOptionalCause57.Decode(frame, cursor, context);
					OptionalCause57 = tempOptionalCause57;
					break;
				}
			
				case (byte)58:
				{
					IeCcCause_DiagnosticsInformation_Note3 tempOptionalCause58 = new IeCcCause_DiagnosticsInformation_Note3();
					tempOptionalCause58.Decode(frame, cursor, context);
					OptionalCause58 = tempOptionalCause58;
					break;
				}
			
				case (byte)65:
				{
					IeCcCause_DiagnosticsInformation_Note3 tempOptionalCause65 = new IeCcCause_DiagnosticsInformation_Note3();
					tempOptionalCause65.Decode(frame, cursor, context);
					OptionalCause65 = tempOptionalCause65;
					break;
				}
			
				case (byte)69:
				{
					IeCcCause_DiagnosticsInformation_Note1 tempOptionalCause69 = new IeCcCause_DiagnosticsInformation_Note1();
					tempOptionalCause69.Decode(frame, cursor, context);
					OptionalCause69 = tempOptionalCause69;
					break;
				}
			
				case (byte)87:
				{
					IeCcCause_DiagnosticsInformation_Note1 tempOptionalCause87 = new IeCcCause_DiagnosticsInformation_Note1();
					tempOptionalCause87.Decode(frame, cursor, context);
					OptionalCause87 = tempOptionalCause87;
					break;
				}
			
				case (byte)88:
				{
					IeCcCause_DiagnosticsInformation_Note2 tempOptionalCause88 = new IeCcCause_DiagnosticsInformation_Note2();
					tempOptionalCause88.Decode(frame, cursor, context);
					OptionalCause88 = tempOptionalCause88;
					break;
				}
			
				case (byte)96:
				{
					IeCcCause_DiagnosticsInformation_Note6 tempOptionalCause96 = new IeCcCause_DiagnosticsInformation_Note6();
					tempOptionalCause96.Decode(frame, cursor, context);
					OptionalCause96 = tempOptionalCause96;
					break;
				}
			
				case (byte)97:
				{
					IeCcCause_DiagnosticsInformation_MsgType tempOptionalCause97 = new IeCcCause_DiagnosticsInformation_MsgType();
					tempOptionalCause97.Decode(frame, cursor, context);
					OptionalCause97 = tempOptionalCause97;
					break;
				}
			
				case (byte)98:
				{
					IeCcCause_DiagnosticsInformation_MsgType tempOptionalCause98 = new IeCcCause_DiagnosticsInformation_MsgType();
					tempOptionalCause98.Decode(frame, cursor, context);
					OptionalCause98 = tempOptionalCause98;
					break;
				}
			
				case (byte)99:
				{
					IeCcCause_DiagnosticsInformation_Note6 tempOptionalCause99 = new IeCcCause_DiagnosticsInformation_Note6();
					tempOptionalCause99.Decode(frame, cursor, context);
					OptionalCause99 = tempOptionalCause99;
					break;
				}
			
				case (byte)100:
				{
					IeCcCause_DiagnosticsInformation_Note6 tempOptionalCause100 = new IeCcCause_DiagnosticsInformation_Note6();
					tempOptionalCause100.Decode(frame, cursor, context);
					OptionalCause100 = tempOptionalCause100;
					break;
				}
			
				case (byte)101:
				{
					IeCcCause_DiagnosticsInformation_MsgType tempOptionalCause101 = new IeCcCause_DiagnosticsInformation_MsgType();
					tempOptionalCause101.Decode(frame, cursor, context);
					OptionalCause101 = tempOptionalCause101;
					break;
				}
			
				case (byte)102:
				{
					IeCcCause_DiagnosticsInformation_Note8 tempOptionalCause102 = new IeCcCause_DiagnosticsInformation_Note8();
					tempOptionalCause102.Decode(frame, cursor, context);
					OptionalCause102 = tempOptionalCause102;
					break;
				}
			}
		}
	}
}
