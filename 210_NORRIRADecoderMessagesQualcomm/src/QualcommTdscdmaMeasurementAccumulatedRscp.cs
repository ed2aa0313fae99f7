#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Qualcomm;

#endregion // Using Directives

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Summary description for QualcommTdscdmaMeasurementAccumulatedRscp.
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("TD-SCDMA Measurement Accumulated RSCP")]
    [ParentMessage(53258, typeof(QualcommTdscdmaLogrecordMessage))]
    [Message(unchecked((IdentityRepository.MessageIdentity)58370ul))]
    public class QualcommTdscdmaMeasurementAccumulatedRscp : QualcommTdscdmaLogrecordMessage
    {
        /// <summary>
        /// Identifies a QualcommTdscdmaMeasurementAccumulatedRscp message.
        /// </summary>
        /// <param name="manager">The hierarchy manager for the message.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="data">The data to be analyzed</param>
        /// <returns>The created message.</returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // Push the message onto the stack...
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommTdscdmaMeasurementAccumulatedRscp));
        }
        
        /// <summary>
        /// Creates a specific instance of the message class.
        /// </summary>
        protected static Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new QualcommTdscdmaMeasurementAccumulatedRscp(identity, data);
        }
        
        /// <summary>
        /// Creates an instance of this class.
        /// </summary>
        protected QualcommTdscdmaMeasurementAccumulatedRscp(IdentityRepository.MessageIdentity identity, Frame data) : base(identity, data)
        {
            // Just call the base class...
        }
        
        #region Private Fields
        private System.Byte version;
        private System.Byte numberOfFreqs;
        private System.Byte numberOfCells;
        private System.SByte qDetectIn;
        private System.SByte qDetectOut;
        private System.SByte qJdcsAbs;
        private System.SByte qJdcsRel;
        private System.Collections.ObjectModel.ReadOnlyCollection<IeCellInfo> cellData;
        #endregion // Private Fields
        
        #region Public Properties

        /// <summary>
        /// Gets Version of this message.
        /// </summary>
        public System.Byte @Version
        {
            get { return this.version; }
            internal set { this.version = value; }
        }

        /// <summary>
        /// Gets NumberOfFreqs of this message.
        /// </summary>
        public System.Byte @NumberOfFreqs
        {
            get { return this.numberOfFreqs; }
            internal set { this.numberOfFreqs = value; }
        }

        /// <summary>
        /// Gets NumberOfCells of this message.
        /// </summary>
        public System.Byte @NumberOfCells
        {
            get { return this.numberOfCells; }
            internal set { this.numberOfCells = value; }
        }

        /// <summary>
        /// Gets QDetectIn of this message.
        /// </summary>
        public System.SByte @QDetectIn
        {
            get { return this.qDetectIn; }
            internal set { this.qDetectIn = value; }
        }

        /// <summary>
        /// Gets QDetectOut of this message.
        /// </summary>
        public System.SByte @QDetectOut
        {
            get { return this.qDetectOut; }
            internal set { this.qDetectOut = value; }
        }

        /// <summary>
        /// Gets QJdcsAbs of this message.
        /// </summary>
        public System.SByte @QJdcsAbs
        {
            get { return this.qJdcsAbs; }
            internal set { this.qJdcsAbs = value; }
        }

        /// <summary>
        /// Gets QJdcsRel of this message.
        /// </summary>
        public System.SByte @QJdcsRel
        {
            get { return this.qJdcsRel; }
            internal set { this.qJdcsRel = value; }
        }

        /// <summary>
        /// Gets Collection for CellData.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<IeCellInfo> @CellData
        {
            get
            {
                if (this.cellData == null)
                {
                    this.cellData = new System.Collections.ObjectModel.ReadOnlyCollection<IeCellInfo>(new System.Collections.Generic.List<IeCellInfo>());
                }

                return this.cellData;
            }

            internal set { this.cellData = value; }
        }


        #endregion // Public Properties

        #region Overridden Methods

        /// <summary>
        /// Decodes the data associated this message.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The context.</param>
        protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decode the base first, since decoding is either encoding dependent or typically occurs 
            // in little endian order.
            base.DecodeMessage(frame, cursor, context);

            // Decode our fields in big-endian mode...
            this.Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);


            // If Version is greater than or less than 2, add a fault...
            if (this.Version < 2 || this.Version > 2)
            {
                context.AddRangeFaultWarning("Version", this.Version, "2", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            byte[] bytes = new byte[3];
            uint temp = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
            bytes[0] = (byte)((temp >> 16) & 0xFF);
            bytes[1] = (byte)((temp >> 8) & 0xFF);
            bytes[2] = (byte)(temp & 0xFF);
            ReverseCursor nc = new ReverseCursor(24, true);
            nc.Move(13);
            this.NumberOfFreqs = (byte)DataBitConverter.ToUInt32BigEndian(bytes, nc, 4);
            this.NumberOfCells = (byte)DataBitConverter.ToUInt32BigEndian(bytes, nc, 7);
            this.QDetectIn = (SByte)DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
            this.QDetectOut = (SByte)DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
            this.QJdcsAbs = (SByte)DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
            this.QJdcsRel = (SByte)DataBitConverter.ToSByteBigEndian(frame.Data, cursor);


            List<IeCellInfo> listCellData = new List<IeCellInfo>(this.NumberOfCells > 128 ? 128 : this.NumberOfCells);
            for (int i = 0; i < 128 && i < this.NumberOfCells; i++)
            {
                IeCellInfo info = new IeCellInfo();
                info.Decode(frame, cursor, context);
                listCellData.Add(info);
            }
            this.cellData = new System.Collections.ObjectModel.ReadOnlyCollection<IeCellInfo>(listCellData);

        }
        #endregion // Overridden Methods
    }

}
