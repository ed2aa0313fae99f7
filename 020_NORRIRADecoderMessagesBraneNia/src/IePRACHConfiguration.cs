using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	#region Information element: L1_PRACH_CONFIGURATION -> PRACH_CONFIGURATION
	/// <summary>
	///   Information element "PRACH_CONFIGURATION"
	/// </summary>
	/// <remarks>
	///   <para>Definition:</para>
	///   <list>
	///     <item>IE length: 7 byte(s)</item>
	///   </list>
	/// </remarks>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePRACHConfiguration
	{
		private byte _Length;
		private byte _PRACHCfgIndex;
		private byte _PRACHFrequencyConfig;
		private ushort _RootSequenceIndex;
		private byte _ZeroCorZoneCfg;
		private byte _HighSpeedFlag;

		#region Properties

		/// <summary>Gets the LENGTH field.</summary>
		/// <value>Length of the IE.</value>
		public byte Length
		{
			get
			{
				return _Length;
			}
			internal set
			{
				_Length = value;
			}
		}

		/// <summary>Gets the PRACH_CFG_INDEX field.</summary>
		/// <value>Enumerated constant value: Enum_PrachConfigIndex</value>
		public byte PRACHCfgIndex
		{
			get
			{
				return _PRACHCfgIndex;
			}
			internal set
			{
				_PRACHCfgIndex = value;
			}
		}

		/// <summary>Gets the PRACH_FREQUENCY_CONFIG field.</summary>
		/// <value>Enumerated constant value: Enum_sharp_PrachFrequencyConfigIndex</value>
		public byte PRACHFrequencyConfig
		{
			get
			{
				return _PRACHFrequencyConfig;
			}
			internal set
			{
				_PRACHFrequencyConfig = value;
			}
		}

		/// <summary>Gets the ROOT_SEQUENCE_INDEX field.</summary>
		/// <value>Integer: 0..837, inclusive</value>
		public ushort RootSequenceIndex
		{
			get
			{
				return _RootSequenceIndex;
			}
			internal set
			{
				_RootSequenceIndex = value;
			}
		}

		/// <summary>Gets the ZERO_COR_ZONE_CFG field.</summary>
		/// <value>Enumerated constant value: Enum_ZeroCorrelationZoneConfiguration</value>
		public byte ZeroCorZoneCfg
		{
			get
			{
				return _ZeroCorZoneCfg;
			}
			internal set
			{
				_ZeroCorZoneCfg = value;
			}
		}

		/// <summary>Gets the HIGH_SPEED_FLAG field.</summary>
		/// <value>Boolean: 1=true, 0=false</value>
		public byte HighSpeedFlag
		{
			get
			{
				return _HighSpeedFlag;
			}
			internal set
			{
				_HighSpeedFlag = value;
			}
		}

		#endregion Properties

		/// <summary>Decodes an incoming data frame and assigns field values on the current message.
		///   <para>After the decoding is complete, you can retrieve the decoded field values
		///   through the corresponding message properties.</para>
		/// </summary>
		/// <param name="frame">Data frame that contains the data to be decoded.</param>
		/// <param name="cursor">Cursor that points to the IE to be decoded.</param>
		/// <param name="context">Decoding context.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			PRACHCfgIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			PRACHFrequencyConfig = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			RootSequenceIndex = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			ZeroCorZoneCfg = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			HighSpeedFlag = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}

		/// <summary>
		///   Initializes a new instance of the <see cref="IePRACHConfiguration" /> class.
		/// </summary>
		public IePRACHConfiguration()
		{
		}
	}
	#endregion
}
