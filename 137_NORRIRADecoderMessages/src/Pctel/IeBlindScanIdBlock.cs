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
    public class IeBlindScanIdBlock
    {
        private IeAsn1DerLength _ieLength;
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

        private IeAsn1DerInteger _optionalStatus;
        public IeAsn1DerInteger OptionalStatus
        {
            get
            {
                return _optionalStatus;
            }

            internal set
            {
                _optionalStatus = value;
            }
        }

        private IeAsn1DerInteger _optionalId;
        public IeAsn1DerInteger OptionalId
        {
            get
            {
                return _optionalId;
            }

            internal set
            {
                _optionalId = value;
            }
        }

        private IeAsn1DerInteger _optionalUniqueId;
        public IeAsn1DerInteger OptionalUniqueId
        {
            get
            {
                return _optionalUniqueId;
            }

            internal set
            {
                _optionalUniqueId = value;
            }
        }

        private IeBlindScanDataModes _optionalDataModes;
        public IeBlindScanDataModes OptionalDataModes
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

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var ieLength = new IeAsn1DerLength();
            ieLength.Decode(frame, cursor, context);
            IeLength = ieLength;

            cursor.PushBitLimit((int) IeLength.Value*8);
            try
            {
                bool isSequenceComplete = false;
                while (!isSequenceComplete)
                {
                    if (OptionalStatus is IeAsn1DerInteger == false
                        && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x80))
                    {
                        var subIe = new IeAsn1DerInteger();
                        subIe.Decode(frame, cursor, context);
                        OptionalStatus = subIe;
                    }
                    else if (OptionalId is IeAsn1DerInteger == false
                             && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x81))
                    {
                        var subIe = new IeAsn1DerInteger();
                        subIe.Decode(frame, cursor, context);
                        OptionalId = subIe;
                    }
                    else if (OptionalUniqueId is IeAsn1DerInteger == false
                             && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x82))
                    {
                        var subIe = new IeAsn1DerInteger();
                        subIe.Decode(frame, cursor, context);
                        OptionalUniqueId = subIe;
                    }
                    else if (OptionalDataModes is IeBlindScanDataModes == false
                             && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xA3))
                    {
                        var subIe = new IeBlindScanDataModes();
                        subIe.Decode(frame, cursor, context);
                        OptionalDataModes = subIe;
                    }
                    else
                    {
                        isSequenceComplete = true;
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
