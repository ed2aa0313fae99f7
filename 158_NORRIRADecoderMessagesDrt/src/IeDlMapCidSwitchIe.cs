using System;
using System.Linq;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Drt
{
	/// <summary>
	/// This class represents the IE (information element) DL-MAP CID Switch IE.
	/// It has the following fields as defined by dlmap_cid_switch_ie in the Radyne Sentinel-ICD.
	/// Diuc (ushort)
	///	ExtendedDiuc (ushort)
	///	Length (ushort)
	/// </summary>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeDlMapCidSwitchIe
	{
		private ushort bbz;
		
		private ushort bca;
		
		private ushort bcb;
		
		/// <summary>
		/// Gets the Diuc.
		/// </summary>
		/// <value>
		/// The system-defined interval usage code (uint8).<br/>
		/// Some possible Diuc values are:
		/// <list type="bullet">
		/// <item>
		/// <description>FCH (12).</description>
		/// </item>
		/// <item>
		/// <description>ShortFeedbackHeader (0).</description>
		/// </item>
		/// <item>
		/// <description>FastFeedbackHeader (1).</description>
		/// </item>
		/// <item>
		/// <description>NAck (2).</description>
		/// </item>
		/// </list>
		/// </value>
		public ushort Diuc
		{
			get
			{
				return bbz;
			}
			internal set
			{
				bbz = value;
			}
		}
		
		/// <summary>
		/// Gets the ExtendedDiuc.
		/// </summary>
		/// <value>
		/// The system-defined interval usage code (uint8).<br/>
		///  Some possible Diuc values are:
		/// <list type="bullet">
		/// <item>
		/// <description>FCH (12).</description>
		/// </item>
		/// <item>
		/// <description>ShortFeedbackHeader (0).</description>
		/// </item>
		/// <item>
		/// <description>FastFeedbackHeader (1).</description>
		/// </item>
		/// <item>
		/// <description>NAck (2).</description>
		/// </item>
		/// </list>
		/// </value>
		public ushort ExtendedDiuc
		{
			get
			{
				return bca;
			}
			internal set
			{
				bca = value;
			}
		}
		
		/// <summary>
		/// Gets the Length.
		/// </summary>
		/// <value>
		/// MAC message length (uint16).
		/// </value>
		public ushort Length
		{
			get
			{
				return bcb;
			}
			internal set
			{
				bcb = value;
			}
		}
		
		/// <summary>
		/// Decode() is used to decode this IeDlMapCidSwitchIe message from the bit stream.
		/// The decoded contents are exposed to the message's public properties.
		/// </summary>
		/// <param name="frame">Radyne device-decoded UDP Data Frame</param>
		/// <param name="cursor">Pointer to the next unread word relative to the actual captured packets</param>
		/// <param name="context">Context</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Diuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			
			ExtendedDiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			
			Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public IeDlMapCidSwitchIe()
		{
		}
	}
}
