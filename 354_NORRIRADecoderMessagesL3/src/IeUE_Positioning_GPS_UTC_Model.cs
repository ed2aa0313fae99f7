/*
 * Decodes a fixed block of eight bit strings and stores each bit as one byte in its own read-only
 * collection. Every bit is a separate width-1 read at the shared cursor. The strings come in a
 * fixed order and length: 24 bits, 32 bits, then six strings of 8 bits, for 104 reads in all. No
 * count or presence flag is read, so the layout never varies, and after Decode each collection's
 * length equals its fixed size.
 */
using System;
using System.Collections.Concurrent;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable,System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeUE_Positioning_GPS_UTC_Model
    {
        /// <summary>
        /// Backing fields for the eight bit-string properties. Each one stays null until Decode or
        /// the matching getter assigns it.
        /// </summary>
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_a1;
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_a0;
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_t_ot;
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_wn_t;
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_delta_t_LS;
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_wn_lsf;
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_dn;
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_delta_t_LSF;
        /// <summary>
        /// This getter, like each one below, returns a cached empty collection if read before
        /// Decode, so callers get zero items instead of null.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_a1 {
            get {
                if (m__BitStringArray_a1==null){
                    m__BitStringArray_a1 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new  byte[0]);
                }
                return m__BitStringArray_a1;
            }
            internal set {m__BitStringArray_a1= value;}
        }
        /// <summary>
        /// Holds the 32 bits of a0 after Decode.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_a0 {
            get {
                if (m__BitStringArray_a0==null){
                    m__BitStringArray_a0 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new  byte[0]);
                }
                return m__BitStringArray_a0;
            }
            internal set {m__BitStringArray_a0= value;}
        }
        /// <summary>
        /// This property and the five after it each hold 8 bits after Decode.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_t_ot {
            get {
                if (m__BitStringArray_t_ot==null){
                    m__BitStringArray_t_ot = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new  byte[0]);
                }
                return m__BitStringArray_t_ot;
            }
            internal set {m__BitStringArray_t_ot= value;}
        }
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_wn_t {
            get {
                if (m__BitStringArray_wn_t==null){
                    m__BitStringArray_wn_t = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new  byte[0]);
                }
                return m__BitStringArray_wn_t;
            }
            internal set {m__BitStringArray_wn_t= value;}
        }
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_delta_t_LS {
            get {
                if (m__BitStringArray_delta_t_LS==null){
                    m__BitStringArray_delta_t_LS = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new  byte[0]);
                }
                return m__BitStringArray_delta_t_LS;
            }
            internal set {m__BitStringArray_delta_t_LS= value;}
        }
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_wn_lsf {
            get {
                if (m__BitStringArray_wn_lsf==null){
                    m__BitStringArray_wn_lsf = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new  byte[0]);
                }
                return m__BitStringArray_wn_lsf;
            }
            internal set {m__BitStringArray_wn_lsf= value;}
        }
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_dn {
            get {
                if (m__BitStringArray_dn==null){
                    m__BitStringArray_dn = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new  byte[0]);
                }
                return m__BitStringArray_dn;
            }
            internal set {m__BitStringArray_dn= value;}
        }
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_delta_t_LSF {
            get {
                if (m__BitStringArray_delta_t_LSF==null){
                    m__BitStringArray_delta_t_LSF = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new  byte[0]);
                }
                return m__BitStringArray_delta_t_LSF;
            }
            internal set {m__BitStringArray_delta_t_LSF= value;}
        }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            // Each element receives one width-1 read cast to a byte, so an element holds a single
            // bit rather than a packed byte. a1 takes the first 24 reads.
            var BitStringArray_a1 = new byte[24];
            for(var i = 0; i < 24 ; i++) {
                BitStringArray_a1[i] = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);}
            // A new collection is assigned on every Decode, which replaces any earlier one instead
            // of appending to it.
            this._BitStringArray_a1 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(BitStringArray_a1);
            // a0 follows a1 directly and takes reads 25 through 56.
            var BitStringArray_a0 = new byte[32];
            for(var i = 0; i < 32 ; i++) {
                BitStringArray_a0[i] = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);}
            this._BitStringArray_a0 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(BitStringArray_a0);
            // Six strings of 8 bits each follow from here. t_ot takes reads 57 through 64.
            var BitStringArray_t_ot = new byte[8];
            for(var i = 0; i < 8 ; i++) {
                BitStringArray_t_ot[i] = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);}
            this._BitStringArray_t_ot = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(BitStringArray_t_ot);
            // wn_t takes reads 65 through 72.
            var BitStringArray_wn_t = new byte[8];
            for(var i = 0; i < 8 ; i++) {
                BitStringArray_wn_t[i] = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);}
            this._BitStringArray_wn_t = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(BitStringArray_wn_t);
            // delta_t_LS takes reads 73 through 80.
            var BitStringArray_delta_t_LS = new byte[8];
            for(var i = 0; i < 8 ; i++) {
                BitStringArray_delta_t_LS[i] = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);}
            this._BitStringArray_delta_t_LS = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(BitStringArray_delta_t_LS);
            // wn_lsf takes reads 81 through 88.
            var BitStringArray_wn_lsf = new byte[8];
            for(var i = 0; i < 8 ; i++) {
                BitStringArray_wn_lsf[i] = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);}
            this._BitStringArray_wn_lsf = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(BitStringArray_wn_lsf);
            // dn takes reads 89 through 96.
            var BitStringArray_dn = new byte[8];
            for(var i = 0; i < 8 ; i++) {
                BitStringArray_dn[i] = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);}
            this._BitStringArray_dn = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(BitStringArray_dn);
            // delta_t_LSF ends the block with reads 97 through 104. Reordering any of these loops
            // would assign bits to the wrong property.
            var BitStringArray_delta_t_LSF = new byte[8];
            for(var i = 0; i < 8 ; i++) {
                BitStringArray_delta_t_LSF[i] = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);}
            this._BitStringArray_delta_t_LSF = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(BitStringArray_delta_t_LSF);
        }
    }
}
