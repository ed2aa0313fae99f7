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
	public class IeRatioInitBufTime
	{

		private UInt32 _ratioInitBufTime=0;
		// This value is measured if the session includes streaming but not initial buffering time has been measured
		public UInt32 RatioInitBufTime 
		{
			get{return (UInt32) this._ratioInitBufTime;} 
			internal set {this._ratioInitBufTime = value;}
		}


		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			RatioInitBufTime = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32); // RatioInitBufTime
		}

	}







}
