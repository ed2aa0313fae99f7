/*
 * Decodes a CSI-IM configuration from a frame by reading its fields in a fixed order through one
 * shared cursor: an extension marker, the nested config id, the resource config, the subframe
 * config and, only when the marker equals 1, an extension block. Each read hands the same cursor
 * on, so the order of statements in Decode must match the encoded layout. Swapping two reads would
 * misalign every later field. The nested TagExtension class decodes the extension block as a
 * length, then a flag bitmap sized from that length, then the extension additions that bitmap
 * selects. Property setters are internal, so values outside the assembly come only from Decode.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
		[global::System.Serializable]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCSI_IM_Config_r11
	{
		/// <summary>
		/// Extension marker; a value of 1 means an extension block follows the root fields.
		/// </summary>
		byte m_ellipsis;

		byte m_resourceConfig_r11;

		byte m_subframeConfig_r11;

		IeCSI_IM_ConfigId_r11 m_csi_IM_ConfigId_r11;

		/// <summary>
		/// Stays null unless the marker was read as 1, so callers must check it before use.
		/// </summary>
		TagExtension m_OptionalExtension;

		

		public byte ellipsis
		{
			get
			{
				return m_ellipsis;
			}
			
internal set
			{
m_ellipsis = value;
			}
		}
		
		public IeCSI_IM_ConfigId_r11 csi_IM_ConfigId_r11
		{
			get
			{
				return m_csi_IM_ConfigId_r11;
			}
			
internal set
			{
m_csi_IM_ConfigId_r11 = value;
			}
		}
		
		public byte resourceConfig_r11
		{
			get
			{
				return m_resourceConfig_r11;
			}
			
internal set
			{
m_resourceConfig_r11 = value;
			}
		}
		
		public byte subframeConfig_r11
		{
			get
			{
				return m_subframeConfig_r11;
			}
			
internal set
			{
m_subframeConfig_r11 = value;
			}
		}
		
		public TagExtension OptionalExtension
		{
			get
			{
				return m_OptionalExtension;
			}
			
internal set
			{
m_OptionalExtension = value;
			}
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Read before every other field because this value decides whether the extension block
			// is decoded after the root fields.
			ellipsis = (byte) frame.Data.ToUInt32BigEndian(cursor, 1);
			{
IeCSI_IM_ConfigId_r11 zz_local;
				zz_local = new IeCSI_IM_ConfigId_r11();
				zz_local.Decode(frame, cursor, context);
				csi_IM_ConfigId_r11 = zz_local;
			}
			
			resourceConfig_r11 = (byte) frame.Data.ToUInt32BigEndian(cursor, 5);
			
			// Read through a whole-byte helper rather than the width-based read used for the
			// fields above it.
			subframeConfig_r11 = frame.Data.ToByteBigEndian(cursor);
			
			// Any marker value other than 1 skips the block and leaves OptionalExtension null.
			if(ellipsis == 1)
			{
TagExtension zz_local;
				zz_local = new TagExtension();
				zz_local.Decode(frame, cursor, context);
				OptionalExtension = zz_local;
			}
			
		}
		
		[global::System.Serializable]
		[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagExtension
		{
			NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber m_BitmapLength;

			NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap m_BitmapOfOptionalFlagsExtension;

			NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition m_UnknownExtensionAddition;

			

			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
			{
				get
				{
					return m_BitmapLength;
				}
				
internal set
				{
m_BitmapLength = value;
				}
			}
			
			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
			{
				get
				{
					return m_BitmapOfOptionalFlagsExtension;
				}
				
internal set
				{
m_BitmapOfOptionalFlagsExtension = value;
				}
			}
			
			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
			{
				get
				{
					return m_UnknownExtensionAddition;
				}
				
internal set
				{
m_UnknownExtensionAddition = value;
				}
			}
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				{
NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber zz_local;
					zz_local = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber();
					zz_local.Decode(frame, cursor, context);
					BitmapLength = zz_local;
				}
				
				{
NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap zz_local;
					zz_local = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
					// The bitmap holds one flag more than the decoded length; for example, a
					// BitmapLength.Value of 0 gives a one-flag bitmap and 2 gives three flags.
					zz_local.Decode(frame, cursor, context, (BitmapLength.Value + 1));
					BitmapOfOptionalFlagsExtension = zz_local;
				}
				
				{
NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition zz_local;
					zz_local = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition();
					// Which additions are read depends on the flags just decoded, so the bitmap
					// must be fully read before this step.
					zz_local.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
					UnknownExtensionAddition = zz_local;
				}
				
			}
			
			}
		
	}
	

}
