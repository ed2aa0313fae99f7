using System;
using System.Linq;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Drt
{
	/// <summary>
	/// This class represents the IE (information element) UCD-UL-Burst-Profile-MT-FEC.
	/// It has the following fields as defined by ucd_ul_burst_profile_mt_fec in the Radyne Sentinel-ICD.
	/// CodingTypeInfo (IeCodingType)
	///	Uiuc (ushort)
	///	FecInd (ushort)
	///	OptionalFecEnabled (IeUcdUlBurstProfileMtFec.TagFecEnabled)
	///	RangingDataRatioInd (ushort)
	///	OptionalRangingDataRatioEnabled (IeUcdUlBurstProfileMtFec.TagRangingDataRatioEnabled)
	/// </summary>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeUcdUlBurstProfileMtFec
	{
		private IeCodingType bcr;
		
		private ushort bcs;
		
		private ushort bct;
		
		private IeUcdUlBurstProfileMtFec.TagFecEnabled bcu;
		
		private ushort bcv;
		
		private IeUcdUlBurstProfileMtFec.TagRangingDataRatioEnabled bcw;
		
		/// <summary>
		/// Gets the CodingTypeInfo.
		/// </summary>
		/// <value>
		/// Coding type information.
		/// </value>
		public IeCodingType CodingTypeInfo
		{
			get
			{
				return bcr;
			}
			internal set
			{
				bcr = value;
			}
		}
		
		/// <summary>
		/// Gets the Uiuc.
		/// </summary>
		/// <value>
		/// The system-defined interval usage code (uint8).<br/>
		/// Some possible Uiuc values are:
		/// <list type="bullet">
		/// <item>
		/// <description>FechNoFDD (0).</description>
		/// </item>
		/// <item>
		/// <description>FechFDD (3).</description>
		/// </item>
		/// <item>
		/// <description>FastFeedbackRegion (4).</description>
		/// </item>
		/// <item>
		/// <description>Extended Uiuc (14).</description>
		/// </item>
		/// <item>
		/// <description>Extended-2 Uiuc (15).</description>
		/// </item>
		/// </list>
		/// </value>
		public ushort Uiuc
		{
			get
			{
				return bcs;
			}
			internal set
			{
				bcs = value;
			}
		}
		
		/// <summary>
		/// Gets the FecInd.
		/// </summary>
		/// <value>
		/// Indicates if the first TagFecEnabled is present. 
		/// </value>
		public ushort FecInd
		{
			get
			{
				return bct;
			}
			internal set
			{
				bct = value;
			}
		}
		
		/// <summary>
		/// Gets the OptionalFecEnabled.
		/// </summary>
		/// <value>
		/// Optional part of the message, which will be decoded if FecInd is 1.
		/// </value>
		public IeUcdUlBurstProfileMtFec.TagFecEnabled OptionalFecEnabled
		{
			get
			{
				return bcu;
			}
			internal set
			{
				bcu = value;
			}
		}
		
		/// <summary>
		/// Gets the RangingDataRatioInd.
		/// </summary>
		/// <value>
		/// Indicates if the second TagRangingDataRatioEnabled is present. 
		/// </value>
		public ushort RangingDataRatioInd
		{
			get
			{
				return bcv;
			}
			internal set
			{
				bcv = value;
			}
		}
		
		/// <summary>
		/// Gets the OptionalRangingDataRatioEnabled.
		/// </summary>
		/// <value>
		/// Optional part of the message, which will be decoded if RangingDataRatioInd is 1.
		/// </value>
		public IeUcdUlBurstProfileMtFec.TagRangingDataRatioEnabled OptionalRangingDataRatioEnabled
		{
			get
			{
				return bcw;
			}
			internal set
			{
				bcw = value;
			}
		}
		
		/// <summary>
		/// Decode() is used to decode this IeUcdUlBurstProfileMtFec message from the bit stream.
		/// The decoded contents are exposed to the message's public properties.
		/// </summary>
		/// <param name="frame">Radyne device-decoded UDP Data Frame</param>
		/// <param name="cursor">Pointer to the next unread word relative to the actual captured packets</param>
		/// <param name="context">Context</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeCodingType tmp_codingTypeInfo = new IeCodingType();
			tmp_codingTypeInfo.Decode(frame, cursor, context);
			CodingTypeInfo = tmp_codingTypeInfo;
			
			Uiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			
			FecInd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if (FecInd == 1)
			{
				IeUcdUlBurstProfileMtFec.TagFecEnabled tmp_optionalFecEnabled = new IeUcdUlBurstProfileMtFec.TagFecEnabled();
				tmp_optionalFecEnabled.Decode(frame, cursor, context);
				OptionalFecEnabled = tmp_optionalFecEnabled;
			}
			
			RangingDataRatioInd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if (RangingDataRatioInd == 1)
			{
				IeUcdUlBurstProfileMtFec.TagRangingDataRatioEnabled tmp_optionalRangingDataRatioEnabled = new IeUcdUlBurstProfileMtFec.TagRangingDataRatioEnabled();
				tmp_optionalRangingDataRatioEnabled.Decode(frame, cursor, context);
				OptionalRangingDataRatioEnabled = tmp_optionalRangingDataRatioEnabled;
			}
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public IeUcdUlBurstProfileMtFec()
		{
		}
		
		/// <summary>
		/// This class represents the sub-IE (information element) UCD-UL-Burst-Profile-MT-FEC.Fec_enabled.
		/// It has the following fields as defined by ucd_ul_burst_profile_mt_fec::Fec_enabled in the Radyne Sentinel-ICD.
		/// Fec (ushort)
		/// </summary>
		[System.Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagFecEnabled
		{
			private ushort bcx;
			
			/// <summary>
			/// Gets the Fec.
			/// </summary>
			/// <value>
			/// 0..15,255:Reserved,16:lowPower,17:additional FEC enabled.
			/// </value>
			public ushort Fec
			{
				get
				{
					return bcx;
				}
				internal set
				{
					bcx = value;
				}
			}
			
			/// <summary>
			/// Decode() is used to decode this IeUcdUlBurstProfileMtFec.TagFecEnabled message from the bit stream.
			/// The decoded contents are exposed to the message's public properties.
			/// </summary>
			/// <param name="frame">Radyne device-decoded UDP Data Frame</param>
			/// <param name="cursor">Pointer to the next unread word relative to the actual captured packets</param>
			/// <param name="context">Context</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				Fec = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				
			}
			
			/// <summary>
			/// Constructor.
			/// </summary>
			public TagFecEnabled()
			{
			}
		}
		
		/// <summary>
		/// This class represents the sub-IE (information element) UCD-UL-Burst-Profile-MT-FEC.Ranging_Data_Ratio_Enabled.
		/// It has the following fields as defined by ucd_ul_burst_profile_mt_fec::Ranging_Data_Ratio_Enabled in the Radyne Sentinel-ICD.
		/// RangingDataRatio (short)
		/// </summary>
		[System.Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagRangingDataRatioEnabled
		{
			private short bcy;
			
			/// <summary>
			/// Gets the RangingDataRatio.
			/// </summary>
			/// <value>
			/// Ratio between ranging opportunities over (multiband) data opportunities riding to a (multiband) LORREVEX.
			/// </value>
			public short RangingDataRatio
			{
				get
				{
					return bcy;
				}
				internal set
				{
					bcy = value;
				}
			}
			
			/// <summary>
			/// Decode() is used to decode this IeUcdUlBurstProfileMtFec.TagRangingDataRatioEnabled message from the bit stream.
			/// The decoded contents are exposed to the message's public properties.
			/// </summary>
			/// <param name="frame">Radyne device-decoded UDP Data Frame</param>
			/// <param name="cursor">Pointer to the next unread word relative to the actual captured packets</param>
			/// <param name="context">Context</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				RangingDataRatio = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
				
			}
			
			/// <summary>
			/// Constructor.
			/// </summary>
			public TagRangingDataRatioEnabled()
			{
			}
		}
	}
}
