using System;
using System.Text;

using System.Workflow.Activities;
using System.Workflow.Runtime;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Resources;

using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Internal;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.Data{
	[System.Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePhonebookEntry
	{

		private byte _length=0;
		//The length of the AsciiString datatyoe.
		public byte length 
		{
			get{return (byte) this._length;} 
			internal set {this._length = value;}
		}

		private IeAsciiString_8bit _phonebookEntry;
		public IeAsciiString_8bit phonebookEntry 
		{
			get{return (IeAsciiString_8bit) this._phonebookEntry;} 
			internal set {this._phonebookEntry = value;}
		}


		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor); // length
				if (length < 1 || length > 101)
				{
					context.AddRangeFaultWarning("Enter input value range",length, "-", cursor.BitPosition-8, cursor.BitPosition-1);
				}
				IeAsciiString_8bit phonebookEntry = new IeAsciiString_8bit();
				phonebookEntry.Decode(frame, cursor, context, (UInt16)length);
				this.phonebookEntry = phonebookEntry; // phonebookEntry
		}

	}







}
