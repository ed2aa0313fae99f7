#region using statement
using System;
using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.HiSilicon;
#endregion

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    #region class HiSiliconGuPowerControlTPCReq
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconGuPowerControlTPCReq)]
    [ParentMessage(0x154F50C, typeof(HiSiliconCommandRequestMessage))]
    [MessagePath("Mode Reports;HiSilicon;GU Status;Generic GU Messages")]
    [DisplayName("GU Power Control TPC Request")]
    public class HiSiliconGuPowerControlTPCReq :
        HiSiliconCommandRequestMessage
    {
        #region Message Identification
        protected static NORRIRA.DataModel.Message IdentifyMessage( 
            NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, 
            Cursor cursor, 
            Frame data, 
            NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)            
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGuPowerControlTPCReq));
        }


        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new HiSiliconGuPowerControlTPCReq(identity, data);
        }

        protected HiSiliconGuPowerControlTPCReq(NORRIRA.IdentityRepository.MessageIdentity identity,
            Frame data)
            : base(identity, data)
        {
        }
        #endregion
        #region Properties
        private GuSwitch gU_Switch;
        public GuSwitch GuSwitch 
        { 
            get 
            {
                return gU_Switch; 
            } 
            internal set 
            { 
                gU_Switch = value; 
            } 
        }

        private ushort _reportPeriod;
        public ushort ReportPeriod 
        {
            get
            {
                return _reportPeriod;
            }
            internal set
            {
                _reportPeriod = value;
            }
        }
        #endregion
        #region Message Decoding
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            GuSwitch = (GuSwitch)(int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);

            cursor.Move(8);

            ReportPeriod = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (ReportPeriod < 100 || ReportPeriod > 2000)
            {
                context.AddRangeFaultWarning("Alignment Not Correct", ReportPeriod, "Range:[100-2000]", cursor.BitPosition - 16, cursor.BitPosition - 1);
                return;
            }

        }
        #endregion
    }
    #endregion
}
