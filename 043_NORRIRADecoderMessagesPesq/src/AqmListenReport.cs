#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Pesq 
{
	using System;
	using System.Text;
	using System.ComponentModel;
	using System.Xml.Serialization;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using System.Diagnostics.CodeAnalysis;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	
	

	/// <summary>
	/// Listen report for the "Listen" test. It is registered as a child of PesqBaseMessage, so the
	/// base header is decoded before the fields below.
	/// </summary>
	[Serializable]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]	
	[Message(MessageIdentity.PesqAqmListenReport)]	
    [ParentMessage(20486, typeof(PesqBaseMessage))]
	[DisplayNameAttribute("AQM Listen Report")]
	public class AqmListenReport : PesqBaseMessage
	{
		[SuppressMessage("Microsoft.Usage", "CA1801",
						 Justification = "All messages need to have this method with this signature")]
		protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			// Cursor and context are unused. Identification never looks at the payload and always
			// yields an AqmListenReport.
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(AqmListenReport));
		}

		protected static DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new AqmListenReport(identity, data);
		}

		/// <summary>
        /// Initializes a new instance of the <see cref="AqmListenReport"/> class.
		/// </summary>
        /// <param name="identity">The identity object for this message.</param>
		/// <param name="data">The data to use</param>
		protected AqmListenReport(MessageIdentity identity, Frame data)
            : base(identity, data)
		{
		}

		#region Public message properties

		/// <summary>
		/// Holds a score in -0.5..4.5 for good audio, -256..-1 for errors, or exactly 0 for a
		/// listen-only noise measurement.
		/// </summary>
		private IeMtuFloat_32bit psqmValue;

		/// <summary>
		/// PESQ value.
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

		private IeMtuFloat_32bit volume;
		/// <summary>
		/// Active speech level.
		/// </summary>
		public IeMtuFloat_32bit Volume 
		{
			get { return volume; }

            internal set { volume = value; }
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
		/// Always 0 for AqmListenReport.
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
			// The base header must be consumed first so the cursor sits at the first report field.
			base.DecodeMessage(frame, cursor, context);

			// Wire order is float score, float speech level, ushort, ushort, read sequentially
			// from the shared cursor. Reordering these reads assigns the wrong bytes to each
			// field.
			IeMtuFloat_32bit strPsqmValue = new IeMtuFloat_32bit();
			strPsqmValue.Decode(frame, cursor, context);
			PsqmValue = strPsqmValue;

			IeMtuFloat_32bit strVolume = new IeMtuFloat_32bit();
			strVolume.Decode(frame, cursor, context);
			Volume = strVolume;

			// Both ushorts are little-endian. PsqmFile is documented as always 0 here, but the
			// value is taken from the frame as-is.
			Algo = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			PsqmFile = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
	}
}

#pragma warning restore 1591
