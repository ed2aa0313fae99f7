namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Workflow.ComponentModel;

    using NORRIRA.Core;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
#if !PocketPC
#endif
    #region RRC BCCH BCH messages

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message((MessageIdentity)13056)]
    [ParentMessage(13056 & 7, typeof(EpsRrcBcchBchMessage))]
    [DisplayName("Master Information Block (BCCH-BCH)")]
    public class EpsMasterInformationBlock : EpsRrcBcchBchMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {   
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EpsMasterInformationBlock));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {            
            return new EpsMasterInformationBlock(identity, data);
        }

        protected EpsMasterInformationBlock(MessageIdentity identity, Frame data)
        : base(identity, data)
        {
        }
        
        private byte dlBandwidth;
        public byte dl_Bandwidth
        {
            get
            {
                return dlBandwidth;
            }
            internal set
            {
                this.dlBandwidth = value;
            }
        }
        
        private IePHICH_Config phichConfig;
        public IePHICH_Config phich_Config
        {
            get
            {
                return phichConfig;
            }
            internal set
            {
                this.phichConfig = value;
            }
        }
        
        private ReadOnlyCollection<byte> m__BitStringArray_systemFrameNumber;
        public ReadOnlyCollection<byte> _BitStringArray_systemFrameNumber
        {
            get
            {
                if (this.m__BitStringArray_systemFrameNumber != null)
                {
                    return this.m__BitStringArray_systemFrameNumber;
                }
                
                this.m__BitStringArray_systemFrameNumber = (new List<byte>()).AsReadOnly();
                return this.m__BitStringArray_systemFrameNumber;
            }
            internal set
            {
                this.m__BitStringArray_systemFrameNumber = value;
            }
        }
        
        private ReadOnlyCollection<byte> m__BitStringArray_spare;
        public ReadOnlyCollection<byte> _BitStringArray_spare
        {
            get
            {
                if (this.m__BitStringArray_spare != null)
                {
                    return this.m__BitStringArray_spare;
                }
                
                this.m__BitStringArray_spare = (new List<byte>()).AsReadOnly();
                return this.m__BitStringArray_spare;
            }
            internal set
            {
                this.m__BitStringArray_spare = value;
            }
        }

        protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.dl_Bandwidth = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

            IePHICH_Config elem_0;
            elem_0 = new IePHICH_Config();
            elem_0.Decode(frame, cursor, context);
            this.phich_Config = elem_0;

            System.Collections.Generic.List<byte> elem_1 = new System.Collections.Generic.List<byte>(8);
            
            for (int loop = 0; loop < 8; loop++)
            {
                elem_1.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }

            this._BitStringArray_systemFrameNumber = new ReadOnlyCollection<byte>(elem_1);
            System.Collections.Generic.List<byte> elem_2 = new System.Collections.Generic.List<byte>(10);
            
            for (int loop = 0; loop < 10; loop++)
            {
                elem_2.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }

            this._BitStringArray_spare = new ReadOnlyCollection<byte>(elem_2);
        }
    }
    #endregion
}
