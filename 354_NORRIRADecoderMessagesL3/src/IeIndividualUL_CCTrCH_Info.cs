using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeIndividualUL_CCTrCH_Info
	{
		#region Payload

		public IeTFCS_Identity ul_TFCS_Identity { get; internal set; }
		public IeTFCS ul_TFCS { get; internal set; }
		public IeTFC_Subset tfc_Subset { get; internal set; }

		#endregion

		#region Public Members

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var ul_TFCS_Identity = new IeTFCS_Identity();
			ul_TFCS_Identity.Decode(frame, cursor, context);
			this.ul_TFCS_Identity = ul_TFCS_Identity;

			var ul_TFCS = new IeTFCS();
			ul_TFCS.Decode(frame, cursor, context);
			this.ul_TFCS = ul_TFCS;

			var tfc_Subset = new IeTFC_Subset();
			tfc_Subset.Decode(frame, cursor, context);
			this.tfc_Subset = tfc_Subset;

		}
		#endregion
		
	}
}
