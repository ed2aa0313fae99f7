namespace NORRIRA.Decoder.Messages.VIA
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    
    
    [Serializable()]
    [MessageAttribute(MessageIdentity.CpHoPrevTraceRsp)]
    [DisplayName("CP Hand Off Protocol Revision Trace Response")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(5359, typeof(VIAEtsCpTraceResponseMessage))]
    public class ViaCpHoPrevTraceRsp : VIAEtsCpTraceResponseMessage
    {
        /// <summary>
        /// Internal variable for <see cref="SystemTime"/>.
        /// </summary>
        private uint m_systemTime;
        /// <summary>
        /// Internal variable for <see cref="ViaBaseStationPrev"/>.
        /// </summary>
        private uint m_viaBaseStationPrev;
        /// <summary>
        /// Internal variable for <see cref="ViaCdmaPrevInUse"/>.
        /// </summary>
        private uint m_viaCdmaPrevInUse;
        
        /// <summary>
        /// Creates an instance of the <see cref="ViaCpHoPrevTraceRsp"/> class.
        /// This constructor is invoked from the static method <see cref="CreateMessage" /> and should not be used directly.
        /// </summary>
        /// <param name="manager">The managing instance.</param>
        /// <param name="cursor">The cursor of the data.</param>
        /// <param name="data">The data frame containing the raw data.</param>
        /// <param name="context">The identification context.</param>
        /// <returns>An instance of a class derived from Message that has been identified or null if no
        /// identification could be performed.</returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(ViaCpHoPrevTraceRsp));
        }
        
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new ViaCpHoPrevTraceRsp(identity, data);
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ViaCpHoPrevTraceRsp" /> class.
        /// </summary>
        /// <param name="identity">The identity of this message.</param>
        /// <param name="data">The data frame from which this message is to be created.</param>
        protected ViaCpHoPrevTraceRsp(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        /// <summary>
        /// Specifies the current System Real Time at the time in which this message is logged (LSB=20 ms).
        /// </summary>
        public uint SystemTime
        {
            get
            {
                return this.m_systemTime;
            }
            internal set
            {
                this.m_systemTime = value;
            }
        }

        /// <summary>
        /// Specifies the CDMA2000 Protocol Revision for the Base Station currently connected to (if any).
        /// </summary>
        public uint ViaBaseStationPrev
        {
            get
            {
                return this.m_viaBaseStationPrev;
            }
            internal set
            {
                this.m_viaBaseStationPrev = value;
            }
        }

        /// <summary>
        /// Specifies the CDMA2000 Protocol Revision currently in use for the Phone. This may be directly
        /// from the Phone or this is what the Phone NV was initialized with at Power-On.
        /// </summary>
        public uint ViaCdmaPrevInUse
        {
            get
            {
                return this.m_viaCdmaPrevInUse;
            }
            internal set
            {
                this.m_viaCdmaPrevInUse = value;
            }
        }

        /// <summary>
        /// Decodes the bytes present in <paramref name="frame"/> starting at <paramref name="cursor"/> into the actual message variables.
        /// <para>
        /// Warning: If buffer overrun occurs, a buffer overrun exception is thrown.
        /// </para>
        /// </summary>
        /// <param name="frame">The collection of data to decode.</param>
        /// <param name="cursor">The cursor within the frame.</param>
        /// <param name="context">The decoder context for the decoding.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // Read the variable SystemTime.
            this.SystemTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            // Read the variable ViaBaseStationPrev.
            this.ViaBaseStationPrev = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            // Read the variable ViaCdmaPrevInUse.
            this.ViaCdmaPrevInUse = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
    }
}
