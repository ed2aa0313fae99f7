using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// 
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public partial class IeMultiRAT_Capability
	{
		
	
		/// <summary>
		/// enumerated value
		/// </summary>
		public byte supportOfGSM
		{
			get;
			internal set;
		}
			
		
		/// <summary>
		/// enumerated value
		/// </summary>
		public byte supportOfMulticarrier
		{
			get;
			internal set;
		}
			
	
				
		/// <summary>
		/// 
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var ieEnum = (int)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
			this.supportOfGSM= (byte)ieEnum;
			ieEnum = (int)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
			this.supportOfMulticarrier= (byte)ieEnum;
			
					}
		
	
	}
}
