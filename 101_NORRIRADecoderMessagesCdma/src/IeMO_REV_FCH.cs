namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    /// <summary>
    /// <para>CDMA UMTS informationElement IeMO_REV_FCH </para>
    /// <para>type name: MO_REV_FCH </para>
    /// <para>description: Information about Reverse Fundamental Channel Mode </para>
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMO_REV_FCH

    {

        private ushort mO_REV_FCH;

        /// <summary>
        /// <para>name: MO_REV_FCH </para>
        /// <para>description: Mode ID for the Reverse Fundamental Channel Physical Layer 0x03, 0x10-0x13, </para>
        /// <para>0x102-0x109 , 0x201-0x209, 0x704, 0x705-0x707 . Other reserved </para>
        /// </summary>
        public ushort MO_REV_FCH
        {
            get { return mO_REV_FCH; }
            internal set { mO_REV_FCH = value; }
        }

        #region ConstructComplexType TagMO_REV_FCH_1

        /// <summary>
        /// <para>name: Tag MO_REV_FCH_1 </para>
        /// </summary>
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagMO_REV_FCH_1
        {

            private byte rS1_9600_REV;

            /// <summary>
            /// <para>name: RS1_9600_REV </para>
            /// <para>description: this tag is present only if RC = 3 and SR = 1 </para>
            /// </summary>
            public byte RS1_9600_REV
            {
                get { return rS1_9600_REV; }
                internal set { rS1_9600_REV = value; }
            }

            private byte rS1_4800_REV;

            /// <summary>
            /// <para>name: RS1_4800_REV </para>
            /// </summary>
            public byte RS1_4800_REV
            {
                get { return rS1_4800_REV; }
                internal set { rS1_4800_REV = value; }
            }

            private byte rS1_2400_REV;

            /// <summary>
            /// <para>name: RS1_2400_REV </para>
            /// </summary>
            public byte RS1_2400_REV
            {
                get { return rS1_2400_REV; }
                internal set { rS1_2400_REV = value; }
            }

            private byte rS1_1200_REV;

            /// <summary>
            /// <para>name: RS1_1200_REV </para>
            /// <para>description: this tag is present only if RC = 3 and SR = 1 </para>
            /// </summary>
            public byte RS1_1200_REV
            {
                get { return rS1_1200_REV; }
                internal set { rS1_1200_REV = value; }
            }

            private byte rESERVED;

            /// <summary>
            /// <para>name: RESERVED </para>
            /// </summary>
            public byte RESERVED
            {
                get { return rESERVED; }
                internal set { rESERVED = value; }
            }

            #region Decode method

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.RS1_9600_REV = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.RS1_4800_REV = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.RS1_2400_REV = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.RS1_1200_REV = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.RESERVED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            }

            #endregion Decode method
        }

        #endregion ConstructComplexType TagMO_REV_FCH_1

        #region ConstructComplexType TagMO_REV_FCH_2

        /// <summary>
        /// <para>name: Tag MO_REV_FCH_2 </para>
        /// </summary>
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagMO_REV_FCH_2
        {

            private byte rS2_14400_REV;

            /// <summary>
            /// <para>name: RS2_14400_REV </para>
            /// <para>description: this tag is present only if RC = 4 and SR = 1 </para>
            /// </summary>
            public byte RS2_14400_REV
            {
                get { return rS2_14400_REV; }
                internal set { rS2_14400_REV = value; }
            }

            private byte rS2_7200_REV;

            /// <summary>
            /// <para>name: RS2_7200_REV </para>
            /// </summary>
            public byte RS2_7200_REV
            {
                get { return rS2_7200_REV; }
                internal set { rS2_7200_REV = value; }
            }

            private byte rS2_3600_REV;

            /// <summary>
            /// <para>name: RS2_3600_REV </para>
            /// </summary>
            public byte RS2_3600_REV
            {
                get { return rS2_3600_REV; }
                internal set { rS2_3600_REV = value; }
            }

            private byte rS2_1800_REV;

            /// <summary>
            /// <para>name: RS2_1800_REV </para>
            /// <para>description: this tag is present only if RC = 4 and SR = 1 </para>
            /// </summary>
            public byte RS2_1800_REV
            {
                get { return rS2_1800_REV; }
                internal set { rS2_1800_REV = value; }
            }

            private byte rESERVED;

            /// <summary>
            /// <para>name: RESERVED </para>
            /// </summary>
            public byte RESERVED
            {
                get { return rESERVED; }
                internal set { rESERVED = value; }
            }

            #region Decode method

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.RS2_14400_REV = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.RS2_7200_REV = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.RS2_3600_REV = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.RS2_1800_REV = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.RESERVED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            }

            #endregion Decode method
        }

        #endregion ConstructComplexType TagMO_REV_FCH_2

        #region ConstructComplexType TagMO_REV_FCH_0x704

        /// <summary>
        /// <para>name: Tag MO_REV_FCH_0x704 </para>
        /// <para>description: Parameters for mode 0x704 </para>
        /// </summary>
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagMO_REV_FCH_0x704
        {

            private byte r1;

            /// <summary>
            /// <para>name: R1 </para>
            /// </summary>
            public byte R1
            {
                get { return r1; }
                internal set { r1 = value; }
            }

            private byte r2;

            /// <summary>
            /// <para>name: R2 </para>
            /// </summary>
            public byte R2
            {
                get { return r2; }
                internal set { r2 = value; }
            }

            private byte r3;

            /// <summary>
            /// <para>name: R3 </para>
            /// </summary>
            public byte R3
            {
                get { return r3; }
                internal set { r3 = value; }
            }

            private byte r4;

            /// <summary>
            /// <para>name: R4 </para>
            /// </summary>
            public byte R4
            {
                get { return r4; }
                internal set { r4 = value; }
            }

            private byte r5;

            /// <summary>
            /// <para>name: R5 </para>
            /// </summary>
            public byte R5
            {
                get { return r5; }
                internal set { r5 = value; }
            }

            private byte r6;

            /// <summary>
            /// <para>name: R6 </para>
            /// </summary>
            public byte R6
            {
                get { return r6; }
                internal set { r6 = value; }
            }

            private byte r7;

            /// <summary>
            /// <para>name: R7 </para>
            /// </summary>
            public byte R7
            {
                get { return r7; }
                internal set { r7 = value; }
            }

            private byte r8;

            /// <summary>
            /// <para>name: R8 </para>
            /// </summary>
            public byte R8
            {
                get { return r8; }
                internal set { r8 = value; }
            }

            #region Decode method

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                
                this.R1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                
                this.R2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.R3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.R4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.R5 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.R6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.R7 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.R8 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }

            #endregion Decode method
        }

        #endregion ConstructComplexType TagMO_REV_FCH_0x704

        #region ConstructComplexType TagMO_REV_FCH_else

        /// <summary>
        /// <para>name: Tag MO_REV_FCH_else </para>
        /// </summary>
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagMO_REV_FCH_else
        {

            private byte rEV_NUM_BITS_FCH;

            /// <summary>
            /// <para>name: REV_NUM_BITS_FCH </para>
            /// <para>description: Number of bits in non-fixed rate reverse fundamental channel frame is field: 
            /// <para>NUM_BITS_FCH_FRAME </para>
            /// </para>
            /// </summary>
            public byte REV_NUM_BITS_FCH
            {
                get { return rEV_NUM_BITS_FCH; }
                internal set { rEV_NUM_BITS_FCH = value; }
            }

            #region Decode method

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.REV_NUM_BITS_FCH = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }

            #endregion Decode method
        }

        #endregion ConstructComplexType TagMO_REV_FCH_else

        #region OptionalMO_REV_FCH_1

        private TagMO_REV_FCH_1 optionalMO_REV_FCH_1;

        /// <summary>
        /// <para>name: Optional MO_REV_FCH_1 </para>
        /// <para>Refers to MO_REV_FCH_1 of type TagMO_REV_FCH_1 </para>
        /// </summary>
        public TagMO_REV_FCH_1 OptionalMO_REV_FCH_1
        {
            get { return optionalMO_REV_FCH_1; }
            internal set { optionalMO_REV_FCH_1 = value; }
        }

        #endregion OptionalMO_REV_FCH_1

        #region OptionalMO_REV_FCH_2

        private TagMO_REV_FCH_2 optionalMO_REV_FCH_2;

        /// <summary>
        /// <para>name: Optional MO_REV_FCH_2 </para>
        /// <para>Refers to MO_REV_FCH_2 of type TagMO_REV_FCH_2 </para>
        /// </summary>
        public TagMO_REV_FCH_2 OptionalMO_REV_FCH_2
        {
            get { return optionalMO_REV_FCH_2; }
            internal set { optionalMO_REV_FCH_2 = value; }
        }

        #endregion OptionalMO_REV_FCH_2

        #region OptionalMO_REV_FCH_0x704

        private TagMO_REV_FCH_0x704 optionalMO_REV_FCH_0x704;

        /// <summary>
        /// <para>name: Optional MO_REV_FCH_0x704 </para>
        /// <para>Refers to MO_REV_FCH_0x704 of type TagMO_REV_FCH_0x704 </para>
        /// </summary>
        public TagMO_REV_FCH_0x704 OptionalMO_REV_FCH_0x704
        {
            get { return optionalMO_REV_FCH_0x704; }
            internal set { optionalMO_REV_FCH_0x704 = value; }
        }

        #endregion OptionalMO_REV_FCH_0x704

        #region OptionalMO_REV_FCH_else

        private TagMO_REV_FCH_else optionalMO_REV_FCH_else;

        /// <summary>
        /// <para>name: Optional MO_REV_FCH_else </para>
        /// <para>Refers to MO_REV_FCH_else of type TagMO_REV_FCH_else </para>
        /// </summary>
        public TagMO_REV_FCH_else OptionalMO_REV_FCH_else
        {
            get { return optionalMO_REV_FCH_else; }
            internal set { optionalMO_REV_FCH_else = value; }
        }

        #endregion OptionalMO_REV_FCH_else

        #region Decode method

        // normal informationElement - decode method

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.MO_REV_FCH = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            if (MO_REV_FCH == 1)
            {
                TagMO_REV_FCH_1 internalMO_REV_FCH_1 = new TagMO_REV_FCH_1();
                internalMO_REV_FCH_1.Decode(frame, cursor, context);
                OptionalMO_REV_FCH_1 = internalMO_REV_FCH_1;
            }
            else if (MO_REV_FCH == 2)
            {
                TagMO_REV_FCH_2 internalMO_REV_FCH_2 = new TagMO_REV_FCH_2();
                internalMO_REV_FCH_2.Decode(frame, cursor, context);
                OptionalMO_REV_FCH_2 = internalMO_REV_FCH_2;
            }
            else if (MO_REV_FCH == 1796)
            {
                TagMO_REV_FCH_0x704 internalMO_REV_FCH_0x704 = new TagMO_REV_FCH_0x704();
                internalMO_REV_FCH_0x704.Decode(frame, cursor, context);
                OptionalMO_REV_FCH_0x704 = internalMO_REV_FCH_0x704;
            }
            else
            {
                TagMO_REV_FCH_else internalMO_REV_FCH_else = new TagMO_REV_FCH_else();
                internalMO_REV_FCH_else.Decode(frame, cursor, context);
                OptionalMO_REV_FCH_else = internalMO_REV_FCH_else;
            }
        }

        #endregion Decode method
    }// end of Ie

}
