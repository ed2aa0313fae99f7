using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pctel
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeScanRequestBody
	{
		private IeAsn1DerLength length;

		private IeAsn1DerTag tag;

		private IeRssiRequestBody rssi;

		private IeTopNPilotRequestBody topNPilot;

		private IeEnhancedPowerScanRequestBody eps;

		private IeEnhancedTopNSignalRequestBody eTopNSignal;

		private IeColorCodeRequestBody colorCode;

		private IeI_ScanRequestBody reserved;

		private IeBlindScanRequestBody blindScan;

		private IePowerAnalysisRequestBody powerAnalysis;

		private IeGsmClarifyRequestBody gsmClarify;

		private IeClarifyPilotRequestBody clarifyPilot;

		public IeAsn1DerLength IeLength
		{
			get
			{
				return length;
			}
			internal set
			{
				length = value;
			}
		}

		public IeAsn1DerTag IeTag
		{
			get
			{
				return tag;
			}
			internal set
			{
				tag = value;
			}
		}

		public IeRssiRequestBody OptionalRssi
		{
			get
			{
				return rssi;
			}
			internal set
			{
				rssi = value;
			}
		}

		public IeTopNPilotRequestBody OptionalTopNPilot
		{
			get
			{
				return topNPilot;
			}
			internal set
			{
				topNPilot = value;
			}
		}

		public IeEnhancedPowerScanRequestBody OptionalEps
		{
			get
			{
				return eps;
			}
			internal set
			{
				eps = value;
			}
		}

		public IeEnhancedTopNSignalRequestBody OptionalETopNSignal
		{
			get
			{
				return eTopNSignal;
			}
			internal set
			{
				eTopNSignal = value;
			}
		}

		public IeColorCodeRequestBody OptionalColorCode
		{
			get
			{
				return colorCode;
			}
			internal set
			{
				colorCode = value;
			}
		}

		public IeI_ScanRequestBody Optionalreserved
		{
			get
			{
				return reserved;
			}
			internal set
			{
				reserved = value;
			}
		}

		public IeBlindScanRequestBody OptionalBlindScan
		{
			get
			{
				return blindScan;
			}
			internal set
			{
				blindScan = value;
			}
		}

		public IePowerAnalysisRequestBody OptionalPowerAnalysis
		{
			get
			{
				return powerAnalysis;
			}
			internal set
			{
				powerAnalysis = value;
			}
		}

		public IeGsmClarifyRequestBody OptionalGsmClarify
		{
			get
			{
				return gsmClarify;
			}
			internal set
			{
				gsmClarify = value;
			}
		}

		public IeClarifyPilotRequestBody OptionalClarifyPilot
		{
			get
			{
				return clarifyPilot;
			}
			internal set
			{
				clarifyPilot = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1DerLength ieAsn1DerLength = new IeAsn1DerLength();
			ieAsn1DerLength.Decode(frame, cursor, context);
			IeLength = ieAsn1DerLength;
			IeAsn1DerTag ieAsn1DerTag = new IeAsn1DerTag();
			ieAsn1DerTag.Decode(frame, cursor, context);
			IeTag = ieAsn1DerTag;
			switch ((uint)IeTag.Value)
			{
			case 0u:
			{
				IeRssiRequestBody ieRssiRequestBody = new IeRssiRequestBody();
				ieRssiRequestBody.Decode(frame, cursor, context);
				OptionalRssi = ieRssiRequestBody;
				break;
			}
			case 1u:
			{
				IeTopNPilotRequestBody ieTopNPilotRequestBody = new IeTopNPilotRequestBody();
				ieTopNPilotRequestBody.Decode(frame, cursor, context);
				OptionalTopNPilot = ieTopNPilotRequestBody;
				break;
			}
			case 7u:
			{
				IePowerAnalysisRequestBody ieePowerAnalysisRequestBody = new IePowerAnalysisRequestBody();
				ieePowerAnalysisRequestBody.Decode(frame, cursor, context);
				OptionalPowerAnalysis = ieePowerAnalysisRequestBody;
				break;
			}
			case 3u:
			{
				IeEnhancedTopNSignalRequestBody ieEnhancedTopNSignalRequestBody = new IeEnhancedTopNSignalRequestBody();
				ieEnhancedTopNSignalRequestBody.Decode(frame, cursor, context);
				OptionalETopNSignal = ieEnhancedTopNSignalRequestBody;
				break;
			}
			case 4u:
			{
				IeColorCodeRequestBody ieColorCodeRequestBody = new IeColorCodeRequestBody();
				ieColorCodeRequestBody.Decode(frame, cursor, context);
				OptionalColorCode = ieColorCodeRequestBody;
				break;
			}
			case 5u:
			{
				IeI_ScanRequestBody ieIScanRequestBody = new IeI_ScanRequestBody();
				ieIScanRequestBody.Decode(frame, cursor, context);
				Optionalreserved = ieIScanRequestBody;
				break;
			}
			case 6u:
			{
				IeBlindScanRequestBody ieBlindScanRequestBody = new IeBlindScanRequestBody();
				ieBlindScanRequestBody.Decode(frame, cursor, context);
				OptionalBlindScan = ieBlindScanRequestBody;
				break;
			}
			case 9u:
			{
				IeClarifyPilotRequestBody ieClarifyPilotRequestBody = new IeClarifyPilotRequestBody();
				ieClarifyPilotRequestBody.Decode(frame, cursor, context);
				OptionalClarifyPilot = ieClarifyPilotRequestBody;
				break;
			}
			case 2u:
			{
				IeEnhancedPowerScanRequestBody ieEnhancedPowerScanRequestBody = new IeEnhancedPowerScanRequestBody();
				ieEnhancedPowerScanRequestBody.Decode(frame, cursor, context);
				OptionalEps = ieEnhancedPowerScanRequestBody;
				break;
			}
			case 8u:
			{
				IeGsmClarifyRequestBody ieGsmClarifyRequestBody = new IeGsmClarifyRequestBody();
				ieGsmClarifyRequestBody.Decode(frame, cursor, context);
				OptionalGsmClarify = ieGsmClarifyRequestBody;
				break;
			}
			}
		}
	}
}
