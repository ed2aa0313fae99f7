using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.Internal
{
	[Serializable]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public class IeTupProtocolReport_PreventCellList
	{
		#region Attributes
		private byte tmpEnableList;
		private IeTupProtocolReport_ChannelNumberList OptionalListEnabletmpvalue;
		#endregion
		
		#region Properties
		public byte EnableList
		{
			get
			{
				return this.tmpEnableList;
			}
			internal set
			{
				this.tmpEnableList = value;
			}
		}
		public IeTupProtocolReport_ChannelNumberList OptionalListEnable
		{
			get
			{
				return this.OptionalListEnabletmpvalue;
			}
			internal set
			{
				this.OptionalListEnabletmpvalue = value;
			}
		}
		#endregion
		
		#region Methods
		public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			this.EnableList = frame.Data.ToByteBigEndian(cursor);
			switch (this.EnableList)
			{
				case 1:
					IeTupProtocolReport_ChannelNumberList tmpOptionalListEnable = new IeTupProtocolReport_ChannelNumberList();
					tmpOptionalListEnable.Decode(frame, cursor, context);
					this.OptionalListEnable = tmpOptionalListEnable;
					break;
			}
		}
		#endregion
	}
}
