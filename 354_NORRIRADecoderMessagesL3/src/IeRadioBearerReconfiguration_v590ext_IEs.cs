using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Ie group 7.44.5-Radio bearer reconfig v590ext IE-s-7.44.5 IEs
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRadioBearerReconfiguration_v590ext_IEs
	{
		/// <summary>
		/// Getter for Bit map of optionally existing fields
		/// </summary>
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

		/// <summary>
		/// Getter for DL TPC PowerOffset per RL list
		/// </summary>
		public IeDL_TPC_PowerOffsetPerRL_List Optionaldl_TPC_PowerOffsetPerRL_List { get; internal set; }

		/// <summary>
		/// Decode method for Radio bearer reconfig v590ext IE-s-7.44.5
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
				IeDL_TPC_PowerOffsetPerRL_List temp_dl_TPC_PowerOffsetPerRL_List = new IeDL_TPC_PowerOffsetPerRL_List();
				temp_dl_TPC_PowerOffsetPerRL_List.Decode(frame, cursor, context);
				Optionaldl_TPC_PowerOffsetPerRL_List = temp_dl_TPC_PowerOffsetPerRL_List;
			}
		}
	}
}
