/*
 * Decodes a set of radio-protocol information elements from a bit stream into objects whose
 * properties only this assembly can set. Each class has a Decode(frame, cursor, context) method.
 * It reads its fields in statement order through DataBitConverter from frame.Data, using the
 * cursor it was handed. It passes the same frame, cursor and context into any nested element's
 * Decode, so one cursor is threaded through a whole message. The order of the read statements is
 * therefore the layout of the encoded data. Signed ranges are rebuilt by subtracting a fixed
 * offset from the raw value. Enumerations are cast straight from the raw number. Bit strings are
 * kept as one byte entry per single-width read. The context is only forwarded to nested decoders
 * and is never read in this file.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /*
    Choice
    { 
        explicit
            (
            IeExplicitDiscard
            )
        timerBasedNoExplicit
            (
       NoExplicitDiscard
            )
        maxDAT_Retransmissions
            (
            IeMaxDAT_Retransmissions
            )
        noDiscard
            (
       MaxDAT
            )
    }
    */
      [System.Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
      public class IeTransmissionRLC_Discard
      {
       /// <summary>
       /// Holds the raw selector exactly as read. It decides which single one of the four Optional
       /// properties Decode fills, so consumers should branch on this value (0 to 3) rather than
       /// probe the properties.
       /// </summary>
       public byte _choice_2 { get; internal set; }
       /// <summary>
       /// Filled only when the selector is 0, with a nested element that has been fully decoded
       /// before it is assigned.
       /// </summary>
       public IeExplicitDiscard OptionaltimerBasedExplicit { get; internal set; }
       /// <summary>
       /// Nullable so that an alternative that was not chosen stays null. It is filled only for
       /// selector 1, from a 4-wide raw read cast straight to the enum. C# does not check that the
       /// number is a defined member of the enum.
       /// </summary>
       public NoExplicitDiscard? OptionaltimerBasedNoExplicit { get; internal set; }
       /// <summary>
       /// Filled only when the selector is 2, with a nested element decoded at the current cursor
       /// before it is assigned.
       /// </summary>
       public IeMaxDAT_Retransmissions OptionalmaxDAT_Retransmissions { get; internal set; }
       /// <summary>
       /// Nullable like OptionaltimerBasedNoExplicit and filled only for selector 3, from a 4-wide
       /// raw read with the same unchecked enum cast.
       /// </summary>
       public MaxDAT? OptionalnoDiscard { get; internal set; }
    
    
    
        /// <summary>
        /// Reads the 2-wide selector first, because it fixes what follows. Selectors 0 and 2 hand
        /// the cursor to a nested Decode, and selectors 1 and 3 take one 4-wide read, so the amount
        /// consumed depends on the selector. A value outside 0 to 3 matches no case: nothing more
        /// is read and no alternative is set. Decode never clears the other properties, so reusing
        /// one instance can leave an earlier alternative beside the new one.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
                        // The raw value is narrowed to byte before the switch. For example, a raw
                        // 2 goes to case 2 and decodes the retransmission element.
                        _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                        switch(_choice_2)
                                { 
                                                case (byte)0:
                                                // The local is decoded completely before it is
                                                // assigned. If the nested Decode throws, the
                                                // property keeps its previous value and never holds
                                                // a half-read element.
                                                var IeExplicitDiscardLocal = new IeExplicitDiscard();
                                                IeExplicitDiscardLocal.Decode(frame, cursor, context);
                                                OptionaltimerBasedExplicit = IeExplicitDiscardLocal;
                                                break;
                                                case (byte)1:
                                                // The raw number is widened to int and then cast to
                                                // the enum without a range check, so an undefined
                                                // value is stored as a plain number typed as
                                                // NoExplicitDiscard.
                                                int valNoExplicitDiscard = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                                                OptionaltimerBasedNoExplicit = (NoExplicitDiscard)valNoExplicitDiscard;
                                                break;
                                                case (byte)2:
                                                var IeMaxDAT_RetransmissionsLocal = new IeMaxDAT_Retransmissions();
                                                IeMaxDAT_RetransmissionsLocal.Decode(frame, cursor, context);
                                                OptionalmaxDAT_Retransmissions = IeMaxDAT_RetransmissionsLocal;
                                                break;
                                                case (byte)3:
                                                // Same pattern as case 1. The 4-wide raw value
                                                // becomes a MaxDAT without validation, and only this
                                                // branch sets OptionalnoDiscard.
                                                int valMaxDAT = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                                                OptionalnoDiscard = (MaxDAT)valMaxDAT;
                                                break;
                                } // end switch
        }//end Decode
    } // end sequence IeTransmissionRLC_Discard


    /* 
    
    
    DGANSS Signal Information
    
    9.2.x     
      
    This IE is used to provide DGANSS correction data pertaining to a particular Doppler value.
    
    The DGANSS Signal Information IE is encoded as depicted in Table 9.2.x2: "DGANSS Signal Information". 
    In this table, the first two Information elements, namely  Satellite ID and UDRE, are fixed size parameters. 
    Therefore, no internal padding is required. The remaining two information elements, namely DGANSS PRC and 
    DGANSS RRC, are octet aligned and  multiple-octet information elements with fixed length. Therefore, no 
    internal or external padding is required.

    Table 9.2.x-1: DGANSS Signal Information

    Information Element/Group 
    Name                    Need    Multi        Type and Reference            Semantics Description 

    Satellite ID            MD      integer        ( 0..63)                Defines the Satellite ID of the DGANSS source.
    IODE_DGANSS             MD      BIT STRING    (SIZE(10))
    UDRE                    MD      enumerated                                UDRE11 corresponds to a variance of 1 m2 
                                    ( UDRE1_DOT_0, UDRE1_DOT_75,            or lower, UDRE75 to a variance of 75 or 
                                        UDRE75, UDRE100, UDRE125,            lower, and UDRE125 greater than 100. 
                                        UDRE1_DOT_5, UDRE175 )                
    DGANSS PRC                 MD    integer        (-2047..2047)        The scale factor for DGANSS PRC is 0.1 m, 
                                                                        resulting a range of -204.6 m to 204.7 m.
    DGANSS RRC                OP      integer        (-127..127)            The scale factor for DGANSS RRC is 0.002 m/s,  
                                                                        resulting in a range of -0.254 m/s to 
                                                                        0.254 m/s.
    
     */
        [System.Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class IeDGANSSSignalInformation {
            /// <summary>
            /// Raw 6-wide value stored without any offset or scaling.
            /// </summary>
            public byte satId {get; internal set;}
            /// <summary>
            /// Stays null until Decode or another internal setter assigns it. Callers reach it only
            /// through the property below.
            /// </summary>
            private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_iode_dganss;
            public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_iode_dganss {
                get{
                    // On first access before Decode, an empty read-only collection is created and
                    // cached. Callers therefore never get null, but an empty result means the
                    // field was not decoded.
                    if (m__BitStringArray_iode_dganss == null) {
                        m__BitStringArray_iode_dganss = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                    }
                    return m__BitStringArray_iode_dganss;
                }
                internal set { m__BitStringArray_iode_dganss = value; }
            }
            /// <summary>
            /// Cast from a 2-wide raw read with no check that the number names a defined UDRE
            /// member.
            /// </summary>
            public UDRE udre { get; internal set; }
            public short ganss_prc { get; internal set; }
            public sbyte ganss_rrc { get; internal set; }
            
        /// <summary>
        /// Reads five fields back to back from the one cursor: a 6-wide satellite number, ten
        /// single-width entries, a 2-wide UDRE, a 12-wide PRC and a byte-sized RRC. Reordering
        /// these statements would shift every later field.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
                        satId = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                        {
                            // The ten single-width reads are kept as ten separate byte entries, in
                            // read order with entry 0 first. They are not packed into one integer,
                            // so the caller combines them if a number is needed.
                            var tempItemArrayIode_dganss = new List<byte>(10);
                            for(int i = 0; i < 10; i++) {
                                tempItemArrayIode_dganss.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                            }
                            // Replaces any earlier collection wholesale. The list wrapped here is
                            // local, so nothing else holds a reference that could change it.
                            _BitStringArray_iode_dganss = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(tempItemArrayIode_dganss);
                        }
                        int valUdre = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                        udre = (UDRE)valUdre;
                        // Offset decoding of a signed value. Raw 0 gives -2047, raw 2047 gives 0,
                        // raw 2100 gives 53, and raw 4094 gives 2047. The subtraction is done in
                        // int and only then narrowed to short.
                        ganss_prc = (short)((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12) - 2047);
                        // The byte is promoted to int, reduced by 127, then narrowed to sbyte. Raw
                        // 0 gives -127, raw 127 gives 0 and raw 254 gives 127. Raw 255 gives 128,
                        // which in the default unchecked context wraps to -128 when cast.
                        ganss_rrc = (sbyte)(DataBitConverter.ToByteBigEndian(frame.Data, cursor) - 127);
        }//end Decode
    } // end sequence IeDGANSSSignalInformation
        
        
        
        
        
        
        
        /*
        
        
        
        
        9.2.3     
        Keplerian Parameters
    This IE contains parameter values needed to compute the Expected SV position of the transmitting space vehicle that is conventional in the current GPS and Galileo systems. 

    The Keplerian Parameters IE is encoded as depicted in Table 9.2.3-1: "Keplerian Parameters". The induvidual parameters indicate their length and scaling factor. The Keplerian can contain information for GPS, Galileo or GLONASS and the signed parameters have to add the sign bit to decode the information. For example the toe parameter is encoded on 14 bits with direction-digits - it contains the sign bit and 13 data bits. The information regarding the GPS, Galileo or GLONASS, signed parameters and scaling factor can be found in the related documentation for each system. Keplerian parameters are defined in Reference 3.2.2 [7] and in ICD-GPS-200 [43]. 
    */

