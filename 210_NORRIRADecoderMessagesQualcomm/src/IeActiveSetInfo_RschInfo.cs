using System;
using System.CodeDom.Compiler;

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
    /// <tr><td>Message name</td><td>IeActiveSetInfo_RschInfo</td>
    /// <tr><td>TaggedSubrecord name</td><td>RschInfo</td>
    /// <tr><th colspan="2">IE TYPE</th></tr>
    /// <tr><td>IeTypeBase</td><td>SubRecord</td>
    /// <tr><td>NumberInArray</td><td>2</td></tr>
    /// <tr><td>ElementSize</td><td>24</td></tr>
    /// <tr><td>ElementUnits</td><td>bits</td></tr>
    /// <tr><th colspan="2">DETAILS</th></tr>
    /// <tr><td>Purpose</td><td>This is used to communicate the rates and Walsh codes of the supplemental channel.</td>
    /// <tr><th colspan="2">VALUES</th></tr>
    /// <tr><th>Key</th><th>Description</th></tr>
    /// <tr><td>ACTIVE</td><td align="center">Indicates whether the supplemental channel is allocated on the downlink.</td></tr>
    /// <tr><td>RATE</td><td align="center">If ACTIVE indicates an allocation, this specifies the data rate on the downlink.</td></tr>
    /// <tr><td>WALSH_ID</td><td align="center">If ACTIVE indicates an allocation, this specifies the Walsh code used on the downlink.</td></tr>
    /// </table>
    /// </pre>
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeActiveSetInfo_RschInfo
    {
        // Message/Tag-level data fields.
        byte m_ACTIVE;

        // Field-level optional data fields. Refer to field documentation for usage notes.
        TagACTIVE m_OptionalACTIVE = null;

        // Message/Tag-level data accessors.
        /// <summary>Indicates whether the supplemental channel is allocated on the downlink.</summary>
        public byte ACTIVE { get { return this.m_ACTIVE; } internal set { this.m_ACTIVE = value; } }

        // Field-level optional data accessors. Refer to field documentation for usage notes.
        /// <summary>If ACTIVE indicates an allocation, this specifies the data rate on the downlink.<br/>Optional: Instance will be null unless 'ACTIVE' is equal to 1. Use null test accordingly.</summary>
        public TagACTIVE OptionalACTIVE { get { return this.m_OptionalACTIVE; } internal set { this.m_OptionalACTIVE = value; } }

        /// <summary><para>Indicates whether the supplemental channel is allocated on the downlink.</para></summary>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagACTIVE
        {
            // Message/Tag-level data fields.
            byte m_RATE;
            byte m_WALSH_ID;

            // Message/Tag-level data accessors.
            /// <summary>If ACTIVE indicates an allocation, this specifies the data rate on the downlink.</summary>
            public byte RATE { get { return this.m_RATE; } internal set { this.m_RATE = value; } }
            /// <summary>If ACTIVE indicates an allocation, this specifies the Walsh code used on the downlink.</summary>
            public byte WALSH_ID { get { return this.m_WALSH_ID; } internal set { this.m_WALSH_ID = value; } }

            // Message-level decoding method.
            // Message size: 16 bits (2 octets).
            // Message Indexable setting: N.
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // m_RATE.Indexable == N
                // Building IeTypeBase: C, Details: 
                // Bitfields = 2
                // Bitfield 'RATE'
                RATE = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                // Bitfield 'WALSH_ID'
                WALSH_ID = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            } // Decode(...)
        } // TagACTIVE

        // Message-level decoding method.
        // Message size: 24 bits (3 octets).
        // Message Indexable setting: N.
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // m_ACTIVE.Indexable == N
            cursor.PushBitLimit(24);
            try
            {
                // Building IeTypeBase: REF: C, Details: 
                // Bitfields = 3
                // Bitfield 'ACTIVE'
                ACTIVE = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                // Adding optional field OptionalACTIVE (when [ACTIVE] is equal to [1])
                if (ACTIVE == 1)
                {
                    TagACTIVE optionalValue = new TagACTIVE();
                    optionalValue.Decode(frame, cursor, context);
                    OptionalACTIVE = optionalValue;
                }
            } // try
            finally { cursor.PopBitLimit(); }
        } // Decode(...)
    } // IeActiveSetInfo_RschInfo
}
