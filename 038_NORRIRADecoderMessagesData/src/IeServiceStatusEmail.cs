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
	public class IeServiceStatusEmail
	{

		private byte _serviceStatusEmail=0;
		//Status of session, no status information has been received
		public byte ServiceStatusEmail 
		{
			get{return (byte) this._serviceStatusEmail;} 
			internal set {this._serviceStatusEmail = value;}
		}


		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			ServiceStatusEmail = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor); // ServiceStatusEmail
			if (ServiceStatusEmail < 1 || ServiceStatusEmail > 4)
			{
				context.AddRangeFaultWarning("Value", ServiceStatusEmail,"-", cursor.BitPosition-8, cursor.BitPosition-1);
			}
		}

	}







}
