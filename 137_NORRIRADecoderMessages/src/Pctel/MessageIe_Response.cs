using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Pctel
{
	//
	// IE: GPS Response Body
	//
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeGpsResponseBody 
	{
		private IeAsn1DerLength _ieLength;
		private IeResponseStatus _ieStatus;
		private IeDataReportMode _ieMode;
		private IeAsn1DerInteger _ieLongitude;
		private IeAsn1DerInteger _ieLatitude;
		private IeAsn1DerInteger _ieAltitude;
		private IeAsn1DerUtcTime _ieUTC;
		private IeAsn1DerInteger _ieLeapSec;
		private IeAsn1DerInteger _ieSpeed;
		private IeAsn1DerInteger _ieHeading;
		private IeGpsModeCode _ieModeCode;
		private IeGpsStatusCode _ieStatusCode;
		private IeAsn1DerInteger _ieNumSv;

		public IeAsn1DerLength IeLength
		{
			get { return _ieLength; }
			internal set { _ieLength = value; }
		}

		public IeResponseStatus OptionalStatus
		{
			get { return _ieStatus; }
			internal set { _ieStatus = value; }
		}

		public IeDataReportMode OptionalCurrentMode
		{
			get { return _ieMode; }
			internal set { _ieMode = value; }
		}

		public IeAsn1DerInteger OptionalLongitude
		{
			get { return _ieLongitude; }
			internal set { _ieLongitude = value; }
		}

		public IeAsn1DerInteger OptionalLatitude
		{
			get { return _ieLatitude; }
			internal set { _ieLatitude = value; }
		}

		public IeAsn1DerInteger OptionalAltitude
		{
			get { return _ieAltitude; }
			internal set { _ieAltitude = value; }
		}

		public IeAsn1DerUtcTime OptionalUtc
		{
			get { return _ieUTC; }
			internal set { _ieUTC = value; }
		}

		public IeAsn1DerInteger OptionalLeapSeconds
		{
			get { return _ieLeapSec; }
			internal set { _ieLeapSec = value; }
		}

		public IeAsn1DerInteger OptionalVelocity
		{
			get { return _ieSpeed; }
			internal set { _ieSpeed = value; }
		}

		public IeAsn1DerInteger OptionalHeading
		{
			get { return _ieHeading; }
			internal set { _ieHeading = value; }
		}

		public IeGpsModeCode OptionalGpsModeCode
		{
			get { return _ieModeCode; }
			internal set { _ieModeCode = value; }
		}

		public IeGpsStatusCode OptionalGpsStatusCode
		{
			get { return _ieStatusCode; }
			internal set { _ieStatusCode = value; }
		}

		public IeAsn1DerInteger OptionalNumberOfSatellites
		{
			get { return _ieNumSv; }
			internal set { _ieNumSv = value; }
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1DerLength len = new IeAsn1DerLength();
			len.Decode(frame, cursor, context);
			IeLength = len;

			cursor.PushBitLimit((int)IeLength.Value * 8);
			try
			{
				bool done = false;

				while (!done)
				{
					if (OptionalStatus == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xa0))
					{
						IeResponseStatus ie = new IeResponseStatus();
						ie.Decode(frame, cursor, context);
						OptionalStatus = ie;
					}
					else if (OptionalCurrentMode == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xa1))
					{
						IeDataReportMode ie = new IeDataReportMode();
						ie.Decode(frame, cursor, context);
						OptionalCurrentMode = ie;
					}
					else if (OptionalLongitude == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x82))
					{
						IeAsn1DerInteger ie = new IeAsn1DerInteger();
						ie.Decode(frame, cursor, context);
						OptionalLongitude = ie;
					}
					else if (OptionalLatitude == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x83))
					{
						IeAsn1DerInteger ie = new IeAsn1DerInteger();
						ie.Decode(frame, cursor, context);
						OptionalLatitude = ie;
					}
					else if (OptionalAltitude == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x84))
					{
						IeAsn1DerInteger ie = new IeAsn1DerInteger();
						ie.Decode(frame, cursor, context);
						OptionalAltitude = ie;
					}
					else if (OptionalUtc == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xa5))
					{
						IeAsn1DerUtcTime ie = new IeAsn1DerUtcTime();
						ie.Decode(frame, cursor, context);
						OptionalUtc = ie;
					}
					else if (OptionalLeapSeconds == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x86))
					{
						IeAsn1DerInteger ie = new IeAsn1DerInteger();
						ie.Decode(frame, cursor, context);
						OptionalLeapSeconds = ie;
					}
					else if (OptionalVelocity == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x87))
					{
						IeAsn1DerInteger ie = new IeAsn1DerInteger();
						ie.Decode(frame, cursor, context);
						OptionalVelocity = ie;
					}
					else if (OptionalHeading == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x88))
					{
						IeAsn1DerInteger ie = new IeAsn1DerInteger();
						ie.Decode(frame, cursor, context);
						OptionalHeading = ie;
					}
					else if (OptionalGpsModeCode == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x89))
					{
						IeGpsModeCode ie = new IeGpsModeCode();
						ie.Decode(frame, cursor, context);
						OptionalGpsModeCode = ie;
					}
					else if (OptionalGpsStatusCode == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x8a))
					{
						IeGpsStatusCode ie = new IeGpsStatusCode();
						ie.Decode(frame, cursor, context);
						OptionalGpsStatusCode = ie;
					}
					else if (OptionalNumberOfSatellites == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x8b))
					{
						IeAsn1DerInteger ie = new IeAsn1DerInteger();
						ie.Decode(frame, cursor, context);
						OptionalNumberOfSatellites = ie;
					}
					else
					{
						done = true;
					}
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
	}

	//
	// IE: Enhanced Top N Signal Request Body
	//
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeEnhancedTopNSignalRequestBody
	{
		private IeAsn1DerLength _ieLength;
		private IeEnhancedTopNSignalRequestElement _ieETopNSignalRequest;
		private IeChannelOrFrequencyElement _ieChannelOrFrequency;
		private IeEnhancedTopNSignalSyncRequestElement _ieSyncRequest;
		private IeEnhancedTopNSignalRefRequestElement _ieERefRequest;

		public IeAsn1DerLength IeLength
		{
			get { return _ieLength; }
			internal set { _ieLength = value; }
		}

		public IeEnhancedTopNSignalRequestElement OptionalETopNSignalRequest
		{
			get { return _ieETopNSignalRequest; }
			internal set { _ieETopNSignalRequest = value; }
		}

		public IeChannelOrFrequencyElement OptionalChannelOrFrequency
		{
			get { return _ieChannelOrFrequency; }
			internal set { _ieChannelOrFrequency = value; }
		}

		public IeEnhancedTopNSignalSyncRequestElement OptionalSyncRequest
		{
			get { return _ieSyncRequest; }
			internal set { _ieSyncRequest = value; }
		}
		 
		public IeEnhancedTopNSignalRefRequestElement OptionalERefRequest
		{
			get { return _ieERefRequest; }
			internal set { _ieERefRequest = value; }
		}


		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1DerLength len = new IeAsn1DerLength();
			len.Decode(frame, cursor, context);
			IeLength = len;

			cursor.PushBitLimit((int)IeLength.Value * 8);
			try
			{
				bool done = false;

				while (!done)
				{
					if (OptionalETopNSignalRequest == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xa0))
					{
						IeEnhancedTopNSignalRequestElement ie = new IeEnhancedTopNSignalRequestElement();
						ie.Decode(frame, cursor, context);
						OptionalETopNSignalRequest = ie;
					}
					else if (OptionalChannelOrFrequency == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xa1))
					{
						IeChannelOrFrequencyElement ie = new IeChannelOrFrequencyElement();
						ie.Decode(frame, cursor, context);
						OptionalChannelOrFrequency = ie;
					}
					else if (OptionalSyncRequest == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xa2))
					{
						IeEnhancedTopNSignalSyncRequestElement ie = new IeEnhancedTopNSignalSyncRequestElement();
						ie.Decode(frame, cursor, context);
						OptionalSyncRequest = ie;
					}
					else if (OptionalERefRequest == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xa3))
					{
						IeEnhancedTopNSignalRefRequestElement ie = new IeEnhancedTopNSignalRefRequestElement();
						ie.Decode(frame, cursor, context);
						OptionalERefRequest = ie;
					}
					else
					{
						done = true;
					}
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
	}

	//
	// IE: I-Scan Request Body
	//
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeI_ScanRequestBody
	{
		private IeAsn1DerUndecodedLengthAndValue _ieValue;

		public IeAsn1DerUndecodedLengthAndValue value
		{
			get { return _ieValue; }
			internal set { _ieValue = value; }
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1DerUndecodedLengthAndValue ie = new IeAsn1DerUndecodedLengthAndValue();
			ie.Decode(frame, cursor, context);
			value = ie;
		}
	}

	//
	// IE: Data Response Body
	//
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDataResponseBody
	{
		private IeAsn1DerLength _ieLength;
		private IeScanLoopCount _ieLoopCount;
		private IeScanResultBody _ieData;
		private IeMsgTimestamp _ieTimestamp;

		public IeAsn1DerLength IeLength
		{
			get { return _ieLength; }
			internal set { _ieLength = value; }
		}

		public IeScanLoopCount OptionalLoopCount
		{
			get { return _ieLoopCount; }
			internal set { _ieLoopCount = value; }
		}

		public IeScanResultBody OptionalData
		{
			get { return _ieData; }
			internal set { _ieData = value; }
		}

		public IeMsgTimestamp OptionalTimestamp
		{
			get { return _ieTimestamp; }
			internal set { _ieTimestamp = value; }
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1DerLength len = new IeAsn1DerLength();
			len.Decode(frame, cursor, context);
			IeLength = len;

			cursor.PushBitLimit((int)IeLength.Value * 8);
			try
			{
				bool done = false;

				while (!done)
				{
					if (OptionalLoopCount == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x80))
					{
						IeScanLoopCount ie = new IeScanLoopCount();
						ie.Decode(frame, cursor, context);
						OptionalLoopCount = ie;
					}
					else if (OptionalData == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xa1))
					{
						IeScanResultBody ie = new IeScanResultBody();
						ie.Decode(frame, cursor, context);
						OptionalData = ie;
					}
					else if (OptionalTimestamp == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xa2))
					{
						IeMsgTimestamp ie = new IeMsgTimestamp();
						ie.Decode(frame, cursor, context);
						OptionalTimestamp = ie;
					}
					else
					{

						done = true;
					}
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
	}

	//
	// IE: Blind Scan Request Body
	//
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeBlindScanRequestBody
	{
		private IeAsn1DerLength _ieLength;
		private IeProtocolList _ieProtocolList;

		public IeAsn1DerLength IeLength
		{
			get { return _ieLength; }
			internal set { _ieLength = value; }
		}

		public IeProtocolList OptionalProtocolList
		{
			get { return _ieProtocolList; }
			internal set { _ieProtocolList = value; }
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1DerLength len = new IeAsn1DerLength();
			len.Decode(frame, cursor, context);
			IeLength = len;

			cursor.PushBitLimit((int)IeLength.Value * 8);
			try
			{
				bool done = false;

				while (!done)
				{
					if (OptionalProtocolList == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xa0))
					{
						IeProtocolList ie = new IeProtocolList();
						ie.Decode(frame, cursor, context);
						OptionalProtocolList = ie;
					}
					else
					{
						done = true;
					}
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
	}
}
