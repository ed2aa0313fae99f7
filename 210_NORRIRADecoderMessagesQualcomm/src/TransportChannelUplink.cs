namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime.CompilerServices;
	using System.Xml.Serialization;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.IdentityRepository;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	
		/// <summary>
	/// Repräsenterar meddelandet "Transport Channel Uplink"
	///Parent: Qualcomm-WcdmaLogrecord  
	///Forältrameddelande: 16649
	/// </summary>
	[DisplayName("Transport Channel Uplink")] 
	[Serializable]
	[MessageAttribute(MessageIdentity.QualcommWcdma_TransportChannelUplink)]
	[ParentMessageAttribute(16649, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommWcdmaLogrecordMessage))]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"//2.0 (C#.NET)
	)]public class QualcommTransportChannelUplink : QualcommWcdmaLogrecordMessage
	{
		
			/// <summary>
		/// Identifierar meddelande.
		/// </summary>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommTransportChannelUplink));
		}

		/// <summary>
		/// Factorymetod för meddelande
		/// </summary>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommTransportChannelUplink(identity, data);
		}
		
		/// <summary>
		/// Topdownkonstruktor
		/// </summary>
		protected QualcommTransportChannelUplink(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
			return;
		}
		

		/// <summary>
							/// Gets NumTrChan
				/// 
				///Number of transport channel
					/// </summary>
		public byte NumTrChan { get {return m_numTrChan;} internal set{m_numTrChan = value;}}			private byte m_numTrChan;		
		/// <summary>
							/// Gets TransportChannelArray
				/// 
				///Transport channel identity.
	///
	///Transport Channel provides defined parameters to the DPDCH 
    ///layer. One Transport channel is associated with a 
    ///transport format set. A transport format set corresponds 
    ///to different data rates of a DPDCH. A transport format 
    ///set specifies TTI length, CRC length, channel coding 
    ///scheme, etc. The maximum 8 Transport channels in each 
    ///connection have different transport format sets, and 
    ///applying each one of them a new connection could be 
    ///created. 
					/// </summary>
		public ReadOnlyCollection<IeTransportChannel_Ul> TransportChannelArray { get {if ( m_transportChannelArray == null) m_transportChannelArray = new ReadOnlyCollection<IeTransportChannel_Ul>(new List<IeTransportChannel_Ul>(0)) ; return m_transportChannelArray;} internal set{m_transportChannelArray = value;}}			private ReadOnlyCollection<IeTransportChannel_Ul> m_transportChannelArray;		
		/// <summary>
							/// Gets OptionalCORRECT
				/// 
				///The CORRECT message is sent if one or more  
    ///transport channel shall be modified. The list of 
    ///transport channels always correspond to the NUM_TR_CHAN 
    ///parameter. 
					/// </summary>
		public TagCORRECT OptionalCORRECT { get {return m_optionalCORRECT;} internal set{m_optionalCORRECT = value;}}			private TagCORRECT m_optionalCORRECT;		
		/// <summary>
							/// Gets NumTf
				/// 
				///Number of transport forms
					/// </summary>
		public byte NumTf { get {return m_numTf;} internal set{m_numTf = value;}}			private byte m_numTf;		
		/// <summary>
							/// Gets TransportFormatArray
				/// 
				///
					/// </summary>
		public ReadOnlyCollection<TransportFormatArrayElement> TransportFormatArray { get {if ( m_transportFormatArray == null) m_transportFormatArray = new ReadOnlyCollection<TransportFormatArrayElement>(new List<TransportFormatArrayElement>(0)) ; return m_transportFormatArray;} internal set{m_transportFormatArray = value;}}			private ReadOnlyCollection<TransportFormatArrayElement> m_transportFormatArray;		

		/// <summary>
		/// Decodes fields
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			//NumTrChan
			NumTrChan = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if(NumTrChan > 8) 
				context.AddRangeFaultWarning("1 <= x <= 8", NumTrChan, "NumTrChan", (cursor.BitPosition - 8), (cursor.BitPosition - 1)); 
			
			List<IeTransportChannel_Ul> tmpTransportChannelArrayList = new System.Collections.Generic.List<IeTransportChannel_Ul>((NumTrChan <= 8?NumTrChan:8));
			TransportChannelArray = new ReadOnlyCollection<IeTransportChannel_Ul>(tmpTransportChannelArrayList);
			for(int i = 0; ((i < 8) && (i < NumTrChan) && (cursor.BitsLeft > 55)); i++)
			{
				IeTransportChannel_Ul tmpTransportChannelArray = new IeTransportChannel_Ul();
				tmpTransportChannelArray.Decode(frame, cursor, context);
				tmpTransportChannelArrayList.Add(tmpTransportChannelArray);
			}

			if(NumTrChan < 5)
			{
				//tag_CORRECT
				TagCORRECT locOptionalCORRECT =new TagCORRECT();
				locOptionalCORRECT.Decode(frame, cursor, context, NumTrChan);
				OptionalCORRECT = locOptionalCORRECT;
			}
			
			//NumTf
			NumTf = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if(NumTf > 32) 
				context.AddRangeFaultWarning("1 <= x <= 32", NumTf, "NumTf", (cursor.BitPosition - 8), (cursor.BitPosition - 1)); 
			
			List<TransportFormatArrayElement> tmpTransportFormatArrayList = new System.Collections.Generic.List<TransportFormatArrayElement>(64);
			TransportFormatArray = new ReadOnlyCollection<TransportFormatArrayElement>(tmpTransportFormatArrayList);
			for(int i = 0; ((i < 64) && (cursor.BitsLeft > 31)); i++)
			{
				TransportFormatArrayElement tmpTransportFormatArray = new TransportFormatArrayElement();
				tmpTransportFormatArray.Decode(frame, cursor, context);
				tmpTransportFormatArrayList.Add(tmpTransportFormatArray);
			}
		}

	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"//2.0 (C#.NET)
	)]	[Serializable]		public class TagCORRECT
		{
			/// <summary>
							/// Gets OptionalZEROTRSPCH
				/// 
				///
				/// Condition: NUM_TR_CHAN=0
					/// </summary>
			public TagZEROTRSPCH OptionalZEROTRSPCH { get {return m_optionalZEROTRSPCH;} internal set{m_optionalZEROTRSPCH = value;}} 							private TagZEROTRSPCH m_optionalZEROTRSPCH;		
			/// <summary>
							/// Gets OptionalONETRSPCH
				/// 
				///The new transport channel id (range:1 to 8)
				/// 
				/// Condition: NUM_TR_CHAN=1
					/// </summary>
			public TagONETRSPCH OptionalONETRSPCH { get {return m_optionalONETRSPCH;} internal set{m_optionalONETRSPCH = value;}} 							private TagONETRSPCH m_optionalONETRSPCH;		
			/// <summary>
							/// Gets OptionalTWOTRSPCH
				/// 
				///The new transport channel id (range:1 to 8)
				/// 
				/// Condition: NUM_TR_CHAN=2
					/// </summary>
			public TagTWOTRSPCH OptionalTWOTRSPCH { get {return m_optionalTWOTRSPCH;} internal set{m_optionalTWOTRSPCH = value;}} 							private TagTWOTRSPCH m_optionalTWOTRSPCH;		
			/// <summary>
							/// Gets OptionalTHRTRSPCH
				/// 
				///The new transport channel id (range:1 to 8)
				/// 
				/// Condition: NUM_TR_CHAN=3
					/// </summary>
			public TagTHRTRSPCH OptionalTHRTRSPCH { get {return m_optionalTHRTRSPCH;} internal set{m_optionalTHRTRSPCH = value;}} 							private TagTHRTRSPCH m_optionalTHRTRSPCH;		
			/// <summary>
							/// Gets OptionalFOURTRSPCH
				/// 
				///The new transport channel id (range: 1 to 8)
				/// 
				/// Condition: NUM_TR_CHAN=4
					/// </summary>
			public TagFOURTRSPCH OptionalFOURTRSPCH { get {return m_optionalFOURTRSPCH;} internal set{m_optionalFOURTRSPCH = value;}} 							private TagFOURTRSPCH m_optionalFOURTRSPCH;		
			/// <summary>
							/// Gets OptionalERROR
				/// 
				///
					/// </summary>
			public TagERROR OptionalERROR { get {return m_optionalERROR;} internal set{m_optionalERROR = value;}} 							private TagERROR m_optionalERROR;		
			
				/// <summary>
				/// Decodes fields
				/// </summary>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NumTrChan)
				{
				switch(NumTrChan)
				{
				case 0:
					//tag_ZERO_TRSPCH
					TagZEROTRSPCH locOptionalZEROTRSPCH =new TagZEROTRSPCH();
					locOptionalZEROTRSPCH.Decode(frame, cursor, context);
					OptionalZEROTRSPCH = locOptionalZEROTRSPCH;
					break;
				case 1:
					//tag_ONE_TRSPCH
					TagONETRSPCH locOptionalONETRSPCH =new TagONETRSPCH();
					locOptionalONETRSPCH.Decode(frame, cursor, context);
					OptionalONETRSPCH = locOptionalONETRSPCH;
					break;
				case 2:
					//tag_TWO_TRSPCH
					TagTWOTRSPCH locOptionalTWOTRSPCH =new TagTWOTRSPCH();
					locOptionalTWOTRSPCH.Decode(frame, cursor, context);
					OptionalTWOTRSPCH = locOptionalTWOTRSPCH;
					break;
				case 3:
					//tag_THR_TRSPCH
					TagTHRTRSPCH locOptionalTHRTRSPCH =new TagTHRTRSPCH();
					locOptionalTHRTRSPCH.Decode(frame, cursor, context);
					OptionalTHRTRSPCH = locOptionalTHRTRSPCH;
					break;
				case 4:
					//tag_FOUR_TRSPCH
					TagFOURTRSPCH locOptionalFOURTRSPCH =new TagFOURTRSPCH();
					locOptionalFOURTRSPCH.Decode(frame, cursor, context);
					OptionalFOURTRSPCH = locOptionalFOURTRSPCH;
					break;
				default:
					//tag_ERROR
					TagERROR locOptionalERROR =new TagERROR();
					locOptionalERROR.Decode(frame, cursor, context);
					OptionalERROR = locOptionalERROR;
					break;
				}
				}
							/// <summary>
							/// Factorymetod som skapar en tom TagCORRECT.
							/// </summary>
			public TagCORRECT()
			{
			}
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"//2.0 (C#.NET)
	)]	[Serializable]		public class TagZEROTRSPCH
		{
			
				/// <summary>
				/// Decodes fields
				/// </summary>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					
					cursor.Move(448);
				}
							/// <summary>
							/// Factorymetod som skapar en tom TagZEROTRSPCH.
							/// </summary>
			public TagZEROTRSPCH()
			{
			}
	}
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"//2.0 (C#.NET)
	)]	[Serializable]		public class TagONETRSPCH
		{
			
				/// <summary>
				/// Decodes fields
				/// </summary>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					
					cursor.Move(392);
				}
							/// <summary>
							/// Factorymetod som skapar en tom TagONETRSPCH.
							/// </summary>
			public TagONETRSPCH()
			{
			}
	}
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"//2.0 (C#.NET)
	)]	[Serializable]		public class TagTWOTRSPCH
		{
			
				/// <summary>
				/// Decodes fields
				/// </summary>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					
					cursor.Move(336);
				}
							/// <summary>
							/// Factorymetod som skapar en tom TagTWOTRSPCH.
							/// </summary>
			public TagTWOTRSPCH()
			{
			}
	}
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"//2.0 (C#.NET)
	)]	[Serializable]		public class TagTHRTRSPCH
		{
			
				/// <summary>
				/// Decodes fields
				/// </summary>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					
					cursor.Move(280);
				}
	}
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"//2.0 (C#.NET)
	)]	[Serializable]		public class TagFOURTRSPCH
		{
			
				/// <summary>
				/// Decodes fields
				/// </summary>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					
					cursor.Move(224);
				}
							/// <summary>
							/// Factorymetod som skapar en tom TagFOURTRSPCH.
							/// </summary>
			public TagFOURTRSPCH()
			{
			}
	}
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"//2.0 (C#.NET)
	)]	[Serializable]		public class TagERROR
		{
			
				/// <summary>
				/// Decodes fields
				/// </summary>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
				}
	}
	}
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"//2.0 (C#.NET)
	)]	[Serializable]		public class TransportFormatArrayElement
		{
			/// <summary>
							/// Gets TfcId
				/// 
				///Transport Format Combination Identity
					/// </summary>
			public byte TfcId { get {return m_tfcId;} internal set{m_tfcId = value;}} 							private byte m_tfcId;		
			/// <summary>
							/// Gets Bc
				/// 
				///
					/// </summary>
			public byte Bc { get {return m_bc;} internal set{m_bc = value;}} 							private byte m_bc;		
			/// <summary>
							/// Gets Bd
				/// 
				///
					/// </summary>
			public byte Bd { get {return m_bd;} internal set{m_bd = value;}} 							private byte m_bd;		
			/// <summary>
							/// Gets GfCalc
				/// 
				///Gain factor, which is computed - only in the log.
					/// </summary>
			public byte GfCalc { get {return m_gfCalc;} internal set{m_gfCalc = value;}} 							private byte m_gfCalc;		
			
				/// <summary>
				/// Decodes fields
				/// </summary>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					//TfcId
					TfcId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					if(TfcId > 63) 
						context.AddRangeFaultWarning("1 <= x <= 63", TfcId, "tfcId", (cursor.BitPosition - 8), (cursor.BitPosition - 1)); 
					
					//Bc
					Bc = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					if(Bc > 60) 
						context.AddRangeFaultWarning("0 <= x <= 60", Bc, "bc", (cursor.BitPosition - 8), (cursor.BitPosition - 1)); 
					
					//Bd
					Bd = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					if(Bd > 15) 
						context.AddRangeFaultWarning("0 <= x <= 15", Bd, "bd", (cursor.BitPosition - 8), (cursor.BitPosition - 1)); 
					
					//GfCalc
					GfCalc = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					if(GfCalc > 15) 
						context.AddRangeFaultWarning("0 <= x <= 15", GfCalc, "gf_calc", (cursor.BitPosition - 8), (cursor.BitPosition - 1)); 
				}
							/// <summary>
							/// Factorymetod som skapar en tom TransportFormatArrayElement.
							/// </summary>
			public TransportFormatArrayElement()
			{
			}
	}
	}
}
