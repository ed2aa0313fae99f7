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
	public class IeGNSS_AcquisitionAssistance
	{
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagExtension
		{
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[Serializable]
			public class TagExtension0
			{
				#region Information element
			
				IeAsn1PerSemiConstrainedWholeNumber extensionFieldLength0;
				
				public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0
				{
					get
					{
						return this.extensionFieldLength0;
					}
					internal set
					{
					this.extensionFieldLength0 = value;
					
					}
				}
				
				byte confidence_r10Value;
				
				public byte confidence_r10
				{
					get
					{
						return this.confidence_r10Value;
					}
					internal set
					{
					this.confidence_r10Value = value;
					
					}
				}
				
				
				/// <summary>
				/// Decodes a TagExtension0 object from the bit stream cursor.
				/// </summary>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{

					IeAsn1PerSemiConstrainedWholeNumber tempExtensionFieldLength0 = new IeAsn1PerSemiConstrainedWholeNumber();
					tempExtensionFieldLength0.Decode(frame,cursor,context);
					this.ExtensionFieldLength0 = tempExtensionFieldLength0;
					cursor.PushBitLimit(8 * ExtensionFieldLength0.value);
					try
					{
						this.confidence_r10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
					}
					finally
					{
						cursor.PopBitLimit();
					}

					return;
				}
				#endregion // Information element

			}
		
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
			
			TagExtension0 optionalExtension0;
			
			public TagExtension0 OptionalExtension0
			{
				get
				{
					return this.optionalExtension0;
				}
				internal set
				{
				this.optionalExtension0 = value;
				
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
				if(this.BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(0))
				{
					TagExtension0 tempOptionalExtension0 = new TagExtension0();
					tempOptionalExtension0.Decode(frame,cursor,context);
					this.OptionalExtension0 = tempOptionalExtension0;
				
				}

				IeAsn1PerUnknownExtensionAddition tempUnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
				tempUnknownExtensionAddition.Decode(frame,cursor,context, BitmapOfOptionalFlagsExtension, 1);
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
		
		IeGNSS_SignalID gnss_SignalIDValue;
		
		public IeGNSS_SignalID gnss_SignalID
		{
			get
			{
				return this.gnss_SignalIDValue;
			}
			internal set
			{
			this.gnss_SignalIDValue = value;
			
			}
		}
		
		IeGNSS_AcquisitionAssistList gnss_AcquisitionAssistListValue;
		
		public IeGNSS_AcquisitionAssistList gnss_AcquisitionAssistList
		{
			get
			{
				return this.gnss_AcquisitionAssistListValue;
			}
			internal set
			{
			this.gnss_AcquisitionAssistListValue = value;
			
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
		/// Decodes a IeGNSS_AcquisitionAssistance object from the bit stream cursor.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{

			this.ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

			IeGNSS_SignalID temp_gnss_SignalID = new IeGNSS_SignalID();
			temp_gnss_SignalID.Decode(frame, cursor, context);
			this.gnss_SignalID = temp_gnss_SignalID;

			IeGNSS_AcquisitionAssistList temp_gnss_AcquisitionAssistList = new IeGNSS_AcquisitionAssistList();
			temp_gnss_AcquisitionAssistList.Decode(frame, cursor, context);
			this.gnss_AcquisitionAssistList = temp_gnss_AcquisitionAssistList;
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
