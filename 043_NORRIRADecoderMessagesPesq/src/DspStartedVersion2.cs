using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Security.Permissions;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
namespace NORRIRA.Decoder.Messages.Pesq
{
    [Serializable]
    [DisplayName("Dsp Started Ver. 2")]
    [ParentMessage(11, typeof(PesqMessage))]
    [Message((MessageIdentity)12555)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class DspStartedVersion2 : PesqMessage
    {
        private uint _dspSwRevision;
        private uint _dspSwBuildNo;

        
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, 
            MessageIdentificationContext context)
        {
                
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(DspStartedVersion2));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new DspStartedVersion2(identity, data);
        }

        #region Constructors

        protected DspStartedVersion2(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #endregion // Constructors

        #region Properties

        public uint dspSwRevision
        {
            [DebuggerStepThrough()]
            get { return _dspSwRevision; }
            [DebuggerStepThrough()]
            internal set { _dspSwRevision = value; }
        }

        public uint dspSwBuildNo
        {
            [DebuggerStepThrough()]
            get { return _dspSwBuildNo; }
            [DebuggerStepThrough()]
            internal set { _dspSwBuildNo = value; }
        }

        #endregion // Properties

        #region Decoding method

        [DebuggerStepThrough()]
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.dspSwRevision = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); // always decode parameter 
            this.dspSwBuildNo = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); // always decode parameter 
        }

        #endregion
    }
}
