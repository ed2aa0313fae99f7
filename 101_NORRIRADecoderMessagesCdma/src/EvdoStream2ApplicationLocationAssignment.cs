namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.Linq;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Core;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Configuration;
    using System.ComponentModel;
using System.CodeDom.Compiler;

    
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Stream2")]
    [Message(((NORRIRA.IdentityRepository.MessageIdentity)(27778)))]
    [DisplayName("Location Assignment Message")]
    [ParentMessageAttribute(new byte[] {
            ((byte)(22)),
            ((byte)(5))}, typeof(EvdoSignalingMessage))]
    public class EvdoStream2ApplicationLocationAssignment : EvdoSignalingMessage
    {
        
        private IeStreamApplication_LocationAssignment m_streamApplication_LocationAssignment;

        /// <summary>
        /// Identify this message (called from the hierarchy manager)
        /// </summary>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoStream2ApplicationLocationAssignment));
        }
        
        /// <summary>
        /// Create this message with the extracted message identity and data frame
        /// </summary>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new EvdoStream2ApplicationLocationAssignment(identity, data);
        }
        
        protected EvdoStream2ApplicationLocationAssignment(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        public IeStreamApplication_LocationAssignment StreamApplication_LocationAssignment
        {
            get
            {
                return this.m_streamApplication_LocationAssignment;
            }
            internal set
            {
                this.m_streamApplication_LocationAssignment = value;
            }
        }

        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoStream2;
            }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeStreamApplication_LocationAssignment locationAssignment = new IeStreamApplication_LocationAssignment();
            locationAssignment.Decode(frame, cursor, context);
            this.StreamApplication_LocationAssignment = locationAssignment;
        }
    }
}
