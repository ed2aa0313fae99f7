using System;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;




namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// 1x EvDo Sector
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] // Mark all auto-generated code
    [Message(MessageIdentity.Qualcomm1xEvdoSector)] // Basic message properties, tells which message this is for . Registers with an attribute handler.
    [ParentMessageAttribute(4224, typeof(QualcommCdmaLogrecordMessage))] // MessageKey is the log code

    [System.ComponentModel.DisplayName("EV-DO Sector")]
    public class Qualcomm1xEvdoSector : QualcommCdmaLogrecordMessage
    {
        // Message fields


        /// <summary>
        /// Sector ID, read as 8x uint16
        /// </summary>
        private UInt16 m_sectorId_part0;
        private UInt16 m_sectorId_part1;
        private UInt16 m_sectorId_part2;
        private UInt16 m_sectorId_part3;
        private UInt16 m_sectorId_part4;
        private UInt16 m_sectorId_part5;
        private UInt16 m_sectorId_part6;
        private UInt16 m_sectorId_part7;

        /// <summary>
        /// Subnet Mask
        /// </summary>
        private byte m_subnetMask;

        /// <summary>
        /// Color Code
        /// </summary>
        private byte m_colorCode;

        /// <summary>
        /// PN Offset
        /// </summary>
        private UInt16 m_pnOffset;



        /// <summary>
        /// Identify the message
        /// </summary>
        /// <param name="manager">Identification manager</param>
        /// <param name="cursor">Current position in the frame</param>
        /// <param name="data">Data frame</param>
        /// <param name="context">Message context</param>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            //
            //  Normal messages are identified as parents ...
            //
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(Qualcomm1xEvdoSector));
        }


        /// <summary>
        /// Create Message
        /// </summary>
        /// <param name="identity">Identity of the message</param>
        /// <param name="data">Data frame</param>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new Qualcomm1xEvdoSector(identity, data);            
        }
        

        /// <summary>
        /// Hiding the default constructor
        /// </summary>
        protected Qualcomm1xEvdoSector(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        

        /// <summary>
        /// No description available
        /// </summary>
        public UInt16 SectorId_part0
        {
            /*
            1x uint16 attribute (16)
            */
            get { return m_sectorId_part0; }
            internal set { m_sectorId_part0 = value; }
        }

        /// <summary>
        /// No description available
        /// </summary>
        public UInt16 SectorId_part1
        {
            /*
            1x uint16 attribute (16)
            */
            get { return m_sectorId_part1; }
            internal set { m_sectorId_part1 = value; }
        }

        /// <summary>
        /// No description available
        /// </summary>
        public UInt16 SectorId_part2
        {
            /*
            1x uint16 attribute (16)
            */
            get { return m_sectorId_part2; }
            internal set { m_sectorId_part2 = value; }
        }

        /// <summary>
        /// No description available
        /// </summary>
        public UInt16 SectorId_part3
        {
            /*
            1x uint16 attribute (16)
            */
            get { return m_sectorId_part3; }
            internal set { m_sectorId_part3 = value; }
        }

        /// <summary>
        /// No description available
        /// </summary>
        public UInt16 SectorId_part4
        {
            /*
            1x uint16 attribute (16)
            */
            get { return m_sectorId_part4; }
            internal set { m_sectorId_part4 = value; }
        }

        /// <summary>
        /// No description available
        /// </summary>
        public UInt16 SectorId_part5
        {
            /*
            1x uint16 attribute (16)
            */
            get { return m_sectorId_part5; }
            internal set { m_sectorId_part5 = value; }
        }

        /// <summary>
        /// No description available
        /// </summary>
        public UInt16 SectorId_part6
        {
            /*
            1x uint16 attribute (16)
            */
            get { return m_sectorId_part6; }
            internal set { m_sectorId_part6 = value; }
        }

        /// <summary>
        /// No description available
        /// </summary>
        public UInt16 SectorId_part7
        {
            /*
            1x uint16 attribute (16)
            */
            get { return m_sectorId_part7; }
            internal set { m_sectorId_part7 = value; }
        }

        /// <summary>
        /// No description available
        /// </summary>
        public byte SubnetMask
        {
            get { return m_subnetMask; }
            internal set { m_subnetMask = value; }
        }

        /// <summary>
        /// No description available
        /// </summary>
        public byte ColorCode
        {
            get { return m_colorCode; }
            internal set { m_colorCode = value; }
        }

        /// <summary>
        /// No description available
        /// </summary>
        public UInt16 PnOffset
        {
            get { return m_pnOffset; }
            internal set { m_pnOffset = value; }
        }


        


        /// <summary>
        /// Decode Qualcomm1xEvdoSector message fields
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            this.SectorId_part0 = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        
            
            this.SectorId_part1 = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        
            this.SectorId_part2 = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        
            this.SectorId_part3 = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        
            this.SectorId_part4 = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        
            this.SectorId_part5 = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        
            this.SectorId_part6 = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        
            this.SectorId_part7 = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        
            this.SubnetMask = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        
            this.ColorCode = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        
            this.PnOffset = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }

    }
}
