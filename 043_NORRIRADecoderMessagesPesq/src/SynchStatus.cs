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
    [DisplayName("Synch Status")]
    [ParentMessage(120, typeof(PesqMessage))]
    [Message((MessageIdentity)12664)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class SynchStatus : PesqMessage
    {
        private uint _synchState;
        private uint _shortestL1Distance;
        private uint _l1Q;
        private int _l1Corr;
        private uint _l2QMaxDepth;
        private uint _l2Q;
        private int _l2Corr;
        private uint _l3QMaxPeak;
        private uint _l3Q;
        private int _l3Corr;

        
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, 
            MessageIdentificationContext context)
        {
                
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(SynchStatus));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new SynchStatus(identity, data);
        }

        #region Constructors

        protected SynchStatus(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #endregion // Constructors

        #region Properties

        public uint synchState
        {
            [DebuggerStepThrough()]
            get { return _synchState; }
            [DebuggerStepThrough()]
            internal set { _synchState = value; }
        }

        public uint shortestL1Distance
        {
            [DebuggerStepThrough()]
            get { return _shortestL1Distance; }
            [DebuggerStepThrough()]
            internal set { _shortestL1Distance = value; }
        }

        public uint l1Q
        {
            [DebuggerStepThrough()]
            get { return _l1Q; }
            [DebuggerStepThrough()]
            internal set { _l1Q = value; }
        }

        public int l1Corr
        {
            [DebuggerStepThrough()]
            get { return _l1Corr; }
            [DebuggerStepThrough()]
            internal set { _l1Corr = value; }
        }

        public uint l2QMaxDepth
        {
            [DebuggerStepThrough()]
            get { return _l2QMaxDepth; }
            [DebuggerStepThrough()]
            internal set { _l2QMaxDepth = value; }
        }

        public uint l2Q
        {
            [DebuggerStepThrough()]
            get { return _l2Q; }
            [DebuggerStepThrough()]
            internal set { _l2Q = value; }
        }

        public int l2Corr
        {
            [DebuggerStepThrough()]
            get { return _l2Corr; }
            [DebuggerStepThrough()]
            internal set { _l2Corr = value; }
        }

        public uint l3QMaxPeak
        {
            [DebuggerStepThrough()]
            get { return _l3QMaxPeak; }
            [DebuggerStepThrough()]
            internal set { _l3QMaxPeak = value; }
        }

        public uint l3Q
        {
            [DebuggerStepThrough()]
            get { return _l3Q; }
            [DebuggerStepThrough()]
            internal set { _l3Q = value; }
        }

        public int l3Corr
        {
            [DebuggerStepThrough()]
            get { return _l3Corr; }
            [DebuggerStepThrough()]
            internal set { _l3Corr = value; }
        }

        #endregion // Properties

        #region Decoding method

        [DebuggerStepThrough()]
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.synchState = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); // always decode parameter 
            if (this.synchState > 3)
            {
                context.AddRangeFaultWarning("Synch State", this.synchState, "Unsigned 32-bit Range (0 - 3)", cursor.BitPosition - 32, cursor.BitPosition - 1);
            }
            this.shortestL1Distance = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); // always decode parameter 
            this.l1Q = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); // always decode parameter 
            this.l1Corr = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor); // always decode parameter 
            this.l2QMaxDepth = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); // always decode parameter 
            this.l2Q = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); // always decode parameter 
            this.l2Corr = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor); // always decode parameter 
            this.l3QMaxPeak = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); // always decode parameter 
            this.l3Q = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); // always decode parameter 
            this.l3Corr = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor); // always decode parameter 
        }

        #endregion
    }
}
