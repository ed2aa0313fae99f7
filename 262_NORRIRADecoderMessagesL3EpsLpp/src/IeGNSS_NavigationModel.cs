using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	#region Information element
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeGNSS_NavigationModel
	{
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagExtension
		{
			#region Information element
		
			IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength;
			
			public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
			{
				get
				{
					return this.bitmapLength;
				}
				internal set
				{
				this.bitmapLength = value;
				
				}
			}
			
			IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension;
			
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
			{
				get
				{
					return this.bitmapOfOptionalFlagsExtension;
				}
				internal set
				{
				this.bitmapOfOptionalFlagsExtension = value;
				
				}
			}
			
			IeAsn1PerUnknownExtensionAddition unknownExtensionAddition;
			
			public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
			{
				get
				{
					return this.unknownExtensionAddition;
				}
				internal set
				{
				this.unknownExtensionAddition = value;
				
				}
			}
			
			
			/// <summary>
			/// Decodes a TagExtension object from the bit stream cursor.
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{

				IeAsn1NormallySmallNonNegativeWholeNumber tempBitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
				tempBitmapLength.Decode(frame,cursor,context);
				this.BitmapLength = tempBitmapLength;

				IeAsn1OptionalBitmap tempBitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
				tempBitmapOfOptionalFlagsExtension.Decode(frame,cursor,context, BitmapLength.Value + 1);
				this.BitmapOfOptionalFlagsExtension = tempBitmapOfOptionalFlagsExtension;

				IeAsn1PerUnknownExtensionAddition tempUnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
				tempUnknownExtensionAddition.Decode(frame,cursor,context, BitmapOfOptionalFlagsExtension, 0);
				this.UnknownExtensionAddition = tempUnknownExtensionAddition;

				return;
			}
			#endregion // Information element

		}
	
		byte ellipsisValue;
		
		public byte ellipsis
		{
			get
			{
				return this.ellipsisValue;
			}
			internal set
			{
			this.ellipsisValue = value;
			
			}
		}
		
		byte nonBroadcastIndFlagValue;
		
		public byte nonBroadcastIndFlag
		{
			get
			{
				return this.nonBroadcastIndFlagValue;
			}
			internal set
			{
			this.nonBroadcastIndFlagValue = value;
			
			}
		}
		
		IeGNSS_NavModelSatelliteList gnss_SatelliteListValue;
		
		public IeGNSS_NavModelSatelliteList gnss_SatelliteList
		{
			get
			{
				return this.gnss_SatelliteListValue;
			}
			internal set
			{
			this.gnss_SatelliteListValue = value;
			
			}
		}
		
		TagExtension optionalExtension;
		
		public TagExtension OptionalExtension
		{
			get
			{
				return this.optionalExtension;
			}
			internal set
			{
			this.optionalExtension = value;
			
			}
		}
		

		/// <summary>
		/// Decodes a IeGNSS_NavigationModel object from the bit stream cursor.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{

			this.ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.nonBroadcastIndFlag = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

			IeGNSS_NavModelSatelliteList temp_gnss_SatelliteList = new IeGNSS_NavModelSatelliteList();
			temp_gnss_SatelliteList.Decode(frame, cursor, context);
			this.gnss_SatelliteList = temp_gnss_SatelliteList;
			if(this.ellipsis == 1)
			{
				TagExtension tempOptionalExtension = new TagExtension();
				tempOptionalExtension.Decode(frame,cursor,context);
				this.OptionalExtension = tempOptionalExtension;
			
			}
			return;
		}
		
		#endregion // Information element

	 }
}
