using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Core;

namespace NORRIRA.Decoder.Messages.L3Eps
{ 
    /// <summary>
    /// 9.9.3.39	SS code
    /// Defined in  3GPP TS 24.301 version 10.1.0 Release 10
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeSsCode
    {

        /// <summary>
        /// 9.9.3.39.3	Group (UE -> network only)
        /// </summary>
        private byte group;
        public byte Group
        {
            get { return group; }
            internal set { group = value; }
        }

        /// <summary>
        /// 9.9.3.39.4	Specific service (network -> UE only)
        /// </summary>
        private byte specificService;
        public byte SpecificService
        {
            get { return specificService; }
            internal set { specificService = value; }
        }

        /// <summary>
        /// Decodes message.
        /// </summary>
        /// <param name="frame">Frame containing the data.</param>
        /// <param name="cursor">Current cursor in the frame to start reading data from.</param>
        /// <param name="context">Decoder context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            this.Group = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

            this.SpecificService = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

        }
    }


    /// <summary>
    /// 9.9.3.12	EPS bearer context status
    /// Defined in  3GPP TS 24.301 version 10.1.0 Release 10
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeEpsBearerContextStatus
    {

        /// <summary>
        /// Length IEI
        /// </summary>
        private byte length;
        public byte Length
        {
            get { return length; }
            internal set { length = value; }
        }

        /// <summary>
        /// Ebi0
        /// </summary>
        private byte ebi0;
        public byte Ebi0
        {
            get { return ebi0; }
            internal set { ebi0 = value; }
        }

        /// <summary>
        /// Ebi1
        /// </summary>
        private byte ebi1;
        public byte Ebi1
        {
            get { return ebi1; }
            internal set { ebi1 = value; }
        }

        /// <summary>
        /// Ebi2
        /// </summary>
        private byte ebi2;
        public byte Ebi2
        {
            get { return ebi2; }
            internal set { ebi2 = value; }
        }

        /// <summary>
        /// Ebi3
        /// </summary>
        private byte ebi3;
        public byte Ebi3
        {
            get { return ebi3; }
            internal set { ebi3 = value; }
        }

        /// <summary>
        /// Ebi4
        /// </summary>
        private byte ebi4;
        public byte Ebi4
        {
            get { return ebi4; }
            internal set { ebi4 = value; }
        }

        /// <summary>
        /// Ebi5
        /// </summary>
        private byte ebi5;
        public byte Ebi5
        {
            get { return ebi5; }
            internal set { ebi5 = value; }
        }

        /// <summary>
        /// Ebi6
        /// </summary>
        private byte ebi6;
        public byte Ebi6
        {
            get { return ebi6; }
            internal set { ebi6 = value; }
        }

        /// <summary>
        /// Ebi7
        /// </summary>
        private byte ebi7;
        public byte Ebi7
        {
            get { return ebi7; }
            internal set { ebi7 = value; }
        }

        /// <summary>
        /// Ebi8
        /// </summary>
        private byte ebi8;
        public byte Ebi8
        {
            get { return ebi8; }
            internal set { ebi8 = value; }
        }

        /// <summary>
        /// Ebi9
        /// </summary>
        private byte ebi9;
        public byte Ebi9
        {
            get { return ebi9; }
            internal set { ebi9 = value; }
        }

        /// <summary>
        /// Ebi10
        /// </summary>
        private byte ebi10;
        public byte Ebi10
        {
            get { return ebi10; }
            internal set { ebi10 = value; }
        }

        /// <summary>
        /// Ebi11
        /// </summary>
        private byte ebi11;
        public byte Ebi11
        {
            get { return ebi11; }
            internal set { ebi11 = value; }
        }

        /// <summary>
        /// Ebi12
        /// </summary>
        private byte ebi12;
        public byte Ebi12
        {
            get { return ebi12; }
            internal set { ebi12 = value; }
        }

        /// <summary>
        /// Ebi13
        /// </summary>
        private byte ebi13;
        public byte Ebi13
        {
            get { return ebi13; }
            internal set { ebi13 = value; }
        }

        /// <summary>
        /// Ebi14
        /// </summary>
        private byte ebi14;
        public byte Ebi14
        {
            get { return ebi14; }
            internal set { ebi14 = value; }
        }

        /// <summary>
        /// Ebi15
        /// </summary>
        private byte ebi15;
        public byte Ebi15
        {
            get { return ebi15; }
            internal set { ebi15 = value; }
        }

        /// <summary>
        /// Decodes message.
        /// </summary>
        /// <param name="frame">Frame containing the data.</param>
        /// <param name="cursor">Current cursor in the frame to start reading data from.</param>
        /// <param name="context">Decoder context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit((int)(this.Length * 8));
            try
            {
               
                {
                    uint SpareBitsForByte02 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16); // Before Reverse
                    byte[] Reverseddata = new byte[2]; Cursor ReverseCursor = new ReverseCursor(16, true);
                    Reverseddata[0] = ((byte)((SpareBitsForByte02 >> 8) & 0xff));
                    Reverseddata[1] = ((byte)((SpareBitsForByte02) & 0xff));
                    {
                        this.Ebi0 = ((byte)DataBitConverter.ToUInt32BigEndian(Reverseddata, ReverseCursor, 1)); // E-RAB ID = 0
                        this.Ebi1 = ((byte)DataBitConverter.ToUInt32BigEndian(Reverseddata, ReverseCursor, 1)); // E-RAB ID = 1
                        this.Ebi2 = ((byte)DataBitConverter.ToUInt32BigEndian(Reverseddata, ReverseCursor, 1)); // E-RAB ID = 2
                        this.Ebi3 = ((byte)DataBitConverter.ToUInt32BigEndian(Reverseddata, ReverseCursor, 1)); // E-RAB ID = 3
                        this.Ebi4 = ((byte)DataBitConverter.ToUInt32BigEndian(Reverseddata, ReverseCursor, 1)); // E-RAB ID = 4
                        this.Ebi5 = ((byte)DataBitConverter.ToUInt32BigEndian(Reverseddata, ReverseCursor, 1)); // E-RAB ID = 5
                        this.Ebi6 = ((byte)DataBitConverter.ToUInt32BigEndian(Reverseddata, ReverseCursor, 1)); // E-RAB ID = 6
                        this.Ebi7 = ((byte)DataBitConverter.ToUInt32BigEndian(Reverseddata, ReverseCursor, 1)); // E-RAB ID = 7
                        this.Ebi8 = ((byte)DataBitConverter.ToUInt32BigEndian(Reverseddata, ReverseCursor, 1)); // E-RAB ID = 8
                        this.Ebi9 = ((byte)DataBitConverter.ToUInt32BigEndian(Reverseddata, ReverseCursor, 1)); // E-RAB ID = 9
                        this.Ebi10 = ((byte)DataBitConverter.ToUInt32BigEndian(Reverseddata, ReverseCursor, 1)); // E-RAB ID = 10
                        this.Ebi11 = ((byte)DataBitConverter.ToUInt32BigEndian(Reverseddata, ReverseCursor, 1)); // E-RAB ID = 11
                        this.Ebi12 = ((byte)DataBitConverter.ToUInt32BigEndian(Reverseddata, ReverseCursor, 1)); // E-RAB ID = 12
                        this.Ebi13 = ((byte)DataBitConverter.ToUInt32BigEndian(Reverseddata, ReverseCursor, 1)); // E-RAB ID = 13
                        this.Ebi14 = ((byte)DataBitConverter.ToUInt32BigEndian(Reverseddata, ReverseCursor, 1)); // E-RAB ID = 14
                        this.Ebi15 = ((byte)DataBitConverter.ToUInt32BigEndian(Reverseddata, ReverseCursor, 1)); // E-RAB ID = 15
                    }
                }

            }
            finally { cursor.PopBitLimit(); }


        }
    }
}
