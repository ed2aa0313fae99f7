using System;
using System.Text;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>High Level Log Message</summary>
    [Serializable]
    [Message((MessageIdentity)57862)]
    [DisplayName("QDJ update")]
    [ParentMessage(5485, typeof(QualcommLogrecordMessage))]
    [MessagePath("Mode Reports;Qualcomm;IMS")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommImsQdjUpdate : QualcommLogrecordMessage
    {
        private byte m_Version;
        private byte m_Table_num_entries;
        private ushort m_Flow_ID;
        private ushort m_Num_Frames_Underflow;
        private ushort m_Num_Frames_Received;
        private ushort m_Underflow_Rate;
        private ushort m_Anchor_Dejitter_Target;
        private ushort m_Anchor_Dejitter_Target_Filtered;
        private ushort m_Next_To_Play;
        private uint m_Current_UFlow_Rate;
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
        return DecodedMessage.InternalCreateMessage(manager, data, typeof (QualcommImsQdjUpdate));
        

        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
        return new QualcommImsQdjUpdate(identity, data);
        

        }

        protected QualcommImsQdjUpdate(MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        

        }


        public byte Version
        {
            get
            {
            return m_Version;

            }

            internal set
            {
            m_Version = value;
            
            

            }
        }

        public byte TableNumEntries
        {
            get
            {
            return m_Table_num_entries;

            }

            internal set
            {
            m_Table_num_entries = value;
            
            

            }
        }

        public ushort FlowId
        {
            get
            {
            return m_Flow_ID;

            }

            internal set
            {
            m_Flow_ID = value;
            
            

            }
        }

        public ushort NumFramesUnderflow
        {
            get
            {
            return m_Num_Frames_Underflow;

            }

            internal set
            {
            m_Num_Frames_Underflow = value;
            
            

            }
        }

        public ushort NumFramesReceived
        {
            get
            {
            return m_Num_Frames_Received;

            }

            internal set
            {
            m_Num_Frames_Received = value;
            
            

            }
        }

        public ushort UnderflowRate
        {
            get
            {
            return m_Underflow_Rate;

            }

            internal set
            {
            m_Underflow_Rate = value;
            
            

            }
        }

        public ushort AnchorDejitterTarget
        {
            get
            {
            return m_Anchor_Dejitter_Target;

            }

            internal set
            {
            m_Anchor_Dejitter_Target = value;
            
            

            }
        }

        public ushort AnchorDejitterTargetFiltered
        {
            get
            {
            return m_Anchor_Dejitter_Target_Filtered;

            }

            internal set
            {
            m_Anchor_Dejitter_Target_Filtered = value;
            
            

            }
        }

        public ushort NextToPlay
        {
            get
            {
            return m_Next_To_Play;

            }

            internal set
            {
            m_Next_To_Play = value;
            
            

            }
        }

        public uint CurrentUFlowRate
        {
            get
            {
            return m_Current_UFlow_Rate;

            }

            internal set
            {
            m_Current_UFlow_Rate = value;
            
            

            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        base.DecodeMessage(frame, cursor, context);
        Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

        if(Version >= 0x01 && Version <= 0x01)
        {
        	TableNumEntries = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        	FlowId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        	NumFramesUnderflow = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        	NumFramesReceived = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        	UnderflowRate = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        	AnchorDejitterTarget = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        	AnchorDejitterTargetFiltered = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        	NextToPlay = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        	CurrentUFlowRate = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
        else
        {
        	context.AddRangeFaultWarning("Version", Version, "", cursor.BitPosition - 8, cursor.BitPosition - 1);
        }
        

        }

    }
}
