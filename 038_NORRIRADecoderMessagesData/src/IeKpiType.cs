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
	public class IeKpiType
	{

		private byte _kpiType=0;
		// The statistics of each performance counter can be set to different KPI (Key Performance Indicator) types: 0 = Default, 1 = Min, 2 = Max, 3 = Mean,4 = Last 
		public byte KpiType 
		{
			get{return (byte) this._kpiType;} 
			internal set {this._kpiType = value;}
		}


		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			KpiType = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor); // KpiType
		}

	}







}