/*
Table 9.2.3-1: Keplerian Parameters
Information Element
Name            Direct
format            Description
toe                14        Time of Ephemeris
ganss_omega        32        Broadcast Orbit - 3
delta_n              16        Mean Motion Difference from Computed Value
m_zero               32        Mean Anomaly at Reference Time
omegadot              24        Rate of Right Ascension
ganss_e             32        Eccentricity
idot                 14        Rate of Inclination Angle
a_sqrt               32        Square Root of the Semi-major Axis
i_zero               32        Inclination Angle at Reference Time
omega_zero        32        Right Ascension
c_rs              16        Amplitude of the Sine Harmonic Correction Term to the Orbit Radius
c_is              16        Amplitude of the Sine Harmonic Correction Term to the Angle of Inclination
c_us              16        Amplitude of the Sine Harmonic Correction Term to the Argument of Latitude
c_rc              16        Amplitude of the Cosine Harmonic Correction Term to the Orbit Radius
c_ic              16        Amplitude of the Cosine Harmonic Correction Term to the Angle of Inclination
c_uc              16        Amplitude of the Cosine Harmonic Correction Term to the Argument of Latitude 

*/
        [System.Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class IeKeplerianParameters {
            /// <summary>
            /// Each of the sixteen fields in this class uses the same pair: a backing field that
            /// stays null until Decode sets it, and a property that substitutes and caches an empty
            /// read-only collection.
            /// </summary>
            private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_toe_nav;
            /// <summary>
            /// Returns an empty collection, never null, when read before Decode. A Count of 0
            /// therefore means the field has not been decoded.
            /// </summary>
            public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_toe_nav {
                get{
                    if (m__BitStringArray_toe_nav == null) {
                        m__BitStringArray_toe_nav = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                    }
                    return m__BitStringArray_toe_nav;
                }
                internal set { m__BitStringArray_toe_nav = value; }
            }
            private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_ganss_omega_nav;
            public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_ganss_omega_nav {
                get{
                    if (m__BitStringArray_ganss_omega_nav == null) {
                        m__BitStringArray_ganss_omega_nav = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                    }
                    return m__BitStringArray_ganss_omega_nav;
                }
                internal set { m__BitStringArray_ganss_omega_nav = value; }
            }
            private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_delta_n_nav;
            public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_delta_n_nav {
                get{
                    if (m__BitStringArray_delta_n_nav == null) {
                        m__BitStringArray_delta_n_nav = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                    }
                    return m__BitStringArray_delta_n_nav;
                }
                internal set { m__BitStringArray_delta_n_nav = value; }
            }
            private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_m_zero_nav;
            public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_m_zero_nav {
                get{
                    if (m__BitStringArray_m_zero_nav == null) {
                        m__BitStringArray_m_zero_nav = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                    }
                    return m__BitStringArray_m_zero_nav;
                }
                internal set { m__BitStringArray_m_zero_nav = value; }
            }
            private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_omegadot_nav;
            public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_omegadot_nav {
                get{
                    if (m__BitStringArray_omegadot_nav == null) {
                        m__BitStringArray_omegadot_nav = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                    }
                    return m__BitStringArray_omegadot_nav;
                }
                internal set { m__BitStringArray_omegadot_nav = value; }
            }
            private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_ganss_e_nav;
            public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_ganss_e_nav {
                get{
                    if (m__BitStringArray_ganss_e_nav == null) {
                        m__BitStringArray_ganss_e_nav = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                    }
                    return m__BitStringArray_ganss_e_nav;
                }
                internal set { m__BitStringArray_ganss_e_nav = value; }
            }
            private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_idot_nav;
            public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_idot_nav {
                get{
                    if (m__BitStringArray_idot_nav == null) {
                        m__BitStringArray_idot_nav = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                    }
                    return m__BitStringArray_idot_nav;
                }
                internal set { m__BitStringArray_idot_nav = value; }
            }
            private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_a_sqrt_nav;
            public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_a_sqrt_nav {
                get{
                    if (m__BitStringArray_a_sqrt_nav == null) {
                        m__BitStringArray_a_sqrt_nav = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                    }
                    return m__BitStringArray_a_sqrt_nav;
                }
                internal set { m__BitStringArray_a_sqrt_nav = value; }
            }
            private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_i_zero_nav;
            public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_i_zero_nav {
                get{
                    if (m__BitStringArray_i_zero_nav == null) {
                        m__BitStringArray_i_zero_nav = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                    }
                    return m__BitStringArray_i_zero_nav;
                }
                internal set { m__BitStringArray_i_zero_nav = value; }
            }
            private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_omega_zero_nav;
            public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_omega_zero_nav {
                get{
                    if (m__BitStringArray_omega_zero_nav == null) {
                        m__BitStringArray_omega_zero_nav = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                    }
                    return m__BitStringArray_omega_zero_nav;
                }
                internal set { m__BitStringArray_omega_zero_nav = value; }
            }
            private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_c_rs_nav;
            public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_c_rs_nav {
                get{
                    if (m__BitStringArray_c_rs_nav == null) {
                        m__BitStringArray_c_rs_nav = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                    }
                    return m__BitStringArray_c_rs_nav;
                }
                internal set { m__BitStringArray_c_rs_nav = value; }
            }
            private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_c_is_nav;
            public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_c_is_nav {
                get{
                    if (m__BitStringArray_c_is_nav == null) {
                        m__BitStringArray_c_is_nav = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                    }
                    return m__BitStringArray_c_is_nav;
                }
                internal set { m__BitStringArray_c_is_nav = value; }
            }
            private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_c_us_nav;
            public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_c_us_nav {
                get{
                    if (m__BitStringArray_c_us_nav == null) {
                        m__BitStringArray_c_us_nav = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                    }
                    return m__BitStringArray_c_us_nav;
                }
                internal set { m__BitStringArray_c_us_nav = value; }
            }
            private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_c_rc_nav;
            public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_c_rc_nav {
                get{
                    if (m__BitStringArray_c_rc_nav == null) {
                        m__BitStringArray_c_rc_nav = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                    }
                    return m__BitStringArray_c_rc_nav;
                }
                internal set { m__BitStringArray_c_rc_nav = value; }
            }
            private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_c_ic_nav;
            public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_c_ic_nav {
                get{
                    if (m__BitStringArray_c_ic_nav == null) {
                        m__BitStringArray_c_ic_nav = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                    }
                    return m__BitStringArray_c_ic_nav;
                }
                internal set { m__BitStringArray_c_ic_nav = value; }
            }
            private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_c_uc_nav;
            public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_c_uc_nav {
                get{
                    if (m__BitStringArray_c_uc_nav == null) {
                        m__BitStringArray_c_uc_nav = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                    }
                    return m__BitStringArray_c_uc_nav;
                }
                internal set { m__BitStringArray_c_uc_nav = value; }
            }
            
        /// <summary>
        /// Reads sixteen bit strings in a fixed order as single-width entries. The widths are 14,
        /// 32, 16, 32, 24, 32, 14, 32, 32, 32 and then six of 16, which is 356 reads in all. No
        /// field is assembled into a number here, and no sign or scale is applied. A caller must
        /// build each value from its entries, including any sign bit. The statement order must
        /// match the encoded order, because every block continues from where the previous one left
        /// the cursor.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
                        {
                            // toe takes the first 14 reads. Entry 0 is the first one read, and the
                            // list capacity matches the loop count, so the list never grows.
                            var tempItemArrayToe_nav = new List<byte>(14);
                            for(int i = 0; i < 14; i++) {
                                tempItemArrayToe_nav.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                            }
                            _BitStringArray_toe_nav = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(tempItemArrayToe_nav);
                        }
                        {
                            // 32 entries. The omega field follows directly after toe with no
                            // padding in between.
                            var tempItemArrayGanss_omega_nav = new List<byte>(32);
                            for(int i = 0; i < 32; i++) {
                                tempItemArrayGanss_omega_nav.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                            }
                            _BitStringArray_ganss_omega_nav = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(tempItemArrayGanss_omega_nav);
                        }
                        {
                            var tempItemArrayDelta_n_nav = new List<byte>(16);
                            for(int i = 0; i < 16; i++) {
                                tempItemArrayDelta_n_nav.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                            }
                            _BitStringArray_delta_n_nav = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(tempItemArrayDelta_n_nav);
                        }
                        {
                            var tempItemArrayM_zero_nav = new List<byte>(32);
                            for(int i = 0; i < 32; i++) {
                                tempItemArrayM_zero_nav.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                            }
                            _BitStringArray_m_zero_nav = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(tempItemArrayM_zero_nav);
                        }
                        {
                            // omegadot is the only 24-entry field, so its loop bound differs from
                            // its neighbours.
                            var tempItemArrayOmegadot_nav = new List<byte>(24);
                            for(int i = 0; i < 24; i++) {
                                tempItemArrayOmegadot_nav.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                            }
                            _BitStringArray_omegadot_nav = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(tempItemArrayOmegadot_nav);
                        }
                        {
                            var tempItemArrayGanss_e_nav = new List<byte>(32);
                            for(int i = 0; i < 32; i++) {
                                tempItemArrayGanss_e_nav.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                            }
                            _BitStringArray_ganss_e_nav = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(tempItemArrayGanss_e_nav);
                        }
                        {
                            // idot is the second 14-entry field. The cursor has by now advanced
                            // past 150 single-width reads taken for the fields before it.
                            var tempItemArrayIdot_nav = new List<byte>(14);
                            for(int i = 0; i < 14; i++) {
                                tempItemArrayIdot_nav.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                            }
                            _BitStringArray_idot_nav = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(tempItemArrayIdot_nav);
                        }
                        {
                            var tempItemArrayA_sqrt_nav = new List<byte>(32);
                            for(int i = 0; i < 32; i++) {
                                tempItemArrayA_sqrt_nav.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                            }
                            _BitStringArray_a_sqrt_nav = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(tempItemArrayA_sqrt_nav);
                        }
                        {
                            var tempItemArrayI_zero_nav = new List<byte>(32);
                            for(int i = 0; i < 32; i++) {
                                tempItemArrayI_zero_nav.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                            }
                            _BitStringArray_i_zero_nav = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(tempItemArrayI_zero_nav);
                        }
                        {
                            var tempItemArrayOmega_zero_nav = new List<byte>(32);
                            for(int i = 0; i < 32; i++) {
                                tempItemArrayOmega_zero_nav.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                            }
                            _BitStringArray_omega_zero_nav = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(tempItemArrayOmega_zero_nav);
                        }
                        {
                            // From here on, six 16-entry harmonic correction fields follow in a
                            // row: c_rs, c_is, c_us, c_rc, c_ic and c_uc.
                            var tempItemArrayC_rs_nav = new List<byte>(16);
                            for(int i = 0; i < 16; i++) {
                                tempItemArrayC_rs_nav.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                            }
                            _BitStringArray_c_rs_nav = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(tempItemArrayC_rs_nav);
                        }
                        {
                            var tempItemArrayC_is_nav = new List<byte>(16);
                            for(int i = 0; i < 16; i++) {
                                tempItemArrayC_is_nav.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                            }
                            _BitStringArray_c_is_nav = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(tempItemArrayC_is_nav);
                        }
                        {
                            var tempItemArrayC_us_nav = new List<byte>(16);
                            for(int i = 0; i < 16; i++) {
                                tempItemArrayC_us_nav.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                            }
                            _BitStringArray_c_us_nav = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(tempItemArrayC_us_nav);
                        }
                        {
                            var tempItemArrayC_rc_nav = new List<byte>(16);
                            for(int i = 0; i < 16; i++) {
                                tempItemArrayC_rc_nav.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                            }
                            _BitStringArray_c_rc_nav = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(tempItemArrayC_rc_nav);
                        }
                        {
                            var tempItemArrayC_ic_nav = new List<byte>(16);
                            for(int i = 0; i < 16; i++) {
                                tempItemArrayC_ic_nav.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                            }
                            _BitStringArray_c_ic_nav = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(tempItemArrayC_ic_nav);
                        }
                        {
                            var tempItemArrayC_uc_nav = new List<byte>(16);
                            for(int i = 0; i < 16; i++) {
                                tempItemArrayC_uc_nav.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                            }
                            // After this last assignment all sixteen properties hold freshly built
                            // collections from this decode, replacing any from an earlier call.
                            _BitStringArray_c_uc_nav = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(tempItemArrayC_uc_nav);
                        }
        }//end Decode
    } // end sequence IeKeplerianParameters


 /*
 
 numberOfTransportBlocks  transmissionTimeInterval
 
 Enumeration to indicate the Transmission Time Interval (TTI); see [7] section 6.1.3.  
 
 tti20
 Indicates a TTI of 20 ms.
 tti40
 Indicates a TTI of 40 ms.
 tti80
 Indicates a TTI of 80 ms.
 */
 
        [System.Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class IeNumberOfTbSizeAndTTIList {
            /// <summary>
            /// Stores the element count as decoded, one more than the raw 5-wide value, so it is
            /// never 0 for a value that fits in the field.
            /// </summary>
            public byte _sequence_1_size {get; internal set;}
            private System.Collections.ObjectModel.ReadOnlyCollection<_sequence_1Element> m__sequence_1;
            /// <summary>
            /// Returns an empty read-only collection, never null, before Decode runs. The list
            /// holds at most 32 elements because the decode loop stops there.
            /// </summary>
            public System.Collections.ObjectModel.ReadOnlyCollection<_sequence_1Element> _sequence_1 {
                get{
                    if (m__sequence_1 == null) {
                        m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<_sequence_1Element>(new System.Collections.Generic.List<_sequence_1Element>());
                    }
                    return m__sequence_1;
                }
                internal set { m__sequence_1 = value; }
            }
            
        /// <summary>
        /// Reads a 5-wide count field and then that many elements back to back, each consuming its
        /// own nested element and a TTI code from the shared cursor.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
                        // The count is sent as count minus one. Raw 0 means one element, raw 3
                        // means four and raw 31 means thirty-two. The addition is done in int and
                        // narrowed back to byte.
                        _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
                        {
                            var tempCollectionSizeOfSequence_1 = System.Convert.ToInt32(_sequence_1_size);
                            // Caps the list's initial capacity at 32 so that a large stored size
                            // cannot request an oversized allocation.
                            if(tempCollectionSizeOfSequence_1 > (int)32)
                                { tempCollectionSizeOfSequence_1 = (int)32; }
                            var tempCollection__sequence_1 = new List<_sequence_1Element>(tempCollectionSizeOfSequence_1);
                            // The loop stops at whichever is smaller, 32 or the stored size.
                            // _sequence_1_size keeps the value as read, so it matches
                            // _sequence_1.Count only when it is 32 or less.
                            for(int i = 0; i < (int)32 && i < _sequence_1_size; i++) {
                                var item__sequence_1 = new _sequence_1Element();
                                item__sequence_1.Decode(frame, cursor, context);
                                tempCollection__sequence_1.Add(item__sequence_1);
                            }
                            // Publishes the decoded elements as a new read-only wrapper, replacing
                            // any collection from an earlier decode.
                            _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<_sequence_1Element>(tempCollection__sequence_1);
                        }
        }//end Decode
        /// <summary>
        /// One list entry. It pairs a transport-block count element with a TTI code, and its Decode
        /// reads both in that order from the parent's cursor.
        /// </summary>
        [System.Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class _sequence_1Element {
            /// <summary>
            /// Decoded first, through its own Decode, so whatever it consumes shifts where the TTI
            /// code is read.
            /// </summary>
            public IeNumberOfTransportBlocks numberOfTransportBlocks { get; internal set; }
                    
                /*
                 *  1 to 16 transport blocks in each TTI. See [7] subclause 8.6.4.x.
                 *  
                 */
            public TransmissionTimeInterval transmissionTimeInterval { get; internal set; }
                /*
                 *  enumerated   { tti20,  tti40,  tti80, ...  }    
                 *  
                 * Enumeration to indicate the Transmission Time Interval (TTI); see [7] section 6.1.3.  
                    Enumeration value
                    Description
                    tti20
                    Indicates a TTI of 20 ms.
                    tti40
                    Indicates a TTI of 40 ms.
                    tti80
                    Indicates a TTI of 80 ms.
                    */
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                                {
                                    // Built and decoded before it is assigned, so the property is
                                    // only ever set to a completely read element.
                                    var IeNumberOfTransportBlocksLocal = new IeNumberOfTransportBlocks();
                                    IeNumberOfTransportBlocksLocal.Decode(frame, cursor, context);
                                    numberOfTransportBlocks = IeNumberOfTransportBlocksLocal;
                                }
                                // The 2-wide raw value is cast to the enum without a range check.
                                // A number with no named member is stored as a plain value of
                                // TransmissionTimeInterval.
                                int valTransmissionTimeInterval = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                                transmissionTimeInterval = (TransmissionTimeInterval)valTransmissionTimeInterval;
            }//end Decode
        } // end sequence _sequence_1Element
    } // end sequence IeNumberOfTbSizeAndTTIList    
    
/*
IE:IE_S_CPICH_PowerOffset_4x4MIMO

*/

        [System.Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class IeS_CPICH_PowerOffset_4x4MIMO {
            public sbyte S_CPICH_PowerOffset_4x4MIMO { get; internal set; }
                /*
                 *  integer (-12..3), encoded on 4 bits with an offset of -12.
                 *  S-CPICH power offset for 4x4 MIMO operation, in dB.
                 */
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                                // The subtraction is done in int, then narrowed to sbyte. Raw 0
                                // gives -12, raw 9 gives -3 and raw 15 gives 3.
                                S_CPICH_PowerOffset_4x4MIMO = (sbyte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) - 12);
            }//end Decode
        } // end sequence IeS_CPICH_PowerOffset_4x4MIMO
        
        /// <summary>
        /// Holds a single unsigned value read straight from the stream, with no offset or scaling
        /// applied.
        /// </summary>
        [System.Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class IeReportingRange {
            /*
            value integer (0..31), 5 bits
            */
            public byte ReportingRange { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                                // Stored as read. A raw 17 becomes 17, unlike the offset-encoded
                                // fields elsewhere in this file.
                                ReportingRange = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            }//end Decode
        } // end sequence IeReportingRange

}
