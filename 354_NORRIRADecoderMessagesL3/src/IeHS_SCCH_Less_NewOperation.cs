using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

using NORRIRA.Core;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Business;
namespace NORRIRA.Decoder.Messages.L3
{
	#region HS_SCCH_Less_NewOperation

	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeHS_SCCH_Less_NewOperation
	{

		public byte hs_pdsch_CodeIndex
		{
			get;
			internal set;
		}

		public IeHS_SCCH_LessTFSList hs_scch_LessTFS
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.hs_pdsch_CodeIndex = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
			this.hs_scch_LessTFS = new IeHS_SCCH_LessTFSList();
			this.hs_scch_LessTFS.Decode(frame, cursor, context);
		}
	}
	#endregion
}
