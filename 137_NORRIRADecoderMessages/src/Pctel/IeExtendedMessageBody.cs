using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pctel
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeExtendedMessageBody
    {
        private IeAsn1DerLength _Length;
        private IeAsn1DerTag _Tag;
        private IeStatusMessageBody _OptionalstatusMessage;
        private IeScanDataDropBody _OptionalScanDataDrop;
        private IeGpsRequestBody _OptionalGpsRequest;
        private IeGpsResponseBody _OptionalGpsResponse;
        private IeI_ExtendedMessageBody _OptionalReserved;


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

        public IeStatusMessageBody OptionalstatusMessage
        {
            get
            {
                return _OptionalstatusMessage;
            }
            internal set
            {
                _OptionalstatusMessage = value;
            }
        }

        public IeScanDataDropBody OptionalScanDataDrop
        {
            get
            {
                return _OptionalScanDataDrop;
            }
            internal set
            {
                _OptionalScanDataDrop = value;
            }
        }

        public IeGpsRequestBody OptionalGpsRequest
        {
            get
            {
                return _OptionalGpsRequest;
            }
            internal set
            {
                _OptionalGpsRequest = value;
            }
        }

        public IeGpsResponseBody OptionalGpsResponse
        {
            get
            {
                return _OptionalGpsResponse;
            }
            internal set
            {
                _OptionalGpsResponse = value;
            }
        }

        public IeI_ExtendedMessageBody OptionalReserved
        {
            get
            {
                return _OptionalReserved;
            }
            internal set
            {
                _OptionalReserved = value;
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
                        IeStatusMessageBody OptionalstatusMessage_ = new IeStatusMessageBody();
                        OptionalstatusMessage_.Decode(frame, cursor, context);
                        OptionalstatusMessage = OptionalstatusMessage_;
                        break;
                    }

                case (1):
                    {
                        IeScanDataDropBody OptionalScanDataDrop_ = new IeScanDataDropBody();
                        OptionalScanDataDrop_.Decode(frame, cursor, context);
                        OptionalScanDataDrop = OptionalScanDataDrop_;
                        break;
                    }

                case (2):
                    {
                        IeGpsRequestBody OptionalGpsRequest_ = new IeGpsRequestBody();
                        OptionalGpsRequest_.Decode(frame, cursor, context);
                        OptionalGpsRequest = OptionalGpsRequest_;
                        break;
                    }

                case (3):
                    {
                        IeGpsResponseBody OptionalGpsResponse_ = new IeGpsResponseBody();
                        OptionalGpsResponse_.Decode(frame, cursor, context);
                        OptionalGpsResponse = OptionalGpsResponse_;
                        break;
                    }

                case (4):
                    {
                        IeI_ExtendedMessageBody OptionalReserved_ = new IeI_ExtendedMessageBody();
                        OptionalReserved_.Decode(frame, cursor, context);
                        OptionalReserved = OptionalReserved_;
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
