using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Ie group 7.43.6-Radio bearer release v6b0ext IE-s-7.43.6 IEs
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRadioBearerRelease_v6b0ext_IEs
	{
		/// <summary>
		/// Getter for Bit map of optionally existing fields
		/// </summary>
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

		/// <summary>
		/// Getter for DL Information per RL list v6b0ext
		/// </summary>
		public IeDL_InformationPerRL_List_v6b0ext Optionaldl_InformationPerRL_List_v6b0ext { get; internal set; }

		/// <summary>
		/// Decode method for Radio bearer release v6b0ext IE-s-7.43.6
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
				IeDL_InformationPerRL_List_v6b0ext temp_dl_InformationPerRL_List_v6b0ext = new IeDL_InformationPerRL_List_v6b0ext();
				temp_dl_InformationPerRL_List_v6b0ext.Decode(frame, cursor, context);
				Optionaldl_InformationPerRL_List_v6b0ext = temp_dl_InformationPerRL_List_v6b0ext;
			}
		}
	}
}
