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
	public class IeRasAlignmentErrors
	{

		private UInt32 _rasAlignmentErrors=0;
		public UInt32 RasAlignmentErrors 
		{
			get{return (UInt32) this._rasAlignmentErrors;} 
			internal set {this._rasAlignmentErrors = value;}
		}


		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			RasAlignmentErrors = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32); // RasAlignmentErrors
		}

	}







}
