#pragma warning disable 1591
namespace NORRIRA.Decoder.Messages.Internal
{
	using System;
	using System.CodeDom.Compiler;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;

	/// <summary>
	/// ScanMode
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeTupProtocolReport_ScannedChannels
	{
		#region Private Data Members

		private Byte m_ScanMode;
		private TagSTOP m_OptionalSTOP;
		private TagFREQ m_OptionalFREQ;
		private TagCA m_OptionalCA;
		private TagBURST m_OptionalBURST;

		#endregion


		#region Public Properties

		public Byte ScanMode {get{return m_ScanMode;} internal set{m_ScanMode = value;}}
		public TagSTOP OptionalSTOP {get{return m_OptionalSTOP;} internal set{m_OptionalSTOP = value;}}
		public TagFREQ OptionalFREQ {get{return m_OptionalFREQ;} internal set{m_OptionalFREQ = value;}}
		public TagCA OptionalCA {get{return m_OptionalCA;} internal set{m_OptionalCA = value;}}
		public TagBURST OptionalBURST {get{return m_OptionalBURST;} internal set{m_OptionalBURST = value;}}

		#endregion


		#region Public decoding method

		/// <summary>
		/// This method used to decode IE fields
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.ScanMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			switch(ScanMode)
			{
				case 0: 
					TagSTOP optSTOP = new TagSTOP();
					optSTOP.Decode(frame, cursor, context);
					this.OptionalSTOP = optSTOP;
					break;

				case 1: 
					TagFREQ optFREQ = new TagFREQ();
					optFREQ.Decode(frame, cursor, context);
					this.OptionalFREQ = optFREQ;
					break;

				case 2: 
					TagCA optCA = new TagCA();
					optCA.Decode(frame, cursor, context);
					this.OptionalCA = optCA;
					break;

				case 3: 
					TagBURST optBURST = new TagBURST();
					optBURST.Decode(frame, cursor, context);
					this.OptionalBURST = optBURST;
					break;

			}
		}

		#endregion


		#region Public constructor

		public IeTupProtocolReport_ScannedChannels()
		{
		}

		#endregion


		#region Subclasses

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class TagSTOP
		{
			#region Private Data Members


			#endregion


			#region Public Properties


			#endregion


			#region Public decoding method

			/// <summary>
			/// This method used to decode IE fields
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}

			#endregion


		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class TagFREQ
		{
			#region Private Data Members

			private System.UInt16 m_NumScanned;

			#endregion


			#region Public Properties

			public System.UInt16 NumScanned {get{return m_NumScanned;} internal set{m_NumScanned = value;}}

			#endregion


			#region Public decoding method

			/// <summary>
			/// This method used to decode IE fields
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.NumScanned = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			}

			#endregion


		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class TagCA
		{
			#region Private Data Members


			#endregion


			#region Public Properties


			#endregion


			#region Public decoding method

			/// <summary>
			/// This method used to decode IE fields
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}

			#endregion


		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class TagBURST
		{
			#region Private Data Members

			private System.UInt16 m_BcchArfcn;
			private System.UInt16 m_TchArfcn;
			private Byte m_Bsic;
			private Byte m_Timeslot;

			#endregion


			#region Public Properties

			public System.UInt16 BcchArfcn {get{return m_BcchArfcn;} internal set{m_BcchArfcn = value;}}
			public System.UInt16 TchArfcn {get{return m_TchArfcn;} internal set{m_TchArfcn = value;}}
			public Byte Bsic {get{return m_Bsic;} internal set{m_Bsic = value;}}
			public Byte Timeslot {get{return m_Timeslot;} internal set{m_Timeslot = value;}}

			#endregion


			#region Public decoding method

			/// <summary>
			/// This method used to decode IE fields
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.BcchArfcn = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				this.TchArfcn = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				this.Bsic = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.Timeslot = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}

			#endregion


		}
		#endregion

	}
}
#pragma warning restore 1591
