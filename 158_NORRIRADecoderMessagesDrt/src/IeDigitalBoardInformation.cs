namespace NORRIRA.Decoder.Messages.Drt {
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeDigitalBoardInformation {
        
        private ushort _boardTemperature;
        
        private IeAsciiString_NullTerminated _boardSerialNumber;
        
        private IeAsciiString_NullTerminated _boardRevision;
        
        private IeAsciiString_NullTerminated _macAddress;

        public ushort boardTemperature {
            get {
                return this._boardTemperature;
            }
            internal set {
                this._boardTemperature = value;
            }
        }

        public IeAsciiString_NullTerminated boardSerialNumber {
            get {
                return this._boardSerialNumber;
            }
            internal set {
                this._boardSerialNumber = value;
            }
        }

        public IeAsciiString_NullTerminated boardRevision {
            get {
                return this._boardRevision;
            }
            internal set {
                this._boardRevision = value;
            }
        }

        public IeAsciiString_NullTerminated macAddress {
            get {
                return this._macAddress;
            }
            internal set {
                this._macAddress = value;
            }
        }

        public void Decode(DataFrame frame, DataModel.Cursor cursor, DecoderContext context) {
            this.boardTemperature = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            IeAsciiString_NullTerminated ieAsciiString_NullTerminated = new IeAsciiString_NullTerminated();
            ieAsciiString_NullTerminated.Decode(frame, cursor, context);
            this.boardSerialNumber = ieAsciiString_NullTerminated;
            ieAsciiString_NullTerminated = new IeAsciiString_NullTerminated();
            ieAsciiString_NullTerminated.Decode(frame, cursor, context);
            this.boardRevision = ieAsciiString_NullTerminated;
            ieAsciiString_NullTerminated = new IeAsciiString_NullTerminated();
            ieAsciiString_NullTerminated.Decode(frame, cursor, context);
            this.macAddress = ieAsciiString_NullTerminated;
        }
    }
}
