// -----------------------------------------------------------------------
// This is an auto generated file
// </auto-generated> 
// -----------------------------------------------------------------------
using System;
using System.Runtime.InteropServices;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.CodeDom.Compiler; 
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.Quavilor
{
	/// <summary >
	/// LTE L2 ROHC Config Info Message class.
	/// </summary >
	[Message(MessageIdentity.QuavilorLl2RohcConfigInfoMessage)]
	[DisplayName(@"LTE L2 ROHC Config Info Message")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(new byte[]{(byte)0x02, (byte)0x44}, typeof(QuavilorMessage))]
	[Serializable]
	public class QuavilorLl2RohcConfigInfoMessage : QuavilorMessage
	{
		/// <summary >
		/// RohcConfigInfoElement class.
		/// </summary >
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class RohcConfigInfoElement
		{
			#region Fields 
			uint m_rbId;
			EnableInfo m_rohcEnabled;
			ushort m_rohcVersionInfo;
			ushort m_rohcProfilesEnabled;
			ushort m_maxCidsInUl;
			ushort m_maxCidsInDl;
			#endregion
			#region Public Properties

			/// <summary>
			/// RB ID.
			///<para/>CEMTool name: RbId
			///<para/>RawType: uint4
			///<para/>LengthType: Specified
			///<para/>Length: 4
            ///<para/>Singleline: False
			/// </summary >
			public uint RbId
			{
				get
                {
					return this.m_rbId;
				}
				internal set
                {
					this.m_rbId = value;
				}
			}

			/// <summary>
			/// Is ROHC Enabled for this RB.
			///<para/>CEMTool name: RohcEnabled
			///<para/>RawType: EnableInfo(u8)
			///<para/>LengthType: Specified
			///<para/>Length: 1
			///<para/>Optional: False
            ///<para/>Singleline: False
			/// </summary >
			public EnableInfo RohcEnabled
			{
				get
                {
					return this.m_rohcEnabled;
				}
				internal set
                {
					this.m_rohcEnabled = value;
				}
			}

			/// <summary>
			/// ROHC version info.
			///<para/>CEMTool name: RohcVersionInfo
			///<para/>RawType: u16
			///<para/>LengthType: Specified
			///<para/>Length: 2
            ///<para/>Singleline: False
			/// </summary >
			public ushort RohcVersionInfo
			{
				get
                {
					return this.m_rohcVersionInfo;
				}
				internal set
                {
					this.m_rohcVersionInfo = value;
				}
			}

			/// <summary>
			/// ROHC Profiles Enabled.
			///<para/>CEMTool name: RohcProfilesEnabled
			///<para/>RawType: u16
			///<para/>LengthType: Specified
			///<para/>Length: 2
            ///<para/>Singleline: False
			/// </summary >
			public ushort RohcProfilesEnabled
			{
				get
                {
					return this.m_rohcProfilesEnabled;
				}
				internal set
                {
					this.m_rohcProfilesEnabled = value;
				}
			}

			/// <summary>
			/// Max CIDs in uplink.
			///<para/>CEMTool name: MaxCidsInUl
			///<para/>RawType: u16
			///<para/>LengthType: Specified
			///<para/>Length: 2
            ///<para/>Singleline: False
			/// </summary >
			public ushort MaxCidsInUl
			{
				get
                {
					return this.m_maxCidsInUl;
				}
				internal set
                {
					this.m_maxCidsInUl = value;
				}
			}

			/// <summary>
			/// Max CIDs in downlink.
			///<para/>CEMTool name: MaxCidsInDl
			///<para/>RawType: u16
			///<para/>LengthType: Specified
			///<para/>Length: 2
            ///<para/>Singleline: False
			/// </summary >
			public ushort MaxCidsInDl
			{
				get
                {
					return this.m_maxCidsInDl;
				}
				internal set
                {
					this.m_maxCidsInDl = value;
				}
			}
			#endregion
            #region Decode Members

            /// <summary>
            /// Decodes RohcConfigInfoElement Block message.
            /// </summary>
            /// <param name = 'frame'>DataFrame instance</param>
            /// <param name = 'cursor'>Cursor instance</param>
            /// <param name = 'context'>Decode context</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
                this.RbId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                
                
                
                int x = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                
                this.RohcEnabled = (EnableInfo) x;
                
                
                
                
                
                this.RohcVersionInfo = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                
                
                
                
                
                // <RohcProfilesEnabled> 
                this.RohcProfilesEnabled = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                
                
                
                
                
                this.MaxCidsInUl = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);


                // <MaxCidsInDl> 
                this.MaxCidsInDl = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			}

			#endregion
		}
		#region Protected Members

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorLl2RohcConfigInfoMessage));
		}



		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QuavilorLl2RohcConfigInfoMessage(identity, data);
		}

		protected QuavilorLl2RohcConfigInfoMessage(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		#endregion
		#region Fields 
		IeTimestamp m_timestamp;
		uint m_rohcConfigInfoNum;
		ReadOnlyCollection<RohcConfigInfoElement> m_rohcConfigInfo;
		#endregion
		#region Public Properties

		/// <summary>
		/// Timestamp IE.
		///<para/>CEMTool name: Timestamp
		///<para/>RawType: IeTimestamp
		///<para/>LengthType: Specified
		///<para/>Length: 12
        ///<para/>Singleline: False
		/// </summary >
		public IeTimestamp Timestamp
		{
			get
            {
				return this.m_timestamp;
			}
			internal set
            {
				this.m_timestamp = value;
			}
		}

		/// <summary>
		/// Number of RohcConfigInfo.
		///<para/>CEMTool name: RohcConfigInfoNum
		///<para/>RawType: u32
		///<para/>LengthType: Specified
		///<para/>Length: 4
        ///<para/>Singleline: False
		/// </summary >
		public uint RohcConfigInfoNum
		{
			get
            {
				return this.m_rohcConfigInfoNum;
			}
			internal set
            {
				this.m_rohcConfigInfoNum = value;
			}
		}

		/// <summary>
		/// List of RohcConfigInfo.
		///<para/>CEMTool name: RohcConfigInfo
		///<para/>RawType: RohcConfigInfoElement
		///<para/>LengthType: Specified
		///<para/>Length: Dynamic
        ///<para/>Singleline: False
		/// </summary >
		public ReadOnlyCollection<RohcConfigInfoElement> RohcConfigInfo
		{
			get
            {
				if(null == m_rohcConfigInfo) m_rohcConfigInfo = new ReadOnlyCollection<RohcConfigInfoElement>(new List<RohcConfigInfoElement>());
				return this.m_rohcConfigInfo;
			}
			internal set
            {
				this.m_rohcConfigInfo = value;
			}
		}
		#endregion
        #region Decode Members

        /// <summary>
        /// Decodes Quavilor LL2 ROHC Config Info Message message.
        /// </summary>
        /// <param name = 'frame'>DataFrame instance</param>
        /// <param name = 'cursor'>Cursor instance</param>
        /// <param name = 'context'>Decode context</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
            
                // <Timestamp> 
                IeTimestamp timestamp = new IeTimestamp();
			    timestamp.Decode(frame, cursor, context);
                this.Timestamp = timestamp;
                
            this.RohcConfigInfoNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            
            if (this.RohcConfigInfoNum > 5) //processing only upto 5
            {
                context.AddRangeFaultWarning("Value exceeds the supported range", this.RohcConfigInfoNum, "RohcConfigInfoNum", cursor.BitPosition - 32, cursor.BitPosition - 1);
            }
            
            int rohcConfigInfoEleCount = 5;
			
            if (RohcConfigInfoNum < rohcConfigInfoEleCount)
                rohcConfigInfoEleCount = (int)RohcConfigInfoNum;
            
            List<RohcConfigInfoElement> rohcConfigInfoList = new List<RohcConfigInfoElement>(rohcConfigInfoEleCount);
			
			
			for (int i = 0; i < RohcConfigInfoNum && i < 5; i++)
            {
                RohcConfigInfoElement rohcConfigInfoElement = new RohcConfigInfoElement();
                rohcConfigInfoElement.Decode(frame, cursor, context);
				rohcConfigInfoList.Add(rohcConfigInfoElement);
            }
            this.RohcConfigInfo = new ReadOnlyCollection<RohcConfigInfoElement>(rohcConfigInfoList);
		}

		#endregion
	}
}
