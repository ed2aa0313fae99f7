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
	public partial class IeDL_TrCH_TypeId2_r5
	{
		
	
				
		/// <summary>
		/// 
		/// </summary>
		public byte _choice_2
		{
			get;
			internal set;
		}
		
		
		/// <summary>
		/// OPTIONAL: only valid if _choice_2 == 0
		/// </summary>
		public IeTransportChannelIdentity Optionaldch
		{
			get; 
			internal set;
		}
		/// <summary>
		/// OPTIONAL: only valid if _choice_2 == 1
		/// </summary>
		public IeTransportChannelIdentity Optionaldsch
		{
			get; 
			internal set;
		}
		/// <summary>
		/// OPTIONAL: only valid if _choice_2 == 2
		/// </summary>
		public IeMAC_d_FlowIdentity Optionalhsdsch
		{
			get; 
			internal set;
		}
						
		/// <summary>
		/// 
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
	
					this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,2);
						switch ((int)this._choice_2)
			{
				case 0:
					var ieTransportChannelIdentity = new IeTransportChannelIdentity();
			ieTransportChannelIdentity.Decode(frame, cursor, context);
			this.Optionaldch = ieTransportChannelIdentity;
		break;
								case 1:
					var ieTransportChannelIdentityDsch = new IeTransportChannelIdentity();
			ieTransportChannelIdentityDsch.Decode(frame, cursor, context);
			this.Optionaldsch = ieTransportChannelIdentityDsch;
		break;
								case 2:
					var ieMAC_d_FlowIdentity = new IeMAC_d_FlowIdentity();
			ieMAC_d_FlowIdentity.Decode(frame, cursor, context);
			this.Optionalhsdsch = ieMAC_d_FlowIdentity;
		break;
					}
		
		}
		
	
	}
}
