#define CODE_ANALYSIS
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    #region IeRepeatedEutranEnhancedCellReselectionParametersStruct
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRepeatedEutranEnhancedCellReselectionParametersStruct
    {
        private ReadOnlyCollection<byte> m_eUTRAN_FREQUENCY_INDEX_ARRAY;
        
        public ReadOnlyCollection<byte> EUTRAN_FREQUENCY_INDEX_ARRAY
        {
            get {
                if (m_eUTRAN_FREQUENCY_INDEX_ARRAY == null)
                    m_eUTRAN_FREQUENCY_INDEX_ARRAY = new ReadOnlyCollection<byte>(new List<byte>());
                return m_eUTRAN_FREQUENCY_INDEX_ARRAY;
            }
            internal set {
                m_eUTRAN_FREQUENCY_INDEX_ARRAY = value;
            }
        }
        public TagRsrp OptionalRsrp { get; internal set; }
        public TagRsrq OptionalRsrq { get; internal set; }

        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var m_EUTRAN_FREQUENCY_INDEX_ARRAY = new List<byte>();
            while (DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 1) == (uint)1)
            {
                m_EUTRAN_FREQUENCY_INDEX_ARRAY.Add ((byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 3));
            } // repeated
            EUTRAN_FREQUENCY_INDEX_ARRAY = new ReadOnlyCollection<byte>(m_EUTRAN_FREQUENCY_INDEX_ARRAY);

            if (DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 1) == (uint)0)
            {
                TagRsrp m_OptionalRsrp = new TagRsrp ();
                m_OptionalRsrp.Decode (frame, cursor, context);
                OptionalRsrp = m_OptionalRsrp;
            } // optional
            else
            {
                TagRsrq m_OptionalRsrq = new TagRsrq ();
                m_OptionalRsrq.Decode (frame, cursor, context);
                OptionalRsrq = m_OptionalRsrq;
            } // optional
        }
        
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRsrp
        {
            public IeDummyIE BasedOnRsrp { get; internal set; }
            public byte EutranQmin { get; internal set; }

            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeDummyIE m_BasedOnRsrp = new IeDummyIE ();
                m_BasedOnRsrp.Decode (frame, cursor, context);
                BasedOnRsrp = m_BasedOnRsrp;
                EutranQmin = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 4);
            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRsrq
        {
            public IeDummyIE BasedOnRsrp { get; internal set; }
            public byte THRESH_EUTRAN_high_Q { get; internal set; }
            public Byte? OptionalTHRESH_EUTRAN_low_Q { get; internal set; }
            public Byte? OptionalEUTRAN_QQUALMIN { get; internal set; }
            public Byte? OptionalEUTRAN_RSRPmin { get; internal set; }

            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeDummyIE m_BasedOnRsrp = new IeDummyIE ();
                m_BasedOnRsrp.Decode (frame, cursor, context);
                BasedOnRsrp = m_BasedOnRsrp;
                THRESH_EUTRAN_high_Q = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 5);
                if (DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 1) == (uint)1)
                {
                    OptionalTHRESH_EUTRAN_low_Q = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 5);
                } // optional
                if (DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 1) == (uint)1)
                {
                    OptionalEUTRAN_QQUALMIN = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 4);
                } // optional
                if (DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 1) == (uint)1)
                {
                    OptionalEUTRAN_RSRPmin = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 5);
                } // optional
            }
        }
    }
    #endregion // IeRepeatedEutranEnhancedCellReselectionParametersStruct
    
    #region IePNCD_Container
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePNCD_Container
    {
        private ReadOnlyCollection<ContainerArrayElement> m_containerArray;
        
        public ReadOnlyCollection<ContainerArrayElement> ContainerArray
        {
            get {
                if (m_containerArray == null)
                    m_containerArray = new ReadOnlyCollection<ContainerArrayElement>(new List<ContainerArrayElement>());
                return m_containerArray;
            }
            internal set {
                m_containerArray = value;
            }
        }

        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var m_ContainerArray = new List<ContainerArrayElement>(10);
            for (int index = 0; (index < 10) && (cursor.BitsLeft >= 8); ++index)
            {
                var m_ContainerArrayElement = new ContainerArrayElement ();
                m_ContainerArrayElement.Decode (frame, cursor, context);
                m_ContainerArray.Add (m_ContainerArrayElement);
            }
            ContainerArray = new ReadOnlyCollection<ContainerArrayElement>(m_ContainerArray);
        }
        
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class ContainerArrayElement
        {
            public byte PD { get; internal set; }
            public byte CD_LENGTH { get; internal set; }
            public TagEND OptionalEND { get; internal set; }
            public IeHexString_8bit OptionalPartContainerData { get; internal set; }
            public IeHexString_8bit OptionalContainerData { get; internal set; }

            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                PD = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 3);
                CD_LENGTH = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 5);
                switch (CD_LENGTH)
                {
                    case (byte)0:
                        TagEND m_OptionalEND = new TagEND ();
                        m_OptionalEND.Decode (frame, cursor, context);
                        OptionalEND = m_OptionalEND;
                        break;
                    case (byte)31:
                        IeHexString_8bit m_OptionalPartContainerData = new IeHexString_8bit ();
                        m_OptionalPartContainerData.Decode (frame, cursor, context, (int)(byte)(cursor.BitsLeft / 8));
                        OptionalPartContainerData = m_OptionalPartContainerData;
                        break;
                    default:
                        IeHexString_8bit m_OptionalContainerData = new IeHexString_8bit ();
                        m_OptionalContainerData.Decode (frame, cursor, context, (int)(byte)CD_LENGTH);
                        OptionalContainerData = m_OptionalContainerData;
                        break;
                }
            }
            
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagEND
            {

                
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    cursor.PushBitLimit (cursor.BitsLeft);
                    try
                    {
                    } // StaticSequenceOf
                    finally
                    {
                        cursor.PopBitLimit ();
                    }
                }
            }
        }
    }
    #endregion // IePNCD_Container
    
    #region IeEnhancedCellReselectionParameters
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEnhancedCellReselectionParameters
    {
        private ReadOnlyCollection<IeRepeatedEutranEnhancedCellReselectionParametersStruct> m_eutranEnhancedCellReselectionParameters;
        
        public ReadOnlyCollection<IeRepeatedEutranEnhancedCellReselectionParametersStruct> EutranEnhancedCellReselectionParameters
        {
            get {
                if (m_eutranEnhancedCellReselectionParameters == null)
                    m_eutranEnhancedCellReselectionParameters = new ReadOnlyCollection<IeRepeatedEutranEnhancedCellReselectionParametersStruct>(new List<IeRepeatedEutranEnhancedCellReselectionParametersStruct>());
                return m_eutranEnhancedCellReselectionParameters;
            }
            internal set {
                m_eutranEnhancedCellReselectionParameters = value;
            }
        }

        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var m_EutranEnhancedCellReselectionParameters = new List<IeRepeatedEutranEnhancedCellReselectionParametersStruct>();
            while (DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 1) == (uint)1)
            {
                var m_IeRepeatedEutranEnhancedCellReselectionParametersStruct = new IeRepeatedEutranEnhancedCellReselectionParametersStruct ();
                m_IeRepeatedEutranEnhancedCellReselectionParametersStruct.Decode (frame, cursor, context);
                m_EutranEnhancedCellReselectionParameters.Add (m_IeRepeatedEutranEnhancedCellReselectionParametersStruct);
            } // repeated
            EutranEnhancedCellReselectionParameters = new ReadOnlyCollection<IeRepeatedEutranEnhancedCellReselectionParametersStruct>(m_EutranEnhancedCellReselectionParameters);
        }
    }
    #endregion // IeEnhancedCellReselectionParameters
    
    #region IeEgprsLevel_44_060
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEgprsLevel_44_060
    {

        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        }
    }
    #endregion // IeEgprsLevel_44_060
    
    #region IePscGroup
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePscGroup
    {
        private ReadOnlyCollection<ushort> m_pSC;
        private ReadOnlyCollection<PSC_PatternElement> m_pSC_Pattern;
        
        public ReadOnlyCollection<ushort> PSC
        {
            get {
                if (m_pSC == null)
                    m_pSC = new ReadOnlyCollection<ushort>(new List<ushort>());
                return m_pSC;
            }
            internal set {
                m_pSC = value;
            }
        }
        public ReadOnlyCollection<PSC_PatternElement> PSC_Pattern
        {
            get {
                if (m_pSC_Pattern == null)
                    m_pSC_Pattern = new ReadOnlyCollection<PSC_PatternElement>(new List<PSC_PatternElement>());
                return m_pSC_Pattern;
            }
            internal set {
                m_pSC_Pattern = value;
            }
        }

        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var m_PSC = new List<ushort>();
            while (DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 1) == (uint)1)
            {
                m_PSC.Add ((ushort)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 9));
            } // repeated
            PSC = new ReadOnlyCollection<ushort>(m_PSC);

            var m_PSC_Pattern = new List<PSC_PatternElement>();
            while (DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 1) == (uint)1)
            {
                var m_PSC_PatternElement = new PSC_PatternElement ();
                m_PSC_PatternElement.Decode (frame, cursor, context);
                m_PSC_Pattern.Add (m_PSC_PatternElement);
            } // repeated
            PSC_Pattern = new ReadOnlyCollection<PSC_PatternElement>(m_PSC_Pattern);
        }
        
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class PSC_PatternElement
        {
            public byte PSC_Pattern_Length { get; internal set; }
            public IeVariableBitField PSC_Pattern { get; internal set; }
            public byte PSC_Pattern_Sense { get; internal set; }
            public IeDummyIE OptionalAllCodesMatchingPattern { get; internal set; }
            public IeDummyIE OptionalNoCodesMatchingPattern { get; internal set; }

            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                PSC_Pattern_Length = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 3);
                IeVariableBitField m_PSC_Pattern = new IeVariableBitField ();
                m_PSC_Pattern.Decode (frame, cursor, context, (uint)(byte)(PSC_Pattern_Length + 1));
                PSC_Pattern = m_PSC_Pattern;
                PSC_Pattern_Sense = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 1);
                if (PSC_Pattern_Sense == (uint)0)
                {
                    IeDummyIE m_OptionalAllCodesMatchingPattern = new IeDummyIE ();
                    m_OptionalAllCodesMatchingPattern.Decode (frame, cursor, context);
                    OptionalAllCodesMatchingPattern = m_OptionalAllCodesMatchingPattern;
                } // optional
                else
                {
                    IeDummyIE m_OptionalNoCodesMatchingPattern = new IeDummyIE ();
                    m_OptionalNoCodesMatchingPattern.Decode (frame, cursor, context);
                    OptionalNoCodesMatchingPattern = m_OptionalNoCodesMatchingPattern;
                } // optional
            }
        }
    }
    #endregion // IePscGroup
    
    #region IeUtranCsgMeasurementReport_44_060
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUtranCsgMeasurementReport_44_060
    {

        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        }
    }
    #endregion // IeUtranCsgMeasurementReport_44_060
    
    #region IePcidGroup
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePcidGroup
    {
        private ReadOnlyCollection<ushort> m_pCID;
        private ReadOnlyCollection<IePCID_PatternsItem> m_pCID_Patterns;
        
        public ReadOnlyCollection<ushort> PCID
        {
            get {
                if (m_pCID == null)
                    m_pCID = new ReadOnlyCollection<ushort>(new List<ushort>());
                return m_pCID;
            }
            internal set {
                m_pCID = value;
            }
        }
        public byte? OptionalPCID_BITMAP_GROUP { get; internal set; }
        public ReadOnlyCollection<IePCID_PatternsItem> PCID_Patterns
        {
            get {
                if (m_pCID_Patterns == null)
                    m_pCID_Patterns = new ReadOnlyCollection<IePCID_PatternsItem>(new List<IePCID_PatternsItem>());
                return m_pCID_Patterns;
            }
            internal set {
                m_pCID_Patterns = value;
            }
        }

        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var m_PCID = new List<ushort>();
            while (DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 1) == (uint)1)
            {
                m_PCID.Add ((ushort)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 9));
            } // repeated
            PCID = new ReadOnlyCollection<ushort>(m_PCID);
            if (DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 1) == (uint)1)
            {
                OptionalPCID_BITMAP_GROUP = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 6);
            } // optional

            var m_PCID_Patterns = new List<IePCID_PatternsItem>();
            while (DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 1) == (uint)1)
            {
                var m_IePCID_PatternsItem = new IePCID_PatternsItem ();
                m_IePCID_PatternsItem.Decode (frame, cursor, context);
                m_PCID_Patterns.Add (m_IePCID_PatternsItem);
            } // repeated
            PCID_Patterns = new ReadOnlyCollection<IePCID_PatternsItem>(m_PCID_Patterns);
        }
    }
    #endregion // IePcidGroup
    
    #region GprsRlcMacDataMessage
    /// <summary>
    /// A L3 RLC/MAC data message
    /// </summary>
    [MessagePath("Debug;Layer 3 Messages;RLC/MAC Control Messages (GSM)")]
    [Message((MessageIdentity)0)]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [ParentMessage(0, typeof(Layer3Message))]
    [Serializable]
    public class GprsRlcMacDataMessage : Layer3Message
    {
        /// <summary>
        /// Signaling protocol used to exchange this message
        /// </summary>
        public override Layer3Protocol Protocol
        {
            get { return Layer3Protocol.RlcMac; }
        }

        /// <summary>
        /// Expert method
        /// </summary>
        /// <param name="manager"></param>
        /// <param name="cursor"></param>
        /// <param name="frame"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        protected static Message IdentifyMessage (HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            var dataFrame = frame as DataFrame;

            if (cursor == null)
                throw new ArgumentNullException ("cursor");

            var identifiedMessage = DecodedMessage.InternalIdentifyMessage (manager, frame, cursor, typeof(GprsRlcMacDataMessage), context, (int)context.Direction);

            if (identifiedMessage == null)
                identifiedMessage = DecodedMessage.InternalCreateMessage (manager, dataFrame, typeof(GprsRlcMacDataMessage));

            return identifiedMessage;
        }

        /// <summary>
        /// Expert method
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="frame"></param>
        /// <returns></returns>
        protected static Message CreateMessage (MessageIdentity identity, Frame frame)
        {
            return new GprsRlcMacDataMessage (identity, frame);
        }

        #region Message Implementation
        /// <summary>
        /// Expert method
        /// </summary>
        protected internal override void DecodeMessage (DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage (frame, cursor, context);
        }
        #endregion // Message Implementation

        /// <summary>
        /// Expert
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="frame"></param>
        protected GprsRlcMacDataMessage (MessageIdentity identity, Frame frame) : base(identity, frame)
        {
        }
    }
    #endregion // GprsRlcMacDataMessage
    
    #region PdtchDataBlockMobileStationToNetwork
    /// <summary>
    /// A L3 RLC/MAC Message Sent from Mobile Station to the Network
    /// </summary>
    [ParentMessage(1, typeof(GprsRlcMacDataMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message((MessageIdentity)4225)]
    [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
    [MessagePath("Debug;Layer 3 Messages;RLC/MAC Control Messages (GSM)")]
    [Serializable]
    [DisplayName("PDTCH Data Block (UL)")]
    public class PdtchDataBlockMobileStationToNetwork : GprsRlcMacDataMessage
    {
        /// <summary>
        /// Protocol Analyzer application internally generated messages
        /// </summary>
        public override bool Internal
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Expert method
        /// </summary>
        protected static Message IdentifyMessage (HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage (manager, data, typeof(PdtchDataBlockMobileStationToNetwork));
        }

        /// <summary>
        /// Expert method
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        protected static Message CreateMessage (MessageIdentity identity, Frame data)
        {
            return new PdtchDataBlockMobileStationToNetwork (identity, data);
        }

        /// <summary>
        /// Expert
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
        protected PdtchDataBlockMobileStationToNetwork (MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        #region Message Implementation
        /// <summary>
        /// Expert method
        /// </summary>
        protected internal override void DecodeMessage (DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage (frame, cursor, context);
        }
        #endregion // Message Implementation
    }
    #endregion PdtchDataBlockMobileStationToNetwork

    
    #region GprsRlcMacUplinkMessage
    /// <summary>
    /// A L3 RLC/MAC Message Sent from Mobile Station to the Network
    /// </summary>
    [MessagePath("Layer 3 Messages;RLC/MAC Control Messages (GSM)")]
    [ParentMessage(0, typeof(Layer3Message))]
    [Message((MessageIdentity)6)]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [Serializable]
    public class GprsRlcMacUplinkMessage : Layer3Message
    {
        /// <summary>
        /// Rlc Mac Message Type
        /// </summary>
        public byte MessageType { get; private set; }

        /// <summary>
        /// Signaling protocol used to exchange this message
        /// </summary>
        public override Layer3Protocol Protocol
        {
            get { return Layer3Protocol.RlcMac; }
        }

        /// <summary>
        /// Expert method
        /// </summary>
        /// <param name="manager"></param>
        /// <param name="cursor"></param>
        /// <param name="frame"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        protected static Message IdentifyMessage (HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            var dataFrame = frame as DataFrame;

            if (cursor == null)
                throw new ArgumentNullException ("cursor");

            byte messageType = (byte) DataBitConverter.ToUInt32BigEndian(dataFrame.Data, cursor, 6) ;

            var identifiedMessage = DecodedMessage.InternalIdentifyMessage (manager, frame, cursor, typeof(GprsRlcMacUplinkMessage), context, (int)messageType);

            if (identifiedMessage == null)
                identifiedMessage = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(GprsRlcMacUplinkMessage));

            return identifiedMessage;
        }

        /// <summary>
        /// Expert method
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="frame"></param>
        /// <returns></returns>
        protected static Message CreateMessage (MessageIdentity identity, Frame frame)
        {
            return new GprsRlcMacUplinkMessage(identity, frame);
        }

        #region Message Implementation
        /// <summary>
        /// Expert method
        /// </summary>
        [SuppressMessage ("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected internal override void DecodeMessage (DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage (frame, cursor, context);
            MessageType = (byte)DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 6);
        }
        #endregion // Message Implementation

        /// <summary>
        /// Expert
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="frame"></param>
        protected GprsRlcMacUplinkMessage (MessageIdentity identity, Frame frame) : base(identity, frame)
        {
        }
    }
    #endregion // GprsRlcMacUplinkMessage
}
