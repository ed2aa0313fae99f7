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
    public class IeVoltageInformation {
        
        private ulong _ExternalInput_x100;
        
        private ulong _Internal3V_x100;
        
        private ulong _Internal5V_x100;
        
        private ulong _Internal12V_x100;
        
        private ulong _InternalCurrentInAmps_x100;

        public ulong ExternalInput_x100 {
            get {
                return this._ExternalInput_x100;
            }
            internal set {
                this._ExternalInput_x100 = value;
            }
        }

        public ulong Internal3V_x100 {
            get {
                return this._Internal3V_x100;
            }
            internal set {
                this._Internal3V_x100 = value;
            }
        }

        public ulong Internal5V_x100 {
            get {
                return this._Internal5V_x100;
            }
            internal set {
                this._Internal5V_x100 = value;
            }
        }

        public ulong Internal12V_x100 {
            get {
                return this._Internal12V_x100;
            }
            internal set {
                this._Internal12V_x100 = value;
            }
        }

        public ulong InternalCurrentInAmps_x100 {
            get {
                return this._InternalCurrentInAmps_x100;
            }
            internal set {
                this._InternalCurrentInAmps_x100 = value;
            }
        }

        public void Decode(DataFrame frame, DataModel.Cursor cursor, DecoderContext context) {
            this.ExternalInput_x100 = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
            this.Internal3V_x100 = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
            this.Internal5V_x100 = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
            this.Internal12V_x100 = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
            this.InternalCurrentInAmps_x100 = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
        }
    }
}
