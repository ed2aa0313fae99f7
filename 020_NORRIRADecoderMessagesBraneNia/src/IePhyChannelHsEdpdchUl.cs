using System;
using System.Text;
using System.Linq;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// Information element PhyChannelHsEdpdchUl
	/// </summary>
	[Serializable]
	[GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
	public class IePhyChannelHsEdpdchUl
	{
		//======================================================================
		/// <summary>
		/// Field TableIndex
		/// Mandatory field
		/// </summary>
		private byte m_tableIndex;
		/// <summary>
		/// Field TableIndex
		/// Mandatory field
		/// </summary>
		public byte TableIndex
		{
			get
			{
				return this.m_tableIndex;
			}
			internal set
			{
				this.m_tableIndex = value;
			}
		}// end of property TableIndex

		//======================================================================
		/// <summary>
		/// Field EdchMinimumSetEtfci
		/// Mandatory field
		/// </summary>
		private byte m_edchMinimumSetEtfci;
		/// <summary>
		/// Field EdchMinimumSetEtfci
		/// Mandatory field
		/// </summary>
		public byte EdchMinimumSetEtfci
		{
			get
			{
				return this.m_edchMinimumSetEtfci;
			}
			internal set
			{
				this.m_edchMinimumSetEtfci = value;
			}
		}// end of property EdchMinimumSetEtfci

		//======================================================================
		/// <summary>
		/// Field MaximumChannelisationCodes
		/// Mandatory field
		/// </summary>
		private byte m_maximumChannelisationCodes;
		/// <summary>
		/// Field MaximumChannelisationCodes
		/// Mandatory field
		/// </summary>
		public byte MaximumChannelisationCodes
		{
			get
			{
				return this.m_maximumChannelisationCodes;
			}
			internal set
			{
				this.m_maximumChannelisationCodes = value;
			}
		}// end of property MaximumChannelisationCodes

		//======================================================================
		/// <summary>
		/// Field PuncturingLimitNonMax
		/// Mandatory field
		/// </summary>
		private byte m_puncturingLimitNonMax;
		/// <summary>
		/// Field PuncturingLimitNonMax
		/// Mandatory field
		/// </summary>
		public byte PuncturingLimitNonMax
		{
			get
			{
				return this.m_puncturingLimitNonMax;
			}
			internal set
			{
				this.m_puncturingLimitNonMax = value;
			}
		}// end of property PuncturingLimitNonMax

		//======================================================================
		/// <summary>
		/// Field SchedulingInformationPowerOffset
		/// Mandatory field
		/// </summary>
		private byte m_schedulingInformationPowerOffset;
		/// <summary>
		/// Field SchedulingInformationPowerOffset
		/// Mandatory field
		/// </summary>
		public byte SchedulingInformationPowerOffset
		{
			get
			{
				return this.m_schedulingInformationPowerOffset;
			}
			internal set
			{
				this.m_schedulingInformationPowerOffset = value;
			}
		}// end of property SchedulingInformationPowerOffset

		//======================================================================
		/// <summary>
		/// Decode a IePhyChannelHsEdpdchUl from a binary frame
		/// </summary>
		/// <param name="frame"></param>
		/// <param name="cursor"></param>
		/// <param name="context"></param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.TableIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.EdchMinimumSetEtfci = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.MaximumChannelisationCodes = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.PuncturingLimitNonMax = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			this.SchedulingInformationPowerOffset = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (this.SchedulingInformationPowerOffset > 6)
			{
				context.AddRangeFaultWarning("SchedulingInformationPowerOffset", this.SchedulingInformationPowerOffset, "-3..3", cursor.BitPosition-8, cursor.BitPosition-1);
			}

		}// end of method Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	}// End of class IePhyChannelHsEdpdchUl
}// namespace NORRIRA.Decoder.Messages.BraneNia
