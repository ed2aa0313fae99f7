using System;
using System.CodeDom.Compiler;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Equipment.Frames.PCTEL;

namespace NORRIRA.Decoder.Messages.Pctel
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class IeScanResultBody
    {
        private IeAsn1DerLength _ieLength;

        private IeAsn1DerTag _ieTag;

        private IeRssiScanResult _optionalRssi;

        private IeTopNPilotScanResult _optionalTopNPilot;

        private IeEnhancedPowerScanResult _optionalEps;

        private IeEnhancedTopNSignalScanResult _optionalETopNSignal;

        private IeColorCodeScanResult _optionalColorCode;

        private IeI_ScanResultBody _optionalReserved;

        private IeBlindScanResult _optionalBlindScan;

        private IePowerAnalysisResult _optionalPowerAnalysis;

        private IeGsmClarifyScanResult _optionalGsmClarify;

        private IeClarifyPilotScanResult _optionalClarifyPilot;

        public IeAsn1DerLength IeLength
        {
            get
            {
                return _ieLength;
            }
            internal set
            {
                _ieLength = value;
            }
        }

        public IeAsn1DerTag IeTag
        {
            get
            {
                return _ieTag;
            }
            internal set
            {
                _ieTag = value;
            }
        }

        public IeRssiScanResult OptionalRssi
        {
            get
            {
                return _optionalRssi;
            }
            internal set
            {
                _optionalRssi = value;
            }
        }

        public IeTopNPilotScanResult OptionalTopNPilot
        {
            get
            {
                return _optionalTopNPilot;
            }
            internal set
            {
                _optionalTopNPilot = value;
            }
        }

        public IeEnhancedPowerScanResult OptionalEps
        {
            get
            {
                return _optionalEps;
            }
            internal set
            {
                _optionalEps = value;
            }
        }

        public IeEnhancedTopNSignalScanResult OptionalETopNSignal
        {
            get
            {
                return _optionalETopNSignal;
            }
            internal set
            {
                _optionalETopNSignal = value;
            }
        }

        public IeColorCodeScanResult OptionalColorCode
        {
            get
            {
                return _optionalColorCode;
            }
            internal set
            {
                _optionalColorCode = value;
            }
        }

        public IeI_ScanResultBody OptionalReserved
        {
            get
            {
                return _optionalReserved;
            }
            internal set
            {
                _optionalReserved = value;
            }
        }

        public IeBlindScanResult OptionalBlindScan
        {
            get
            {
                return _optionalBlindScan;
            }
            internal set
            {
                _optionalBlindScan = value;
            }
        }

        public IePowerAnalysisResult OptionalPowerAnalysis
        {
            get
            {
                return _optionalPowerAnalysis;
            }
            internal set
            {
                _optionalPowerAnalysis = value;
            }
        }

        public IeGsmClarifyScanResult OptionalGsmClarify
        {
            get
            {
                return _optionalGsmClarify;
            }
            internal set
            {
                _optionalGsmClarify = value;
            }
        }

        public IeClarifyPilotScanResult OptionalClarifyPilot
        {
            get
            {
                return _optionalClarifyPilot;
            }
            internal set
            {
                _optionalClarifyPilot = value;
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

            ushort tag = IeTag.Value;
            switch (tag)
            {
                case 0:
                    IeRssiScanResult ieRssiScanResult = new IeRssiScanResult();
                    ieRssiScanResult.Decode(frame, cursor, context);
                    OptionalRssi = ieRssiScanResult;
                    break;
                case 1:
                    IeTopNPilotScanResult ieTopNPilotScanResult = new IeTopNPilotScanResult();
                    ieTopNPilotScanResult.Decode(frame, cursor, context);
                    OptionalTopNPilot = ieTopNPilotScanResult;
                    break;
                case 2:
                    IeEnhancedPowerScanResult ieEnhancedPowerScanResult = new IeEnhancedPowerScanResult();
                    ieEnhancedPowerScanResult.Decode(frame, cursor, context);
                    OptionalEps = ieEnhancedPowerScanResult;
                    break;
                case 3:
                    IeEnhancedTopNSignalScanResult ieEnhancedTopNSignalScanResult = new IeEnhancedTopNSignalScanResult();
                    ieEnhancedTopNSignalScanResult.Decode(frame, cursor, context);
                    OptionalETopNSignal = ieEnhancedTopNSignalScanResult;
                    break;
                case 4:
                    IeColorCodeScanResult ieColorCodeScanResult = new IeColorCodeScanResult();
                    ieColorCodeScanResult.Decode(frame, cursor, context);
                    OptionalColorCode = ieColorCodeScanResult;
                    break;
                case 5:
                    IeI_ScanResultBody ieI_ScanResultBody = new IeI_ScanResultBody();
                    ieI_ScanResultBody.Decode(frame, cursor, context);
                    OptionalReserved = ieI_ScanResultBody;
                    break;
                case 6:
                    IeBlindScanResult ieBlindScanResult = new IeBlindScanResult();
                    ieBlindScanResult.Decode(frame, cursor, context);
                    OptionalBlindScan = ieBlindScanResult;
                    break;
                case 7:
                    IePowerAnalysisResult iePowerAnalysisResult = new IePowerAnalysisResult();
                    iePowerAnalysisResult.Decode(frame, cursor, context);
                    OptionalPowerAnalysis = iePowerAnalysisResult;
                    break;
                case 8:
                    IeGsmClarifyScanResult ieGsmClarifyScanResult = new IeGsmClarifyScanResult();
                    ieGsmClarifyScanResult.Decode(frame, cursor, context);
                    OptionalGsmClarify = ieGsmClarifyScanResult;
                    break;
                case 9:
                    IeClarifyPilotScanResult ieClarifyPilotScanResult = new IeClarifyPilotScanResult();
                    ieClarifyPilotScanResult.Decode(frame, cursor, context);
                    OptionalClarifyPilot = ieClarifyPilotScanResult;
                    break;
            }
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class IeSweepCount
    {
        private IeAsn1DerInteger _value;

        public IeAsn1DerInteger Value
        {
            get
            {
                return _value;
            }
            internal set
            {
                _value = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1DerInteger ieAsn1DerInteger = new IeAsn1DerInteger();
            ieAsn1DerInteger.Decode(frame, cursor, context);
            Value = ieAsn1DerInteger;
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class IePilotWindowMode
    {
        private IeAsn1DerLength _ieLength;

        private PilotWindowModeValue _value;

        public IeAsn1DerLength IeLength
        {
            get
            {
                return _ieLength;
            }
            internal set
            {
                _ieLength = value;
            }
        }

        public PilotWindowModeValue Value
        {
            get
            {
                return _value;
            }
            internal set
            {
                _value = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1DerLength ieAsn1DerLength = new IeAsn1DerLength();
            ieAsn1DerLength.Decode(frame, cursor, context);
            IeLength = ieAsn1DerLength;
            int rawValue = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            Value = (PilotWindowModeValue)rawValue;
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class IeScanListIndex
    {
        private IeAsn1DerInteger _value;

        public IeAsn1DerInteger Value
        {
            get
            {
                return _value;
            }
            internal set
            {
                _value = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1DerInteger ieAsn1DerInteger = new IeAsn1DerInteger();
            ieAsn1DerInteger.Decode(frame, cursor, context);
            Value = ieAsn1DerInteger;
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class IeEnhancedTopNSignalSyncRequestElement
    {
        private IeAsn1DerLength _ieLength;

        private IeAsn1DerInteger _optionalMeasurementThreshold;

        private IeDataModeList _optionalDataModes;

        private IeAsn1DerInteger _optionalOperationalMode;

        private IeIBlockTypeList _optionalIBlockTypes;

        private IeAsn1DerInteger _optionalDwellingTime;

        public IeAsn1DerLength IeLength
        {
            get
            {
                return _ieLength;
            }
            internal set
            {
                _ieLength = value;
            }
        }

        public IeAsn1DerInteger OptionalMeasurementThreshold
        {
            get
            {
                return _optionalMeasurementThreshold;
            }
            internal set
            {
                _optionalMeasurementThreshold = value;
            }
        }

        public IeDataModeList OptionalDataModes
        {
            get
            {
                return _optionalDataModes;
            }
            internal set
            {
                _optionalDataModes = value;
            }
        }

        public IeAsn1DerInteger OptionalOperationalMode
        {
            get
            {
                return _optionalOperationalMode;
            }
            internal set
            {
                _optionalOperationalMode = value;
            }
        }

        public IeIBlockTypeList OptionalIBlockTypes
        {
            get
            {
                return _optionalIBlockTypes;
            }
            internal set
            {
                _optionalIBlockTypes = value;
            }
        }

        public IeAsn1DerInteger OptionalDwellingTime
        {
            get
            {
                return _optionalDwellingTime;
            }
            internal set
            {
                _optionalDwellingTime = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1DerLength ieAsn1DerLength = new IeAsn1DerLength();
            ieAsn1DerLength.Decode(frame, cursor, context);
            IeLength = ieAsn1DerLength;

            cursor.PushBitLimit((int)IeLength.Value * 8);
            try
            {
                bool flag = false;
                while (!flag)
                {
                    IeAsn1DerInteger ieAsn1DerInteger;
                    if (OptionalMeasurementThreshold == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 128u))
                    {
                        ieAsn1DerInteger = new IeAsn1DerInteger();
                        ieAsn1DerInteger.Decode(frame, cursor, context);
                        OptionalMeasurementThreshold = ieAsn1DerInteger;
                    }
                    else if (OptionalDataModes == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 161u))
                    {
                        IeDataModeList ieDataModeList = new IeDataModeList();
                        ieDataModeList.Decode(frame, cursor, context);
                        OptionalDataModes = ieDataModeList;
                    }
                    else if (OptionalOperationalMode == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 130u))
                    {
                        ieAsn1DerInteger = new IeAsn1DerInteger();
                        ieAsn1DerInteger.Decode(frame, cursor, context);
                        OptionalOperationalMode = ieAsn1DerInteger;
                    }
                    else if (OptionalIBlockTypes == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 163u))
                    {
                        IeIBlockTypeList ieIBlockTypeList = new IeIBlockTypeList();
                        ieIBlockTypeList.Decode(frame, cursor, context);
                        OptionalIBlockTypes = ieIBlockTypeList;
                    }
                    else if (OptionalDwellingTime == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 132u))
                    {
                        ieAsn1DerInteger = new IeAsn1DerInteger();
                        ieAsn1DerInteger.Decode(frame, cursor, context);
                        OptionalDwellingTime = ieAsn1DerInteger;
                    }
                    else
                    {
                        flag = true;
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
