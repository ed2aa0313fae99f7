using System.ComponentModel;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.IdentityRepository;
#pragma warning disable 108
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute("Debug;Qualcomm;Generic")]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)58387)]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new ushort[] {
            ((ushort)(15)),
            ((ushort)(0))}, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommDiagnosticsSubsystemResponseMessage))]
    [System.ComponentModel.DisplayName("CM State Info Response")]
    [System.Serializable]
    public class QualcommCmStateInfoResponse : NORRIRA.Decoder.Messages.Qualcomm.QualcommDiagnosticsSubsystemResponseMessage
    {
        private QualcommCmOverallCallState _CallState;
        
        private QualcommCmOperatingMode _OperatingMode;
        
        private QualcommCmSystemMode _SystemMode;
        
        private QualcommCmModePreference _ModePreference;
        
        private QualcommCmCurrentNetworkSelectionMode _NetworkSelectionModePreference;
        
        private QualcommCmServiceStatus _ServiceStatus;

        public override bool Internal 
        { 
            get
	        {
                return true;
	        }
        }

        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommCmStateInfoResponse));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommCmStateInfoResponse(identity, data);
        }
        
        protected QualcommCmStateInfoResponse(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        
        public QualcommCmOverallCallState CallState
        {
            get
            {
                return this._CallState;
            }
            internal set
            {
                this._CallState = value;
            }
        }
        
        public QualcommCmOperatingMode OperatingMode
        {
            get
            {
                return this._OperatingMode;
            }
            internal set
            {
                this._OperatingMode = value;
            }
        }
        
        public QualcommCmSystemMode SystemMode
        {
            get
            {
                return this._SystemMode;
            }
            internal set
            {
                this._SystemMode = value;
            }
        }
        
        public QualcommCmModePreference ModePreference
        {
            get
            {
                return this._ModePreference;
            }
            internal set
            {
                this._ModePreference = value;
            }
        }
        
        public QualcommCmCurrentNetworkSelectionMode NetworkSelectionModePreference
        {
            get
            {
                return this._NetworkSelectionModePreference;
            }
            internal set
            {
                this._NetworkSelectionModePreference = value;
            }
        }
        
        public QualcommCmServiceStatus ServiceStatus
        {
            get
            {
                return this._ServiceStatus;
            }
            internal set
            {
                this._ServiceStatus = value;
            }
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            long _____Decoded = ((long)(NORRIRA.DataModel.DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32)));
            CallState = ((QualcommCmOverallCallState)(_____Decoded));
            long _____Decoded1 = ((long)(NORRIRA.DataModel.DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32)));
            OperatingMode = ((QualcommCmOperatingMode)(_____Decoded1));
            long _____Decoded2 = ((long)(NORRIRA.DataModel.DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32)));
            SystemMode = ((QualcommCmSystemMode)(_____Decoded2));
            long _____Decoded3 = ((long)(NORRIRA.DataModel.DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32)));
            ModePreference = ((QualcommCmModePreference)(_____Decoded3));
            cursor.Move(160);
            long _____Decoded4 = ((long)(NORRIRA.DataModel.DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32)));
            NetworkSelectionModePreference = ((QualcommCmCurrentNetworkSelectionMode)(_____Decoded4));
            long _____Decoded5 = ((long)(NORRIRA.DataModel.DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32)));
            this.ServiceStatus = ((QualcommCmServiceStatus)(_____Decoded5));
        }
    }
}
