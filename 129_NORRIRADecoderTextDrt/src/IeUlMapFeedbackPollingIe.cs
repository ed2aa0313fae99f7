using System.Text;
using System.CodeDom.Compiler;

using EDGE = NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Text.Drt;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.Drt;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Drt {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlMapFeedbackPollingIe {
		
		public static void FormatIE( this NORRIRA.Decoder.Messages.Drt.IeUlMapFeedbackPollingIe ie, FormatData formatData, TextDecoderContext context ) {				
			formatData.AddField( Labels.IeUlMapFeedbackPollingIe_Cid, ie.Cid);
			formatData.AddField( Labels.IeUlMapFeedbackPollingIe_Uiuc, ie.Uiuc);
			formatData.AddField( Labels.IeUlMapFeedbackPollingIe_Extended2Uiuc, ie.Extended2Uiuc);
			formatData.AddField( Labels.IeUlMapFeedbackPollingIe_Length, ie.Length);
			formatData.AddField( Labels.IeUlMapFeedbackPollingIe_NumAllocations, ie.NumAllocations);
			formatData.AddField( Labels.IeUlMapFeedbackPollingIe_DedicatedAllocInc, ie.DedicatedAllocInc);
			formatData.AddField( Labels.IeUlMapFeedbackPollingIe_numberOfAllocationData, ie.numberOfAllocationData);
			{
				string indexIndicator = string.Empty;
				if( ie.AllocationDataList != null ) {
					formatData.BeginArray( Labels.IeUlMapFeedbackPollingIe_AllocationDataList, string.Empty);
					foreach( NORRIRA.Decoder.Messages.Drt.IeUlMapAllocationData data  in ie.AllocationDataList) {
						formatData.BeginArrayItem( indexIndicator );
						formatData.BeginIE( IeUlMapAllocationData.GetName(data), IeUlMapAllocationData.GetValueText(data) );
						IeUlMapAllocationData.FormatIE( data, formatData, context );
						formatData.EndIE( );
						formatData.EndArrayItem( );
					}
					formatData.EndArray( );
				}
			}
		} //FormatIE()
		
		public static string GetValueText( this NORRIRA.Decoder.Messages.Drt.IeUlMapFeedbackPollingIe ie ) {
			return string.Empty;
		} //GetValueText()
				
		public static string GetName( this NORRIRA.Decoder.Messages.Drt.IeUlMapFeedbackPollingIe ie ) {
			return Labels.IeUlMapFeedbackPollingIe_Name;
		} //GetName()
				
    } //class
}
