/*
 * Decodes a 32-bit uplink header into thirteen bit fields of 1 to 6 bits each, all read through
 * one cursor, so the statement order in Decode is the wire order. TFI, BSN1 and CPS are each split
 * into two parts stored as separate properties, and nothing here joins the parts.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpEgprsPdchHeader3UL 
    {
        public byte TFI_1
        {
            get;
            internal set;
        }
        
        public byte CountdownValue
        {
            get;
            internal set;
        }
        
        public byte SI
        {
            get;
            internal set;
        }
        
        public byte R
        {
            get;
            internal set;
        }
        
        public byte BSN1_1
        {
            get;
            internal set;
        }
        
        public byte TFI_2
        {
            get;
            internal set;
        }
        
        public byte CPS_1
        {
            get;
            internal set;
        }
        
        public byte BSN1_2
        {
            get;
            internal set;
        }
        
        public byte Spare
        {
            get;
            internal set;
        }
        
        public byte PI
        {
            get;
            internal set;
        }
        
        public byte RSB
        {
            get;
            internal set;
        }
        
        public byte SPB
        {
            get;
            internal set;
        }
        
        public byte CPS_2
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// The widths sum to 2+4+1+1+5+3+2+6+2+1+1+2+2 = 32 bits, and no field is wider than 6
        /// bits, so each byte cast keeps the whole value; for example, BSN1_2 tops out at 63.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            TFI_1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            CountdownValue = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            SI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            R = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            BSN1_1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            // TFI_2 and CPS_1 sit between the 5-bit BSN1_1 and the 6-bit BSN1_2, so reordering any
            // of these reads would misalign every later field.
            TFI_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            CPS_1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            BSN1_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            // The spare bits are read and stored rather than skipped, which keeps the cursor
            // aligned for PI, RSB, SPB and CPS_2.
            Spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            PI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            RSB = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            SPB = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            CPS_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
        }
    }
}
