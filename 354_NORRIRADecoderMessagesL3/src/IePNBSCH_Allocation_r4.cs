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
	public partial class IePNBSCH_Allocation_r4
	{
		
	
		/// <summary>
		/// 
		/// </summary>
		public byte numberOfRepetitionsPerSFNPeriod
		{
			get;
			internal set;
		}
			
	
				
		/// <summary>
		/// 
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
	
						{
				var raw = DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,5);
				this.numberOfRepetitionsPerSFNPeriod = (byte)raw;
			}
						
		}
		
	
	}
}
