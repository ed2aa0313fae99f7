namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;
    
    
    [System.SerializableAttribute()]
    [System.Reflection.ObfuscationAttribute(Exclude=true, Feature="renaming")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(4227)))]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(2, typeof(NORRIRA.Decoder.Messages.L3.GprsRlcMacPtcchMessage))]
    [DisplayName("PTCCH Timing Control Message (DL)")]
    public class PtcchTimingControlDownlinkMessage : NORRIRA.Decoder.Messages.L3.GprsRlcMacPtcchMessage
    {
        
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_tAI_Array;
        
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.L3.PtcchTimingControlDownlinkMessage));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NORRIRA.Decoder.Messages.L3.PtcchTimingControlDownlinkMessage(identity, data);
        }
        
        protected PtcchTimingControlDownlinkMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> TAI_Array
        {
            get
            {
                if ((this.m_tAI_Array == null))
                {
                    this.m_tAI_Array = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return this.m_tAI_Array;
            }
            internal set
            {
                this.m_tAI_Array = value;
            }
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            List<byte> taiValues=new List<byte>(16);
            for (int index=0; index < 16; index = (index + 1))
            {
                byte value=NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                taiValues.Add(value);
            }
            this.TAI_Array = new ReadOnlyCollection<byte>(taiValues);
        }
    }
}
