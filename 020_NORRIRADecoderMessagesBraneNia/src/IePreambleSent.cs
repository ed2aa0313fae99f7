using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	#region Information element: LTE_ML1_PRACH_PREAMBLE_SENT_STATUS -> PREAMBLE_SENT
	/// <summary>
	///   Information element "PREAMBLE_SENT"
	/// </summary>
	/// <remarks>
	///   <para>Definition:</para>
	///   <list>
	///     <item>IE length: 6 byte(s)</item>
	///   </list>
	/// </remarks>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePreambleSent
	{
		private byte _Length;
		private byte _PreambleId;
		private sbyte _PreambleReceivedTargetPower;
		private byte _PreambleTransmissionCounter;
		private ushort _RaRnti;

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

		/// <summary>Gets the PREAMBLE_ID field.</summary>
		/// <value>Integer: 0..63, inclusive</value>
		public byte PreambleId
		{
			get
			{
				return _PreambleId;
			}
			internal set
			{
				_PreambleId = value;
			}
		}

		/// <summary>Gets the PREAMBLE_RECEIVED_TARGET_POWER field.</summary>
		/// <value>Integer: -120..120, inclusive</value>
		public sbyte PreambleReceivedTargetPower
		{
			get
			{
				return _PreambleReceivedTargetPower;
			}
			internal set
			{
				_PreambleReceivedTargetPower = value;
			}
		}

		/// <summary>Gets the PREAMBLE_TRANSMISSION_COUNTER field.</summary>
		/// <value>Integer: 0..201, inclusive</value>
		public byte PreambleTransmissionCounter
		{
			get
			{
				return _PreambleTransmissionCounter;
			}
			internal set
			{
				_PreambleTransmissionCounter = value;
			}
		}

		/// <summary>Gets the RA_RNTI field.</summary>
		/// <value>Integer: 1..60, inclusive</value>
		public ushort RaRnti
		{
			get
			{
				return _RaRnti;
			}
			internal set
			{
				_RaRnti = value;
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
			PreambleId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (PreambleId > 63)
			{
				context.AddRangeFaultWarning(StringLookup.GetString(238, Module<StringLookup>.Handle), (object)PreambleId, StringLookup.GetString(239, Module<StringLookup>.Handle), cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			PreambleReceivedTargetPower = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
			PreambleTransmissionCounter = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (PreambleTransmissionCounter > 201)
			{
				context.AddRangeFaultWarning(StringLookup.GetString(240, Module<StringLookup>.Handle), (object)PreambleTransmissionCounter, StringLookup.GetString(241, Module<StringLookup>.Handle), cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			RaRnti = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if (RaRnti < 1 || RaRnti > 60)
			{
				context.AddRangeFaultWarning(StringLookup.GetString(242, Module<StringLookup>.Handle), (object)RaRnti, StringLookup.GetString(243, Module<StringLookup>.Handle), cursor.BitPosition - 16, cursor.BitPosition - 1);
			}
		}

		/// <summary>
		///   Initializes a new instance of the <see cref="IePreambleSent" /> class.
		/// </summary>
		public IePreambleSent()
		{
		}
	}
	#endregion
}
