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
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public partial class Taglayer1Combining 
		{
			public Byte _choice_2 { get; internal set; }
			public Tagfdd Optionalfdd { get; internal set; }
			public Tagtdd Optionaltdd { get; internal set; }
			 
		 
	#region Methods
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			
			_choice_2 = (Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch (_choice_2)
			{
				case 0:
					Tagfdd lOptionalfdd = new Tagfdd();
					lOptionalfdd.Decode(frame, cursor, context);
					Optionalfdd = lOptionalfdd;
					break;

				case 1:
					Tagtdd lOptionaltdd = new Tagtdd();
					lOptionaltdd.Decode(frame, cursor, context);
					Optionaltdd = lOptionaltdd;
					break;

			}

				
		}
	#endregion
		}
	}
}
