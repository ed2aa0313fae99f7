using System;
using System.Linq;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Drt
{
	/// <summary>
	/// This class represents the IE (information element) PHY Sync Field OFDMA.
	/// It has the following fields as defined by phy_sync_field_ofdma in the Radyne Sentinel-ICD.
	/// FrameDurationCode (IeFrameDurationCodeType)
	///	FrameNumber (uint32)
	/// </summary>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IePhySyncFieldOfdma
	{
		private IeFrameDurationCodeType bci;
		
		private uint bcj;
		
		/// <summary>
		/// Gets the FrameDurationCode.
		/// </summary>
		/// <value>
		/// Frame duration code (uint8).
		/// </value>
		public IeFrameDurationCodeType FrameDurationCode
		{
			get
			{
				return bci;
			}
			internal set
			{
				bci = value;
			}
		}
		
		/// <summary>
		/// Gets the FrameNumber.
		/// </summary>
		/// <value>
		/// Frame number (uint32).
		/// </value>
		public uint FrameNumber
		{
			get
			{
				return bcj;
			}
			internal set
			{
				bcj = value;
			}
		}
		
		/// <summary>
		/// Decode() is used to decode this IePhySyncFieldOfdma message from the bit stream.
		/// The decoded contents are exposed to the message's public properties.
		/// </summary>
		/// <param name="frame">Radyne device-decoded UDP Data Frame</param>
		/// <param name="cursor">Pointer to the next unread word relative to the actual captured packets</param>
		/// <param name="context">Context</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeFrameDurationCodeType tmp_frameDurationCode = new IeFrameDurationCodeType();
			tmp_frameDurationCode.Decode(frame, cursor, context);
			FrameDurationCode = tmp_frameDurationCode;
			
			FrameNumber = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public IePhySyncFieldOfdma()
		{
		}
	}
}
