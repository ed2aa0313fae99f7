using ArgumentOutOfRangeException = System.ArgumentOutOfRangeException;
using CodeDom = System.CodeDom;
using Collections = System.Collections.Generic;
using ComponentModel = System.ComponentModel;
using Diagnostics = System.Diagnostics;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Caltavel
{
    [System.Serializable()]
    [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)(55048))]
    [MessagePathAttribute("Mode Reports;Caltavel")]
    [CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayNameAttribute("Get Base Module Info Response")]
    [ParentMessageAttribute(new ushort[] { ((ushort)(55)), ((ushort)(19)) }, typeof(CaltavelMessage))]
    public class CaltavelGetBaseModuleInfoResponse : CaltavelMessage
    {
        
        private CaltavelReturnCodes @__errorCode;
        
        private NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit @__serialNumber;
        
        private NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit @__hardwareAssembly;
        
        private NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit @__hardwareGroup;
        
        private NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit @__hardwareRevision;
        
        private byte @__idResistors;
        
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(CaltavelGetBaseModuleInfoResponse));
        }
        
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NORRIRA.Decoder.Messages.Caltavel.CaltavelGetBaseModuleInfoResponse(identity, data);
        }
        
        protected CaltavelGetBaseModuleInfoResponse(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            uint errorCodeEnumValue = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            this.errorCode = ((CaltavelReturnCodes)(errorCodeEnumValue));
            NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit tempStr = new NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit();
            tempStr.Decode(frame, cursor, context, 9);
            this.SerialNumber = tempStr;
            NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit tempStr0 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit();
            tempStr0.Decode(frame, cursor, context, 9);
            this.HardwareAssembly = tempStr0;
            NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit tempStr1 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit();
            tempStr1.Decode(frame, cursor, context, 5);
            this.HardwareGroup = tempStr1;
            NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit tempStr2 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit();
            tempStr2.Decode(frame, cursor, context, 5);
            this.HardwareRevision = tempStr2;
            this.IdResistors = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            if (((this.IdResistors >= 1) 
                        && (this.IdResistors <= 15)))
            {
                return;
            }
            context.AddRangeFaultWarning("ID Resistors Value from DAS outside defined range", this.IdResistors, "ID Resistors valid ranges", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
        }
        
        public CaltavelReturnCodes errorCode
        {
            get
            {
                return this.@__errorCode;
            }
            internal set
            {
                this.@__errorCode = value;
            }
        }
        
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit SerialNumber
        {
            get
            {
                return this.@__serialNumber;
            }
            internal set
            {
                this.@__serialNumber = value;
            }
        }
        
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit HardwareAssembly
        {
            get
            {
                return this.@__hardwareAssembly;
            }
            internal set
            {
                this.@__hardwareAssembly = value;
            }
        }
        
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit HardwareGroup
        {
            get
            {
                return this.@__hardwareGroup;
            }
            internal set
            {
                this.@__hardwareGroup = value;
            }
        }
        
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit HardwareRevision
        {
            get
            {
                return this.@__hardwareRevision;
            }
            internal set
            {
                this.@__hardwareRevision = value;
            }
        }
        
        public byte IdResistors
        {
            get
            {
                return this.@__idResistors;
            }
            internal set
            {
                this.@__idResistors = value;
            }
        }
    }
}
