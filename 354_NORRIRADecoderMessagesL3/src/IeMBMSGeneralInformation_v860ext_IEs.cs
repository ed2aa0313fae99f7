using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Ie group 7.45.13-MBMS GENERAL INFORMATION v860ext IE-s-7.45.13 IEs
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMBMSGeneralInformation_v860ext_IEs
	{
		/// <summary>
		/// Getter for Bit map of optionally existing fields
		/// </summary>
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

		/// <summary>
		/// Getter for MBSFN Inter frequency neighbour cell list v860ext
		/// </summary>
		public IeMBSFN_InterFrequencyNeighbourList_v860ext OptionalmbsfnInterFrequencyNeighbourList { get; internal set; }

		/// <summary>
		/// Decode method for MBMS GENERAL INFORMATION v860ext IE-s-7.45.13
		/// </summary>
		/// <param name="frame">Data frame</param>
		/// <param name="cursor">Cursor in the data frame</param>
		/// <param name="context">Decoder context</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeMBSFN_InterFrequencyNeighbourList_v860ext temp_mbsfnInterFrequencyNeighbourList = new IeMBSFN_InterFrequencyNeighbourList_v860ext();
				temp_mbsfnInterFrequencyNeighbourList.Decode(frame, cursor, context);
				OptionalmbsfnInterFrequencyNeighbourList = temp_mbsfnInterFrequencyNeighbourList;
			}
		}
	}
}
