using System;

using System.Text;
using System.Runtime.Serialization.Formatters.Binary;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;



namespace NORRIRA.Decoder.Messages.L3Eps
{
	/// <summary>
	/// A type representing UEInformationRequest-v1020-IEs
	/// </summary>
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUEInformationRequest_v1020_IEs
	{
	
		private IeAsn1OptionalBitmap bitmapOfOptionalFlags;
		private IeDummyIE logMeasReportReq;
		private IeUEInformationRequest_v1130_IEs nonCriticalExtension;

		/// <summary>
		///  BitmapOfOptionalFlags
		/// </summary>
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get
			{
				return bitmapOfOptionalFlags;
			}

			internal set
			{
				bitmapOfOptionalFlags = value;
			}
		}
		/// <summary>
		///  OptionallogMeasReportReq_r10
		/// </summary>
		public IeDummyIE OptionallogMeasReportReq_r10
		{
			get
			{
				return logMeasReportReq;
			}

			internal set
			{
				logMeasReportReq = value;
			}
		}
		/// <summary>
		///  OptionalnonCriticalExtension
		/// </summary>
		public IeUEInformationRequest_v1130_IEs OptionalnonCriticalExtension
		{
			get
			{
				return nonCriticalExtension;
			}

			internal set
			{
				nonCriticalExtension = value;
			}
		}
		/// <summary>
		/// Method implementing decoding of UEInformationRequest-v1020-IEs
		/// </summary>
		/// <param name="frame">The Data Frame the coded information is located in.</param>
		/// <param name="cursor">The cursor pointing at the bit in the Data Frame where the coded information starts.</param>
		/// <param name="context">The context affecting the decoding of the coded information.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap bitmapValue = new IeAsn1OptionalBitmap();
			bitmapValue.Decode(frame, cursor, context, 2);
			BitmapOfOptionalFlags = bitmapValue;
			if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) )
			{
				IeDummyIE logMeasReportReqValue = new IeDummyIE();
				logMeasReportReqValue.Decode(frame, cursor, context);
				OptionallogMeasReportReq_r10 = logMeasReportReqValue;
			
			}
			if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1) )
			{
				IeUEInformationRequest_v1130_IEs extensionValue = new IeUEInformationRequest_v1130_IEs();
				extensionValue.Decode(frame, cursor, context);
				OptionalnonCriticalExtension = extensionValue;
			
			}
		}
	}
}
