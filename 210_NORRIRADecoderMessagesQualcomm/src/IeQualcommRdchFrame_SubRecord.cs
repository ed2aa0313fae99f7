using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Describes partial output of an event (from ClassIE table in SRC file):
    /// <pre>
    /// <table border="1" cellspacing="0" cellpadding="4" style="text-align:left;font-family:Verdana, Arial">
    /// <tr><th>Column name</th><th>Value</th></tr>
    /// <tr><th colspan="2">REFERS</th></tr>
    /// <tr><td>Message name</td><td>IeQualcommRdchFrame_SubRecord</td>
    /// <tr><td>TaggedSubrecord name</td><td>SubRecord</td>
    /// <tr><th colspan="2">IE TYPE</th></tr>
    /// <tr><td>IeTypeBase</td><td>SubRecord</td>
    /// <tr><th colspan="2">DETAILS</th></tr>
    /// <tr><td>Purpose</td><td>SubRecord</td>
    /// </table>
    /// </pre>
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommRdchFrame_SubRecord
    {
        // Message/Tag-level data fields.
        byte m_NumScch;
        byte m_SCH0;
        byte m_DCCH;
        byte m_FCH;
        byte m_RPICH;
        byte m_NumFrames;
        ReadOnlyCollection<IeQualcommRdchFrame_RdchFrameInfo> m_rdchFrames = null;

        // Field-level optional data fields. Refer to field documentation for usage notes.
        TagFCH m_OptionalFCH = null;
        TagDCCH m_OptionalDCCH = null;
        IeQualcommRdchFrame_SchTag m_OptionalSCH = null;

        // Message/Tag-level data accessors.
        /// <summary>Reserved for future use.</summary>
        public byte NumScch { get { return this.m_NumScch; } internal set { this.m_NumScch = value; } }
        /// <summary>Indicates the presence or absence of SCH0 information.</summary>
        public byte SCH0 { get { return this.m_SCH0; } internal set { this.m_SCH0 = value; } }
        /// <summary>Indicates the presence or absence of DCCH information.</summary>
        public byte DCCH { get { return this.m_DCCH; } internal set { this.m_DCCH = value; } }
        /// <summary>Indicates the presence or absence of FCH information.</summary>
        public byte FCH { get { return this.m_FCH; } internal set { m_FCH = value; } }
        /// <summary>Identifies whether RPICH bit was present in data or not.</summary>
        public byte RPICH { get { return this.m_RPICH; } internal set { this.m_RPICH = value; } }
        /// <summary>Records the number of reverse frame info records following within the containing QUALCOMM_RDCH_FRAME message.Value should be 0 for FTC/FCM, 0 or 1 for FCH only, 0 or 2 for SCH</summary>
        public byte NumFrames { get { return this.m_NumFrames; } internal set { this.m_NumFrames = value; } }
        /// <summary>Each entry identifies an RDCH frame containing fundamental channel payload.</summary>
        public ReadOnlyCollection<IeQualcommRdchFrame_RdchFrameInfo> RdchFrames { get { if (m_rdchFrames == null) { m_rdchFrames = new ReadOnlyCollection<IeQualcommRdchFrame_RdchFrameInfo>(new List<IeQualcommRdchFrame_RdchFrameInfo>()); } return this.m_rdchFrames; } internal set { this.m_rdchFrames = value; } }

        // Field-level optional data accessors. Refer to field documentation for usage notes.
        /// <summary>Identifies the primary fundamental traffic channel radio configuration<br/>Optional: Instance will be null unless 'FCH' is equal to 1. Use null test accordingly.</summary>
        public TagFCH OptionalFCH { get { return this.m_OptionalFCH; } internal set { this.m_OptionalFCH = value; } }
        /// <summary>Identifies the dedicated control channel radio configuration.<br/>Optional: Instance will be null unless 'DCCH' is equal to 1. Use null test accordingly.</summary>
        public TagDCCH OptionalDCCH { get { return this.m_OptionalDCCH; } internal set { this.m_OptionalDCCH = value; } }
        /// <summary>Identifies the supplemental channel configuration.<br/>Optional: Instance will be null unless 'SCH0' is equal to 1. Use null test accordingly.</summary>
        public IeQualcommRdchFrame_SchTag OptionalSCH { get { return this.m_OptionalSCH; } internal set { this.m_OptionalSCH = value; } }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagFCH
        {
            // Message/Tag-level data fields.
            byte m_REV_FCH_RC;
            byte m_FchGating;

            // Message/Tag-level data accessors.
            /// <summary>Reverse FCH radio configuration.</summary>
            public byte REV_FCH_RC { get { return this.m_REV_FCH_RC; } internal set { this.m_REV_FCH_RC = value; } }
            /// <summary>0 if FCH can be used for first reverse traffic frame, 1 if FCH must be gated off.</summary>
            public byte FchGating { get { return this.m_FchGating; } internal set { this.m_FchGating = value; } }

            // Message-level decoding method.
            // Message size: 16 bits (2 octets).
            // Message Indexable setting: N.
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // m_REV_FCH_RC.Indexable == N
                // Building IeTypeBase: C, Details: 
                // Bitfields = 2
                // Bitfield 'REV_FCH_RC'
                REV_FCH_RC = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                // Bitfield 'FchGating'
                FchGating = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            } // Decode(...)
        } // TagFCH

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagDCCH
        {
            // Message/Tag-level data fields.
            byte m_REV_DCCH_RC;

            // Message/Tag-level data accessors.
            /// <summary>Reverse DCCH radio configuration.</summary>
            public byte REV_DCCH_RC { get { return this.m_REV_DCCH_RC; } internal set { this.m_REV_DCCH_RC = value; } }

            // Message-level decoding method.
            // Message size: 8 bits (1 octet).
            // Message Indexable setting: N.
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // m_REV_DCCH_RC.Indexable == N
                // Building IeTypeBase: REF: C, Details: 
                // Bitfields = 1
                // Bitfield 'REV_DCCH_RC'
                REV_DCCH_RC = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            } // Decode(...)
        } // TagDCCH

        // Message-level decoding method.
        // Message Indexable setting: N.
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // m_NumScch.Indexable == N
            // m_SCH0.Indexable == N
            // m_DCCH.Indexable == N
            // m_FCH.Indexable == N
            // m_RPICH.Indexable == N
            // m_NumFrames.Indexable == N
            // Building IeTypeBase: C, Details: 
            // Bitfields = 7
            cursor.Move(1);
            // Bitfield 'NumScch'
            NumScch = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            // Bitfield 'SCH0'
            SCH0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);  // Source Value/Message Comparison (1)
            // Bitfield 'DCCH'
            DCCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);  // Source Value/Message Comparison (1)
            // Bitfield 'FCH'
            FCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);  // Source Value/Message Comparison (1)
            // Bitfield 'RPICH'
            RPICH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            // Bitfield 'NumFrames'
            NumFrames = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // Adding optional field OptionalFCH (when [FCH] is equal to [1])
            if (FCH == 1)  // Source value/message comparison (1) for optional subrecord or tifield construction
            {
                TagFCH optionalValue = new TagFCH();  // Source value/message comparison (1) for optional subrecord or tifield construction
                optionalValue.Decode(frame, cursor, context);
                OptionalFCH = optionalValue;
            // Adding optional field OptionalDCCH (when [DCCH] is equal to [1])
            } if (DCCH == 1)  // Source value/message comparison (1) for optional subrecord or tifield construction
            {
                TagDCCH optionalValue = new TagDCCH();  // Source value/message comparison (1) for optional subrecord or tifield construction
                optionalValue.Decode(frame, cursor, context);
                OptionalDCCH = optionalValue;
            // Adding optional field OptionalSCH (when [SCH0] is equal to [1])
            } if (SCH0 == 1)  // Source value/message comparison (1) for optional subrecord or tifield construction
            {
                IeQualcommRdchFrame_SchTag optionalValue = new IeQualcommRdchFrame_SchTag();  // Source value/message comparison (1) for optional subrecord or tifield construction
                optionalValue.Decode(frame, cursor, context);
                OptionalSCH = optionalValue;  // Optional: OptionalSCH
            } // if ...
            int fixedCollectionSize = (NumFrames > 255 ? 256 : NumFrames);
            List<IeQualcommRdchFrame_RdchFrameInfo> rdchFrames = new List<IeQualcommRdchFrame_RdchFrameInfo>(fixedCollectionSize);  // RdchFrames.Type == Subrecord
            for (int i = 0; ((i < 256) && (i < NumFrames)); ++i)
            {
                IeQualcommRdchFrame_RdchFrameInfo rdchFrameInfo = new IeQualcommRdchFrame_RdchFrameInfo();
                rdchFrameInfo.Decode(frame, cursor, context, FCH, DCCH, SCH0, NumScch, OptionalSCH);
                rdchFrames.Add(rdchFrameInfo);
            } // for
            RdchFrames = new ReadOnlyCollection<IeQualcommRdchFrame_RdchFrameInfo>(rdchFrames);
        } // Decode(...)
    } // IeQualcommRdchFrame_SubRecord
}
