using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Caltavel
{
    [MessageIdentification.MessagePathAttribute("Mode Reports;Caltavel")]
    [MessageIdentification.MessageAttribute(MessageIdentity.CaltavelCapabilitiesResponse)]
    [MessageIdentification.ParentMessageAttribute(new ushort[] { 55, 51 }, typeof(CaltavelMessage))]
    [System.ComponentModel.DisplayName("Capabilities Response")]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class CaltavelCapabilitiesResponse : CaltavelMessage
    {
        private ReadOnlyCollection<BandInfoStructElement> m_bandInfoStruct;
        protected static NORRIRA.DataModel.Message IdentifyMessage(MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentification.MessageIdentificationContext context)
        {
            return MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(CaltavelCapabilitiesResponse));
        }
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new CaltavelCapabilitiesResponse(identity, data);
        }
        
        
        protected CaltavelCapabilitiesResponse(MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
#region Properties
        
        public CaltavelReturnCodes errorCode
        {
            get;
            internal set;
        }
        
        public ushort Schema
        {
            get;
            internal set;
        }
        
        public byte MaxActiveTasks
        {
            get;
            internal set;
        }
        
        public byte MaxVirtualTasks
        {
            get;
            internal set;
        }
        
        public uint techSupported
        {
            get;
            internal set;
        }
        
        public uint FeaturesSupported
        {
            get;
            internal set;
        }
        
        public byte NumBands
        {
            get;
            internal set;
        }
        
        public ReadOnlyCollection<BandInfoStructElement> BandInfoStruct
        {
            get
            {
                if ((this.m_bandInfoStruct == null))
                {
                    this.m_bandInfoStruct = new ReadOnlyCollection<BandInfoStructElement>(new System.Collections.Generic.List<BandInfoStructElement>());
                }
                return this.m_bandInfoStruct;
            }
            internal set
            {
                this.m_bandInfoStruct = value;
            }
        }
#endregion
        /// <summary>
        /// Decodes this message from the provided frame.
        /// </summary>
        /// <param name="frame">The frame containing the message to be decoded.</param>
        /// <param name="cursor">The cursor indicating where in the frame the message begins.</param>
        /// <param name="context">The context in which message decoding is being performed.</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            int tmp0 = ((int)(NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16)));
            this.errorCode = ((CaltavelReturnCodes)(tmp0));
            this.Schema = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if ((this.Schema > 255))
            {
                context.AddRangeFaultWarning("TCAP_BitFlagsMaxValue", this.Schema, "TCAP_BitFlags", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            this.MaxActiveTasks = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.MaxVirtualTasks = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.techSupported = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.FeaturesSupported = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.NumBands = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            System.Collections.Generic.List<BandInfoStructElement> BandInfoStruct = new System.Collections.Generic.List<BandInfoStructElement>(((long)(this.NumBands)) > 256 ? 256 : this.NumBands);
            for (int i = 0; i < 256 && i < this.NumBands; i++)
            {
                BandInfoStructElement elem = new BandInfoStructElement();
                elem.Decode(frame, cursor, context);
                BandInfoStruct.Add(elem);
            }
            this.BandInfoStruct = new ReadOnlyCollection<BandInfoStructElement>(BandInfoStruct);
        }
        
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class BandInfoStructElement
        {
            public ushort BandId
            {
                get;
                internal set;
            }
            
            public uint StartFrequency
            {
                get;
                internal set;
            }
            
            public uint StopFrequency
            {
                get;
                internal set;
            }
            
            public uint ExtendedStartFrequency
            {
                get;
                internal set;
            }
            
            public uint ExtendedStopFrequency
            {
                get;
                internal set;
            }
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.BandId = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.StartFrequency = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.StopFrequency = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.ExtendedStartFrequency = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.ExtendedStopFrequency = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            }
        }
    }
}
