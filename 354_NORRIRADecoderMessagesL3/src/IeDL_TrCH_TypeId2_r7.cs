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
	public partial class IeDL_TrCH_TypeId2_r7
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
		public IeDL_TrCH_TypeId2_r7.Taghsdsch Optionalhsdsch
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
					var ieHSDSCH = new IeDL_TrCH_TypeId2_r7.Taghsdsch();
			ieHSDSCH.Decode(frame, cursor, context);
			this.Optionalhsdsch = ieHSDSCH;
		break;
					}
		
		}
		
		
		/// <summary>
		/// 
		/// </summary>
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public partial class Taghsdsch
		{
			
		
					
			/// <summary>
			/// 
			/// </summary>
			public byte _choice_4
			{
				get;
				internal set;
			}
			
			
			/// <summary>
			/// OPTIONAL: only valid if _choice_4 == 0
			/// </summary>
			public IeMAC_d_FlowIdentity Optionalmac_hs
			{
				get; 
				internal set;
			}
			/// <summary>
			/// OPTIONAL: only valid if _choice_4 == 1
			/// </summary>
			public IeMAC_renbebex_QueueId Optionalmac_renbebex
			{
				get; 
				internal set;
			}
								
			/// <summary>
			/// 
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
		
						this._choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
							switch ((int)this._choice_4)
				{
					case 0:
						var ieMAC_d_FlowIdentity = new IeMAC_d_FlowIdentity();
				ieMAC_d_FlowIdentity.Decode(frame, cursor, context);
				this.Optionalmac_hs = ieMAC_d_FlowIdentity;
			break;
									case 1:
						var ieMAC_renbebex_QueueId = new IeMAC_renbebex_QueueId();
				ieMAC_renbebex_QueueId.Decode(frame, cursor, context);
				this.Optionalmac_renbebex = ieMAC_renbebex_QueueId;
			break;
						}
			
			}
			
		
		}
	
	}
}
