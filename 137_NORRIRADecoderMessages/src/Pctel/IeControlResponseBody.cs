using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Pctel
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeControlResponseBody
    {
        private IeAsn1DerLength _Length;
        private IeAsn1DerTag _Tag;
        private IeInquiryResponseBody _OptionalInquiry;
        private IeDummyIE _OptionalReset;
        private IeStopScanResponseBody _OptionalStopScan;
        private IeProductInfoResponseBody _OptionalProductInfo;
        private IeChannelFrequencyConvertResponseBody _OptionalChannelFrequencyConvert;
        private IeDummyIE _OptionalOperationModeChange;
        private IeDiagnosticInfoResponseBody _OptionalDiagnosticInfo;
        private IeI_ControlResponseBody _Optionalreserved;
        private IeDummyIE _OptionalUseHeaders;


        public IeAsn1DerLength IeLength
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

        public IeAsn1DerTag IeTag
        {
            get
            {
                return _Tag;
            }
            internal set
            {
                _Tag = value;
            }
        }

        public IeInquiryResponseBody OptionalInquiry
        {
            get
            {
                return _OptionalInquiry;
            }
            internal set
            {
                _OptionalInquiry = value;
            }
        }

        public IeDummyIE OptionalReset
        {
            get
            {
                return _OptionalReset;
            }
            internal set
            {
                _OptionalReset = value;
            }
        }

        public IeStopScanResponseBody OptionalStopScan
        {
            get
            {
                return _OptionalStopScan;
            }
            internal set
            {
                _OptionalStopScan = value;
            }
        }

        public IeProductInfoResponseBody OptionalProductInfo
        {
            get
            {
                return _OptionalProductInfo;
            }
            internal set
            {
                _OptionalProductInfo = value;
            }
        }

        public IeChannelFrequencyConvertResponseBody OptionalChannelFrequencyConvert
        {
            get
            {
                return _OptionalChannelFrequencyConvert;
            }
            internal set
            {
                _OptionalChannelFrequencyConvert = value;
            }
        }

        public IeDummyIE OptionalOperationModeChange
        {
            get
            {
                return _OptionalOperationModeChange;
            }
            internal set
            {
                _OptionalOperationModeChange = value;
            }
        }

        public IeDiagnosticInfoResponseBody OptionalDiagnosticInfo
        {
            get
            {
                return _OptionalDiagnosticInfo;
            }
            internal set
            {
                _OptionalDiagnosticInfo = value;
            }
        }

        public IeI_ControlResponseBody Optionalreserved
        {
            get
            {
                return _Optionalreserved;
            }
            internal set
            {
                _Optionalreserved = value;
            }
        }

        public IeDummyIE OptionalUseHeaders
        {
            get
            {
                return _OptionalUseHeaders;
            }
            internal set
            {
                _OptionalUseHeaders = value;
            }
        }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1DerLength Length_ = new IeAsn1DerLength();
            Length_.Decode(frame, cursor, context);
            IeLength = Length_;

            IeAsn1DerTag Tag_ = new IeAsn1DerTag();
            Tag_.Decode(frame, cursor, context);
            IeTag = Tag_;

            switch (IeTag.Value)
            {
                case (0):
                    {
                        IeInquiryResponseBody OptionalInquiry_ = new IeInquiryResponseBody();
                        OptionalInquiry_.Decode(frame, cursor, context);
                        OptionalInquiry = OptionalInquiry_;
                        break;
                    }

                case (1):
                    {
                        IeDummyIE OptionalReset_ = new IeDummyIE();
                        OptionalReset_.Decode(frame, cursor, context);
                        OptionalReset = OptionalReset_;
                        break;
                    }

                case (2):
                    {
                        IeStopScanResponseBody OptionalStopScan_ = new IeStopScanResponseBody();
                        OptionalStopScan_.Decode(frame, cursor, context);
                        OptionalStopScan = OptionalStopScan_;
                        break;
                    }

                case (3):
                    {
                        IeProductInfoResponseBody OptionalProductInfo_ = new IeProductInfoResponseBody();
                        OptionalProductInfo_.Decode(frame, cursor, context);
                        OptionalProductInfo = OptionalProductInfo_;
                        break;
                    }

                case (4):
                    {
                        IeChannelFrequencyConvertResponseBody OptionalChannelFrequencyConvert_ = new IeChannelFrequencyConvertResponseBody();
                        OptionalChannelFrequencyConvert_.Decode(frame, cursor, context);
                        OptionalChannelFrequencyConvert = OptionalChannelFrequencyConvert_;
                        break;
                    }

                case (5):
                    {
                        IeDummyIE OptionalOperationModeChange_ = new IeDummyIE();
                        OptionalOperationModeChange_.Decode(frame, cursor, context);
                        OptionalOperationModeChange = OptionalOperationModeChange_;
                        break;
                    }

                case (6):
                    {
                        IeDiagnosticInfoResponseBody OptionalDiagnosticInfo_ = new IeDiagnosticInfoResponseBody();
                        OptionalDiagnosticInfo_.Decode(frame, cursor, context);
                        OptionalDiagnosticInfo = OptionalDiagnosticInfo_;
                        break;
                    }

                case (7):
                    {
                        IeI_ControlResponseBody Optionalreserved_ = new IeI_ControlResponseBody();
                        Optionalreserved_.Decode(frame, cursor, context);
                        Optionalreserved = Optionalreserved_;
                        break;
                    }

                case (8):
                    {
                        IeDummyIE OptionalUseHeaders_ = new IeDummyIE();
                        OptionalUseHeaders_.Decode(frame, cursor, context);
                        OptionalUseHeaders = OptionalUseHeaders_;
                        break;
                    }

                default:
                    {
                        break;
                    }

            }
        }
    }
}
