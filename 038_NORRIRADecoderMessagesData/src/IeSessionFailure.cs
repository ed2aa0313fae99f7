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
	public class IeSessionFailure
	{

		private byte _sessionFailure=0;
		// SessionFailure
		public byte SessionFailure 
		{
			get{return (byte) this._sessionFailure;} 
			internal set {this._sessionFailure = value;}
		}


		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			SessionFailure = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor); // SessionFailure
		}

	}







}
