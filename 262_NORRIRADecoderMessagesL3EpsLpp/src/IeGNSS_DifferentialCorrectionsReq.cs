using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3EpsLpp;


namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	/// <summary>
	/// IeGNSS_DifferentialCorrectionsReq class contains the properties and methods specific
	/// for IeGNSS_DifferentialCorrectionsReq type.
	/// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IeGNSS_DifferentialCorrectionsReq
	{
		byte ellipsis_ = 0;
		/// <summary>
		/// Gets and sets the ellipsis.
		/// </summary>
		public byte ellipsis
		{
			get { return this.ellipsis_; }
			internal set { this.ellipsis_ = value; }
		}
		NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_SignalIDs dgnss_SignalsReq_ = default(IeGNSS_SignalIDs);
		/// <summary>
		/// Gets and sets the dgnss_SignalsReq.
		/// </summary>
		public NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_SignalIDs dgnss_SignalsReq
		{
			get { return this.dgnss_SignalsReq_; }
			internal set { this.dgnss_SignalsReq_ = value; }
		}
		Byte dgnss_ValidityTimeReq_ = 0;
		/// <summary>
		/// Gets and sets the dgnss_ValidityTimeReq.
		/// </summary>
		public Byte dgnss_ValidityTimeReq
		{
			get { return this.dgnss_ValidityTimeReq_; }
			internal set { this.dgnss_ValidityTimeReq_ = value; }
		}
		IeGNSS_DifferentialCorrectionsReq.TagExtension OptionalExtension_ = default(NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_DifferentialCorrectionsReq.TagExtension);
		/// <summary>
		/// Gets and sets the OptionalExtension.
		/// </summary>
		public IeGNSS_DifferentialCorrectionsReq.TagExtension OptionalExtension
		{
			get { return this.OptionalExtension_; }
			internal set { this.OptionalExtension_ = value; }
		}

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis_ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            dgnss_SignalsReq_ = new IeGNSS_SignalIDs();
            dgnss_SignalsReq_.Decode(frame, cursor, context);
            dgnss_ValidityTimeReq_ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (ellipsis_ != 1)
                return;
            {
                NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_DifferentialCorrectionsReq.TagExtension csI6 = new IeGNSS_DifferentialCorrectionsReq.TagExtension();
                csI6.Decode(frame, cursor, context);
                OptionalExtension_ = csI6;
            }
        }

		/// <summary>
		/// Constructor to init the type.
		/// </summary>
		public IeGNSS_DifferentialCorrectionsReq()
		{
		}


		/// <summary>
		/// IeGNSS_DifferentialCorrectionsReq class contains the properties and methods specific
		/// for IeGNSS_DifferentialCorrectionsReq.TagExtension type.
		/// </summary>
	    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
		public class TagExtension
		{
			NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength_ = default(NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber);
			/// <summary>
			/// Gets and sets the BitmapLength.
			/// </summary>
			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
			{
				get { return this.BitmapLength_; }
				internal set { this.BitmapLength_ = value; }
			}
			NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension_ = default(NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap);
			/// <summary>
			/// Gets and sets the BitmapOfOptionalFlagsExtension.
			/// </summary>
			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
			{
				get { return this.BitmapOfOptionalFlagsExtension_; }
				internal set { this.BitmapOfOptionalFlagsExtension_ = value; }
			}
			NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition_ = default(NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition);
			/// <summary>
			/// Gets and sets the UnknownExtensionAddition.
			/// </summary>
			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
			{
				get { return this.UnknownExtensionAddition_; }
				internal set { this.UnknownExtensionAddition_ = value; }
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.BitmapLength_ = new IeAsn1NormallySmallNonNegativeWholeNumber();
				this.BitmapLength_.Decode(frame, cursor, context);
				this.BitmapOfOptionalFlagsExtension_ = new IeAsn1OptionalBitmap();
				this.BitmapOfOptionalFlagsExtension_.Decode(frame, cursor, context, this.BitmapLength_.Value + 1);
				this.UnknownExtensionAddition_ = new IeAsn1PerUnknownExtensionAddition();
				this.UnknownExtensionAddition_.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension_, 0);
			}
		}
	}
}
