#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Pesq 
{
	using System;
	using System.Text;
	using System.ComponentModel;
	using System.IO;
	using System.Xml.Serialization;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using System.Diagnostics.CodeAnalysis;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	
	

	/// <summary>
	/// Same score fields as AqmListenReport, but it starts with a stop time and has no speech
	/// level.
	/// </summary>
	[Serializable]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]	
	[Message(MessageIdentity.PesqPsqmReport)]	
	[ParentMessage(20485, typeof(PesqBaseMessage))]
	[DisplayNameAttribute("PSQM Message")]
	public class PsqmReport : PesqBaseMessage
	{
		[SuppressMessage("Microsoft.Usage", "CA1801",
						 Justification = "All messages need to have this method with this signature")]
		protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PsqmReport));
		}

		protected static DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new PsqmReport(identity, data);
		}

		/// <summary>
        /// Initializes a new instance of the <see cref="PsqmReport"/> class.
		/// </summary>
        /// <param name="identity">The identity object for this message.</param>
		/// <param name="data">The data to use</param>
		protected PsqmReport(MessageIdentity identity, Frame data)
            : base(identity, data)
		{
		}

		#region Public message properties

		/// <summary>
		/// Stop time in ms is samples divided by 8. For example, 16000 samples gives 2000 ms.
		/// </summary>
		private uint stopTime;

		/// <summary>
		/// Time in ms, number of samples/8.
		/// </summary>
		public UInt32 StopTime 
		{
			get { return stopTime; }

			internal set 
			{ 
				stopTime = value; 
			}
		}

		private IeMtuFloat_32bit psqmValue;
		/// <summary>
		/// The PESQ value.
		/// </summary>
		/// <remarks>
		/// In range -0.5..4.5 when the measured audio is OK.
		/// In range -256..-1 when the measured audio has an error.
		/// Special value 0 indicates "Listen" test, which means that audio input is connected but no call created. This is used to indicate noise level.
		/// </remarks>
		public IeMtuFloat_32bit PsqmValue 
		{
			get { return psqmValue; }

			internal set { psqmValue = value; }
		}


		private ushort algo;
		/// <summary>
		/// Reserved field.
		/// </summary>
		public ushort Algo 
		{
			get { return algo; }

            internal set { algo = value; }
		}

		private ushort psqmFile;
		/// <summary>
		/// File number.
		/// </summary>
		public ushort PsqmFile 
		{
			get { return psqmFile; }

            internal set { psqmFile = value; }
		}

		#endregion

		[SuppressMessage("Microsoft.Naming","CA1720",Justification="all message classes need to implement this method with the given parameter names")]
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			// The base header is decoded first so the cursor points at StopTime.
			base.DecodeMessage(frame, cursor, context);

			// Layout is uint32 stop time, float score, ushort, ushort, all little-endian and read
			// in this order from the shared cursor. Any reordering shifts every later field.
			StopTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

			IeMtuFloat_32bit strPsqmValue = new IeMtuFloat_32bit();
			strPsqmValue.Decode(frame, cursor, context);
			PsqmValue = strPsqmValue;

			Algo = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			// File number identifying the measured audio file, unlike the listen report where it
			// is 0.
			PsqmFile = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
	}
}

#pragma warning restore 1591
