using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Ie group 7.43.7-Radio bearer setup v780ext IE-s-7.43.7 IEs
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRadioBearerSetup_v780ext_IEs
	{
		/// <summary>
		/// Getter for Bit map of optionally existing fields
		/// </summary>
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

		/// <summary>
		/// Getter for HS-DSCH TB Size Table
		/// <para>type is HsDschTBSizeTable</para>
		/// </summary>
		public HS_DSCH_TBSizeTable? Optionalhs_DSCH_TBSizeTable { get; internal set; }

		/// <summary>
		/// Decode method for Radio bearer setup v780ext IE-s-7.43.7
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
				Int32 _hs_DSCH_TBSizeTable = 0;
				Optionalhs_DSCH_TBSizeTable = (HS_DSCH_TBSizeTable)_hs_DSCH_TBSizeTable;
			}
		}
	}
}
