using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.Nokia
{
	/// <summary>
	/// GSM adjacent channel measurements.
	/// </summary>
	[ParentMessage( new Byte[] { 2, 18, 0 }, typeof( NokiaV3Message ) )]
	[Message( MessageIdentity.NokiaGsmAdjacentChannelMeasurements )]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	[DisplayName("GSM Adjacent Channel Measurements")]
	public class NokiaGsmAdjacentChannelMeasurements : NokiaV3Message
	{
		#region Static Members
		/// <summary>
		/// Identifies a <see cref="NokiaGsmAdjacentChannelMeasurements">NokiaGsmAdjacentChannelMeasurements</see>
		/// </summary>
		/// <param name="manager"></param>
		/// <param name="cursor"></param>
		/// <param name="data"></param>
		/// <param name="context"></param>
#pragma warning restore 1591
		protected new static NORRIRA.DataModel.Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
		{
			return InternalCreateMessage( manager, data, typeof( NokiaGsmAdjacentChannelMeasurements ) );
		}
		/// <summary>
		/// Creates a <see cref="NokiaGsmAdjacentChannelMeasurements">NokiaGsmAdjacentChannelMeasurements</see>
		/// </summary>
		/// <param name="identity"></param>
		/// <param name="data"></param>
#pragma warning restore 1591
		protected new static NORRIRA.DataModel.Message CreateMessage( MessageIdentity identity, Frame data )
		{
			return new NokiaGsmAdjacentChannelMeasurements( identity, data );
		}
		#endregion

		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="identity"></param>
		/// <param name="data"></param>
		protected NokiaGsmAdjacentChannelMeasurements( MessageIdentity identity, Frame data )
			: base( identity, data )
		{
		}

		#endregion
		#region Properties
		public IeArfcnLittleEndianBeforeVersion34 ServingChannelNumber
		{
			get { return serving_channel_number; }
			internal set { serving_channel_number = value; }
		}
		private IeArfcnLittleEndianBeforeVersion34 serving_channel_number = default(IeArfcnLittleEndianBeforeVersion34);

		public Byte Serving_channel_type
		{
			get { return serving_channel_type; }
			internal set { serving_channel_type = value; }
		}
		private Byte serving_channel_type = default(Byte);

		public Byte Serving_band
		{
			get { return serving_band; }
			internal set { serving_band = value; }
		}
		private Byte serving_band = default(Byte);

		public IeSignalStrength ServingChannelSignalStrength
		{
			get { return serving_channel_signal_strength; }
			internal set { serving_channel_signal_strength = value; }
		}
		private IeSignalStrength serving_channel_signal_strength = default(IeSignalStrength);

		public IeSignalStrength UpperAdjacentChannelSignalStrength
		{
			get { return upper_adjacent_channel_signal_strength; }
			internal set { upper_adjacent_channel_signal_strength = value; }
		}
		private IeSignalStrength upper_adjacent_channel_signal_strength = default(IeSignalStrength);

		public IeSignalStrength UpperAdjacentPlusOneChannelSignalStrength
		{
			get { return upper_adjacent_plus_one_channel_signal_strength; }
			internal set { upper_adjacent_plus_one_channel_signal_strength = value; }
		}
		private IeSignalStrength upper_adjacent_plus_one_channel_signal_strength = default(IeSignalStrength);

		public IeSignalStrength LowerAdjacentChannelSignalStrength
		{
			get { return lower_adjacent_channel_signal_strength; }
			internal set { lower_adjacent_channel_signal_strength = value; }
		}
		private IeSignalStrength lower_adjacent_channel_signal_strength = default(IeSignalStrength);

		public IeSignalStrength LowerAdjacentPlusOneChannelSignalStrength
		{
			get { return lower_adjacent_plus_one_channel_signal_strength; }
			internal set { lower_adjacent_plus_one_channel_signal_strength = value; }
		}
		private IeSignalStrength lower_adjacent_plus_one_channel_signal_strength = default(IeSignalStrength);

		public Byte Reserved_byte
		{
			get { return reserved_byte; }
			internal set { reserved_byte = value; }
		}
		private Byte reserved_byte = default(Byte);

		#endregion

		#region Decode Method

		/// <summary>
		/// Decodes the content of a message using the supplied <paramref name="frame"/>, 
		/// <paramref name="cursor"/> and <paramref name="context"/>
		/// </summary>
#pragma warning restore 1587
		protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
		{
			base.DecodeMessage( frame, cursor, context );

			var serving_channel_number = new IeArfcnLittleEndianBeforeVersion34();
			serving_channel_number.Decode( frame , cursor , context, base.ProtocolVersion );
			this.ServingChannelNumber = serving_channel_number;

			this.Serving_channel_type = frame.Data.ToByteBigEndian( cursor );

			this.Serving_band = frame.Data.ToByteBigEndian( cursor );

			var serving_channel_signal_strength = new IeSignalStrength();
			serving_channel_signal_strength.Decode( frame , cursor , context );
			this.ServingChannelSignalStrength = serving_channel_signal_strength;

			var upper_adjacent_channel_signal_strength = new IeSignalStrength();
			upper_adjacent_channel_signal_strength.Decode( frame , cursor , context );
			this.UpperAdjacentChannelSignalStrength = upper_adjacent_channel_signal_strength;

			var upper_adjacent_plus_one_channel_signal_strength = new IeSignalStrength();
			upper_adjacent_plus_one_channel_signal_strength.Decode( frame , cursor , context );
			this.UpperAdjacentPlusOneChannelSignalStrength = upper_adjacent_plus_one_channel_signal_strength;

			var lower_adjacent_channel_signal_strength = new IeSignalStrength();
			lower_adjacent_channel_signal_strength.Decode( frame , cursor , context );
			this.LowerAdjacentChannelSignalStrength = lower_adjacent_channel_signal_strength;

			var lower_adjacent_plus_one_channel_signal_strength = new IeSignalStrength();
			lower_adjacent_plus_one_channel_signal_strength.Decode( frame , cursor , context );
			this.LowerAdjacentPlusOneChannelSignalStrength = lower_adjacent_plus_one_channel_signal_strength;

			this.Reserved_byte = frame.Data.ToByteBigEndian( cursor );

		}
		#endregion
	}
}
