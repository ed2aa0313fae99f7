namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    
	
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeL2_RlcSufiItem
    {
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeL2_RlcSufiItem ie, FormatData formatData, TextDecoderContext context )
        {
			formatData.AddField("Type", String.Format("({0}) {1}", ie.SufiType, NORRIRA.Decoder.Text.L3.Tables.SufiTypeTable.Lookup(ie.SufiType)));
			
			if( ie.OptionalWINDOW != null )
			{ // [WINDOW]
				formatData.AddField("WSN", ie.OptionalWINDOW.WSN);
			}
			
			if( ie.OptionalACK != null )
			{ // [ACK]
				formatData.AddField("LSN", ie.OptionalACK.LSN);
			}
			
			if( ie.OptionalLIST != null )
			{ // [LIST]
				formatData.AddField("LENGTH", ie.OptionalLIST.LENGTH);
				
				string elementText = String.Empty;
				if (ie.OptionalLIST.OptionalList != null)
				{
					formatData.BeginArray("List", String.Empty);
					foreach (NORRIRA.Decoder.Messages.L3.IeL2_RlcSufiItem.TagLIST.ListElement anElement in ie.OptionalLIST.OptionalList)
					{
						formatData.BeginArrayItem(elementText);
						formatData.AddField("SN", anElement.SN);
						formatData.AddField("L", anElement.L);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
			
			if( ie.OptionalBITMAP != null )
			{ // [BITMAP]
				formatData.AddField("LENGTH", ie.OptionalBITMAP.LENGTH);
				formatData.AddField("FSN", ie.OptionalBITMAP.FSN);
				
				string elementText = String.Empty;
				if (ie.OptionalBITMAP.Bitmap != null)
				{
					formatData.BeginArray("Bitmap", String.Empty);
					foreach (NORRIRA.Decoder.Messages.L3.IeL2_RlcSufiItem.TagBITMAP.BitmapElement anElement in ie.OptionalBITMAP.Bitmap)
					{
						elementText = String.Format("{0}{1}{2}{3}{4}{5}{6}{7}", anElement.b1, anElement.b2, anElement.b3, anElement.b4, anElement.b5, anElement.b6, anElement.b7, anElement.b8);
						formatData.BeginArrayItem(elementText);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
			
			if( ie.OptionalRLIST != null )
			{ // [RLIST]
				formatData.AddField("LENGTH", ie.OptionalRLIST.LENGTH);
				formatData.AddField("FSN", ie.OptionalRLIST.FSN);
				
				string elementText = String.Empty;
				if (ie.OptionalRLIST.OptionalCodeWordArray != null)
				{
					formatData.BeginArray("Code Word Array", String.Empty);
					foreach (NORRIRA.Decoder.Messages.L3.IeL2_RlcSufiItem.TagRLIST.CodeWordArrayElement anElement in ie.OptionalRLIST.OptionalCodeWordArray)
					{
						elementText = String.Format("{0}{1}{2}  {3}", anElement.x1, anElement.x2, anElement.x3, anElement.x4);
						formatData.BeginArrayItem(elementText);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
			
			if( ie.OptionalMRW != null )
			{ // [MRW]
				formatData.AddField("LENGTH", ie.OptionalMRW.LENGTH);
				
				if( ie.OptionalMRW.OptionalMRW_L0 != null )
				{ // MRW_L0
					formatData.AddField("SN_MRW", ie.OptionalMRW.OptionalMRW_L0.SN_MRW);
				}
				
				if( ie.OptionalMRW.OptionalMRW_L1_15 != null )
				{ // MRW_L1_15
					
					string elementText = String.Empty;
					if (ie.OptionalMRW.OptionalMRW_L1_15.SNArray != null)
					{
						formatData.BeginArray("SN_MRW Array", String.Empty);
						foreach (ushort anElement in ie.OptionalMRW.OptionalMRW_L1_15.SNArray)
						{
							elementText = String.Format("SN_MRW {0}", anElement);
							formatData.BeginArrayItem(elementText);
							formatData.EndArrayItem();
						}
						formatData.EndArray();
					}
					formatData.AddField("N", ie.OptionalMRW.OptionalMRW_L1_15.N);
				}
			}
			
			if( ie.OptionalMRW_ACK != null )
			{ // [MRW_ACK]
				formatData.AddField("N", ie.OptionalMRW_ACK.N);
				formatData.AddField("SN_ACK", ie.OptionalMRW_ACK.SN_ACK);
			}
        }
        public static String GetValueText( this NORRIRA.Decoder.Messages.L3.IeL2_RlcSufiItem ie )
        {
            string valueText = String.Empty;
            return valueText;
        }
        // Special function to generate the Name string of this IE
        public static String GetName( this NORRIRA.Decoder.Messages.L3.IeL2_RlcSufiItem ie )
        {
            return "SUFI item";
        }
    }
}
