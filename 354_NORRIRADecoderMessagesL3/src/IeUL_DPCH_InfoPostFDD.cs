using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
#region Designer
namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUL_DPCH_InfoPostFDD
	{
		#region Public Properties
		public IeUL_DPCH_PowerControlInfoPostFDD ul_DPCH_PowerControlInfo{get; internal set;}
		public ScramblingCodeType scramblingCodeType{get; internal set;}
		public IeReducedScramblingCodeNumber reducedScramblingCodeNumber{get; internal set;}
		public SpreadingFactor spreadingFactor{get; internal set;}
		#endregion
		#region Public Methods
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeUL_DPCH_PowerControlInfoPostFDD ul_DPCH_PowerControlInfo = new IeUL_DPCH_PowerControlInfoPostFDD();
			ul_DPCH_PowerControlInfo.Decode(frame, cursor, context);
			this.ul_DPCH_PowerControlInfo = ul_DPCH_PowerControlInfo;
			ScramblingCodeType scramblingCodeType = (ScramblingCodeType)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.scramblingCodeType = (ScramblingCodeType)scramblingCodeType;
			IeReducedScramblingCodeNumber reducedScramblingCodeNumber = new IeReducedScramblingCodeNumber();
			reducedScramblingCodeNumber.Decode(frame, cursor, context);
			this.reducedScramblingCodeNumber = reducedScramblingCodeNumber;
			SpreadingFactor spreadingFactor = (SpreadingFactor)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			this.spreadingFactor = (SpreadingFactor)spreadingFactor;
		}
		#endregion
	}
}
#endregion
