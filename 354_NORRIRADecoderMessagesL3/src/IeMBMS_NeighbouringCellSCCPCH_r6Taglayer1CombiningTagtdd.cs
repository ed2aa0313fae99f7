using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	public partial  class IeMBMS_NeighbouringCellSCCPCH_r6 
	{
		public partial class Taglayer1Combining 
		{
			[Serializable()]
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public partial class Tagtdd
			{
				 
			 
		#region Methods
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				
			}
		#endregion
			}
		}
	}
}
