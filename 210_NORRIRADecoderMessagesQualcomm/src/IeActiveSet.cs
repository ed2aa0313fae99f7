#region Using Directives
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System;
using System.Diagnostics.CodeAnalysis;
#endregion

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
    [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeActiveSet
    {
        #region Properties

        // The pilot PN sequence offset index associated with that pilot, in units of PN chips.
        public UInt16 PILOT_PN
        {
            get { return m_PILOT_PN; }
            internal set { m_PILOT_PN = value; }
        }
        private ushort m_PILOT_PN;

        // This field shall be set to 3 to indicate an IS-2000 Forward Traffic Channel pilot.
        public byte PILOT_REC_TYPE
        {
            get { return m_PILOT_REC_TYPE; }
            internal set { m_PILOT_REC_TYPE = value; }
        }
        private byte m_PILOT_REC_TYPE;

        // Gets and sets FCH_ENABLE
        public byte FCH_ENABLE
        {
            get { return m_FCH_ENABLE; }
            internal set { m_FCH_ENABLE = value; }
        }
        private byte m_FCH_ENABLE;

        /// This field shall be set to the Walsh code channel index allocated to the Forward fundamental channel as assigned by
        /// the base station for this pilot.
        public UInt16 FCH_CODE_CHAN
        {
            get { return m_FCH_CODE_CHAN; }
            internal set { m_FCH_CODE_CHAN = value; }
        }
        private UInt16 m_FCH_CODE_CHAN;

        // This field shall be set to the QOF mask identifier to be used for the Forward Fundamental channel for this
        // pilot.
        public byte FCH_QOF_MASK_ID
        {
            get { return m_FCH_QOF_MASK_ID; }
            internal set { m_FCH_QOF_MASK_ID = value; }
        }
        private byte m_FCH_QOF_MASK_ID;

        // Gets and sets DCCH_ENABLE
        public byte DCCH_ENABLE
        {
            get { return m_DCCH_ENABLE; }
            internal set { m_DCCH_ENABLE = value; }
        }
        private byte m_DCCH_ENABLE;

        // This field shall be set to the Walsh code channel index allocated to the dedicated control channel as assigned
        // by the base station for this pilot.
        public UInt16 DCCH_CODE_CHAN
        {
            get { return m_DCCH_CODE_CHAN; }
            internal set { m_DCCH_CODE_CHAN = value; }
        }
        private UInt16 m_DCCH_CODE_CHAN;

        // This field shall be set to the QOF mask identifier to be used for the Forward Dedicated Control channel for this
        // pilot.
        public byte DCCH_QOF_MASK_ID
        {
            get { return m_DCCH_QOF_MASK_ID; }
            internal set { m_DCCH_QOF_MASK_ID = value; }
        }
        private byte m_DCCH_QOF_MASK_ID;

        // Gets and sets SCH_ENABLE
        public byte SCH_ENABLE
        {
            get { return m_SCH_ENABLE; }
            internal set { m_SCH_ENABLE = value; }
        }
        private byte m_SCH_ENABLE;

        /// This field shall be set to the Walsh code channel index allocated to the supplemental channel as assigned by
        /// the base station for this pilot.
        public UInt16 SCH_CODE_CHAN
        {
            get { return m_SCH_CODE_CHAN; }
            internal set { m_SCH_CODE_CHAN = value; }
        }
        private UInt16 m_SCH_CODE_CHAN;

        // This field shall be set to the QOF mask identifier to be used for the Forward Supplementary Traffic Channel
        // for this pilot.
        public byte SCH_QOF_MASK_ID
        {
            get { return m_SCH_QOF_MASK_ID; }
            internal set { m_SCH_QOF_MASK_ID = value; }
        }
        private byte m_SCH_QOF_MASK_ID;

        #endregion Properties

        #region Methods

        // Decode IE
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            PILOT_PN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            PILOT_REC_TYPE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            FCH_ENABLE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            FCH_CODE_CHAN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            FCH_QOF_MASK_ID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            DCCH_ENABLE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            DCCH_CODE_CHAN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            DCCH_QOF_MASK_ID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            SCH_ENABLE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            SCH_CODE_CHAN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            SCH_QOF_MASK_ID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        #endregion
    }
}
