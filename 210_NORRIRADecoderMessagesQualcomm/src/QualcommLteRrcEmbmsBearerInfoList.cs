using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;
//START CUSTOM IMPLEMENTATIONS
//END CUSTOM IMPLEMENTATIONS

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)58390)]
	[Serializable]
	[ParentMessage(45254, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLogrecordMessage))]
	[DisplayName("LTE RRC eMBMS Bearer Info List")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public partial class QualcommLteRrcEmbmsBearerInfoList : NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLogrecordMessage
	{
	    // Written: the constructor that CreateMessage calls; it stood nowhere.
	    protected QualcommLteRrcEmbmsBearerInfoList(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
	    {
	    }

		//START CUSTOM INTERFACE
		//END CUSTOM INTERFACE

		//Private Properties
		private System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRrcEmbmsBearerInfoList.BearerDataElement> m_bearerData;
		private System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRrcEmbmsBearerInfoList.ActiveBearerDataElement> m_activeBearerData;
		private byte _version;
		private byte _numModifiedServices;
		private byte _numActiveBearers;

		//Constructor
		#region Constructor
		protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRrcEmbmsBearerInfoList));
		}

		protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			//START CUSTOM CREATEMESSAGE
			//END CUSTOM CREATEMESSAGE
			return new NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRrcEmbmsBearerInfoList(identity, data);
		}
		#endregion Constructor

		//Accessors
		///<summary>
		///Version:  1
		///</summary>
		public byte Version
		{
			get
			{
				//START CUSTOM GET
				//END CUSTOM GET
				return _version;
			}
			internal set
			{
				//START CUSTOM PRESET
				//END CUSTOM PRESET
				_version = value;
				//START CUSTOM POSTSET
				//END CUSTOM POSTSET
			}
		}

		///<summary>
		///NumModifiedServices:  1
		///</summary>
		public byte NumModifiedServices
		{
			get
			{
				//START CUSTOM PRESET
				//END CUSTOM PRESET
				return _numModifiedServices;
			}
			internal set
			{
				//START CUSTOM PRESET
				//END CUSTOM PRESET
				_numModifiedServices = value;
				//START CUSTOM POSTSET
				//END CUSTOM POSTSET
			}
		}

		///<summary>
		///BearerData:  BearerDataElement
		///</summary>
		public System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRrcEmbmsBearerInfoList.BearerDataElement> BearerData
		{
			get
			{
				//START CUSTOM PRESET
				//END CUSTOM PRESET
				if(m_bearerData == null)
				{
					m_bearerData = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRrcEmbmsBearerInfoList.BearerDataElement>(new System.Collections.Generic.List<NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRrcEmbmsBearerInfoList.BearerDataElement>());
				}
				return m_bearerData;
			}
			internal set
			{
				//START CUSTOM PRESET
				//END CUSTOM PRESET
				m_bearerData = value;
				//START CUSTOM POSTSET
				//END CUSTOM POSTSET
			}
		}

		///<summary>
		///NumActiveBearers:  1
		///</summary>
		public byte NumActiveBearers
		{
			get
			{
				//START CUSTOM PRESET
				//END CUSTOM PRESET
				return _numActiveBearers;
			}
			internal set
			{
				//START CUSTOM PRESET
				//END CUSTOM PRESET
				_numActiveBearers = value;
				//START CUSTOM POSTSET
				//END CUSTOM POSTSET
			}
		}

		///<summary>
		///ActiveBearerData:  ActiveBearerDataElement
		///</summary>
		public System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRrcEmbmsBearerInfoList.ActiveBearerDataElement> ActiveBearerData
		{
			get
			{
				//START CUSTOM PRESET
				//END CUSTOM PRESET
				if(m_activeBearerData == null)
				{
					m_activeBearerData = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRrcEmbmsBearerInfoList.ActiveBearerDataElement>(new System.Collections.Generic.List<NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRrcEmbmsBearerInfoList.ActiveBearerDataElement>());
				}
				return m_activeBearerData;
			}
			internal set
			{
				//START CUSTOM PRESET
				//END CUSTOM PRESET
				m_activeBearerData = value;
				//START CUSTOM POSTSET
				//END CUSTOM POSTSET
			}
		}

		//Decoder function
		#region Decode
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			//Version
			Version = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if( Version < 1 || Version > 2 )
			{
				context.AddRangeFaultWarning("Version", Version, "2", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}

			//NumModifiedServices
			NumModifiedServices = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if(NumModifiedServices > 32)
			{
				context.AddRangeFaultWarning("NumModifiedServices", NumModifiedServices, "32", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}

			//BearerData
			cursor.PushBitLimit(72 * (Version * 8));
			try
			{
				System.Collections.Generic.List<NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRrcEmbmsBearerInfoList.BearerDataElement> BearerData_ = new System.Collections.Generic.List<NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRrcEmbmsBearerInfoList.BearerDataElement>((NumModifiedServices <= 32) ? NumModifiedServices : 32);
				for (int BearerData_index = 0; BearerData_index < 32 && BearerData_index < NumModifiedServices; BearerData_index++)
				{
					NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRrcEmbmsBearerInfoList.BearerDataElement BearerData_element = new NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRrcEmbmsBearerInfoList.BearerDataElement();
					BearerData_element.Decode(frame, cursor, context);
					BearerData_.Add(BearerData_element);
				}
				BearerData = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRrcEmbmsBearerInfoList.BearerDataElement>(BearerData_);
			}
			finally
			{
				cursor.PopBitLimit();
			}

			//NumActiveBearers
			NumActiveBearers = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if(NumActiveBearers > 32)
			{
				context.AddRangeFaultWarning("NumActiveBearers", NumActiveBearers, "32", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}

			//ActiveBearerData
			System.Collections.Generic.List<NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRrcEmbmsBearerInfoList.ActiveBearerDataElement> ActiveBearerData_ = new System.Collections.Generic.List<NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRrcEmbmsBearerInfoList.ActiveBearerDataElement>((NumActiveBearers > 32) ? 32 : NumActiveBearers);
			for (int ActiveBearerData_index = 0; ActiveBearerData_index < 32 && ActiveBearerData_index < NumActiveBearers; ActiveBearerData_index++)
			{
				NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRrcEmbmsBearerInfoList.ActiveBearerDataElement ActiveBearerData_element = new NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRrcEmbmsBearerInfoList.ActiveBearerDataElement();
				ActiveBearerData_element.Decode(frame, cursor, context);
				ActiveBearerData_.Add(ActiveBearerData_element);
			}
			ActiveBearerData = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRrcEmbmsBearerInfoList.ActiveBearerDataElement>(ActiveBearerData_);
		}
		#endregion Decode
		//START CUSTOM IMPLEMENTATIONS
		//END CUSTOM IMPLEMENTATIONS

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class BearerDataElement
		{
			//START CUSTOM INTERFACE
			//END CUSTOM INTERFACE

			private NORRIRA.Decoder.Messages.L3.IePlmnIdentity m_plmnId;
			private uint m_serviceId;
			private byte m_sessionIdPresent;
			private System.Nullable<byte> m_optionalSessionId;
			private NORRIRA.Decoder.Messages.Qualcomm.EmbmsBearerInfoListBearerAction m_bearerAction;

			///<summary>
			///PlmnId:  IePlmnIdentity
			///</summary>
			public NORRIRA.Decoder.Messages.L3.IePlmnIdentity PlmnId
			{
				get
				{
					//START CUSTOM PRESET
					//END CUSTOM PRESET
					return m_plmnId;
				}
				internal set
				{
					//START CUSTOM PRESET
					//END CUSTOM PRESET
					m_plmnId = value;
					//START CUSTOM POSTSET
					//END CUSTOM POSTSET
				}
			}

			///<summary>
			///ServiceId:  24 Bit Unsigned Int
			///</summary>
			public uint ServiceId
			{
				get
				{
					//START CUSTOM PRESET
					//END CUSTOM PRESET
					return m_serviceId;
				}
				internal set
				{
					//START CUSTOM PRESET
					//END CUSTOM PRESET
					m_serviceId = value;
					//START CUSTOM POSTSET
					//END CUSTOM POSTSET
				}
			}

			///<summary>
			///SessionIdPresent:  8 Bit Unsigned Int
			///</summary>
			public byte SessionIdPresent
			{
				get
				{
					//START CUSTOM PRESET
					//END CUSTOM PRESET
					return m_sessionIdPresent;
				}
				internal set
				{
					//START CUSTOM PRESET
					//END CUSTOM PRESET
					m_sessionIdPresent = value;
					//START CUSTOM POSTSET
					//END CUSTOM POSTSET
				}
			}

			///<summary>
			///OptionalSessionId:  8 Bit Unsigned Int
			///</summary>
			public System.Nullable<byte> OptionalSessionId
			{
				get
				{
					//START CUSTOM PRESET
					//END CUSTOM PRESET
					return m_optionalSessionId;
				}
				internal set
				{
					//START CUSTOM PRESET
					//END CUSTOM PRESET
					m_optionalSessionId = value;
					//START CUSTOM POSTSET
					//END CUSTOM POSTSET
				}
			}

			///<summary>
			///BearerAction:  8 Bit Unsigned Int
			///</summary>
			public NORRIRA.Decoder.Messages.Qualcomm.EmbmsBearerInfoListBearerAction BearerAction
			{
				get
				{
					//START CUSTOM PRESET
					//END CUSTOM PRESET
					return m_bearerAction;
				}
				internal set
				{
					//START CUSTOM PRESET
					//END CUSTOM PRESET
					m_bearerAction = value;
					//START CUSTOM POSTSET
					//END CUSTOM POSTSET
				}
			}

			//Decoder function
			#region Decode
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				//PlmnId
				NORRIRA.Decoder.Messages.L3.IePlmnIdentity PlmnId_ = new NORRIRA.Decoder.Messages.L3.IePlmnIdentity();
				PlmnId_.Decode(frame, cursor, context);
				PlmnId = PlmnId_;

				//ServiceId
				ServiceId = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);

				//SessionIdPresent
				SessionIdPresent = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					if(SessionIdPresent == 1)
					{
						//OptionalSessionId
						OptionalSessionId = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					}
					else
					{
						cursor.Move(8);
					}

				//BearerAction
				int BearerAction_int = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
				BearerAction = (NORRIRA.Decoder.Messages.Qualcomm.EmbmsBearerInfoListBearerAction)BearerAction_int;
			}
			#endregion Decode
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class ActiveBearerDataElement
		{
			//START CUSTOM INTERFACE
			//END CUSTOM INTERFACE

			private NORRIRA.Decoder.Messages.L3.IePlmnIdentity m_plmnId;
			private uint m_serviceId;
			private byte m_sessionIdPresent;
			private System.Nullable<byte> m_optionalSessionId;
			private byte m_mbsfnAreaId;
			private byte m_mrbId;
			private byte m_pmchId;
			private byte m_lcId;

			///<summary>
			///PlmnId:  IePlmnIdentity
			///</summary>
			public NORRIRA.Decoder.Messages.L3.IePlmnIdentity PlmnId
			{
				get
				{
					//START CUSTOM PRESET
					//END CUSTOM PRESET
					return m_plmnId;
				}
				internal set
				{
					//START CUSTOM PRESET
					//END CUSTOM PRESET
					m_plmnId = value;
					//START CUSTOM POSTSET
					//END CUSTOM POSTSET
				}
			}

			///<summary>
			///ServiceId:  24 Bit Unsigned Int
			///</summary>
			public uint ServiceId
			{
				get
				{
					//START CUSTOM PRESET
					//END CUSTOM PRESET
					return m_serviceId;
				}
				internal set
				{
					//START CUSTOM PRESET
					//END CUSTOM PRESET
					m_serviceId = value;
					//START CUSTOM POSTSET
					//END CUSTOM POSTSET
				}
			}

			///<summary>
			///SessionIdPresent:  8 Bit Unsigned Int
			///</summary>
			public byte SessionIdPresent
			{
				get
				{
					//START CUSTOM PRESET
					//END CUSTOM PRESET
					return m_sessionIdPresent;
				}
				internal set
				{
					//START CUSTOM PRESET
					//END CUSTOM PRESET
					m_sessionIdPresent = value;
					//START CUSTOM POSTSET
					//END CUSTOM POSTSET
				}
			}

			///<summary>
			///OptionalSessionId:  8 Bit Unsigned Int
			///</summary>
			public System.Nullable<byte> OptionalSessionId
			{
				get
				{
					//START CUSTOM PRESET
					//END CUSTOM PRESET
					return m_optionalSessionId;
				}
				internal set
				{
					//START CUSTOM PRESET
					//END CUSTOM PRESET
					m_optionalSessionId = value;
					//START CUSTOM POSTSET
					//END CUSTOM POSTSET
				}
			}

			///<summary>
			///MbsfnAreaId:  8 Bit Unsigned Int
			///</summary>
			public byte MbsfnAreaId
			{
				get
				{
					//START CUSTOM PRESET
					//END CUSTOM PRESET
					return m_mbsfnAreaId;
				}
				internal set
				{
					//START CUSTOM PRESET
					//END CUSTOM PRESET
					m_mbsfnAreaId = value;
					//START CUSTOM POSTSET
					//END CUSTOM POSTSET
				}
			}

			///<summary>
			///MrbId:  8 Bit Unsigned Int
			///</summary>
			public byte MrbId
			{
				get
				{
					//START CUSTOM PRESET
					//END CUSTOM PRESET
					return m_mrbId;
				}
				internal set
				{
					//START CUSTOM PRESET
					//END CUSTOM PRESET
					m_mrbId = value;
					//START CUSTOM POSTSET
					//END CUSTOM POSTSET
				}
			}

			///<summary>
			///PmchId:  8 Bit Unsigned Int
			///</summary>
			public byte PmchId
			{
				get
				{
					//START CUSTOM PRESET
					//END CUSTOM PRESET
					return m_pmchId;
				}
				internal set
				{
					//START CUSTOM PRESET
					//END CUSTOM PRESET
					m_pmchId = value;
					//START CUSTOM POSTSET
					//END CUSTOM POSTSET
				}
			}

			///<summary>
			///LcId:  8 Bit Unsigned Int
			///</summary>
			public byte LcId
			{
				get
				{
					//START CUSTOM PRESET
					//END CUSTOM PRESET
					return m_lcId;
				}
				internal set
				{
					//START CUSTOM PRESET
					//END CUSTOM PRESET
					m_lcId = value;
					//START CUSTOM POSTSET
					//END CUSTOM POSTSET
				}
			}

			//Decoder function
			#region Decode
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				//PlmnId
				NORRIRA.Decoder.Messages.L3.IePlmnIdentity PlmnId_ = new NORRIRA.Decoder.Messages.L3.IePlmnIdentity();
				PlmnId_.Decode(frame, cursor, context);
				PlmnId = PlmnId_;

				//ServiceId
				ServiceId = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);

				//SessionIdPresent
				SessionIdPresent = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					if(SessionIdPresent == 1)
					{
						//OptionalSessionId
						OptionalSessionId = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					}
					else
					{
						cursor.Move(8);
					}

				//MbsfnAreaId
				MbsfnAreaId = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

				//MrbId
				MrbId = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

				//PmchId
				PmchId = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

				//LcId
				LcId = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
			#endregion Decode
			//START CUSTOM IMPLEMENTATIONS
			//END CUSTOM IMPLEMENTATIONS
		}
	}
}
