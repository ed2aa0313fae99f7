using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Core;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpEulPowerParameters 
    {
        #region Length 8
        /// <summary>
        /// See [S3].
        /// </summary>
        private IeTvpLength1_3 _Length;
        
        public IeTvpLength1_3 Length
        {
            get { return _Length; }
            internal set { _Length = value; }
        }
        #endregion

        #region TotalActualULPower 16
        /// <summary>
        /// See [S4].
        /// <para><b>Max value = 65535</b></para>
        /// </summary>
        private ushort _TotalActualULPower;
        
        public ushort TotalActualULPower
        {
            get { return _TotalActualULPower; }
            internal set { _TotalActualULPower = value; }
        }
        #endregion

        #region MaxPower 16
        /// <summary>
        /// See [S5].
        /// <para><b>Max value = 65535</b></para>
        /// </summary>
        private ushort _MaxPower;
        
        public ushort MaxPower
        {
            get { return _MaxPower; }
            internal set { _MaxPower = value; }
        }
        #endregion

        #region PowerRatioBetaD 32
        /// <summary>
        /// See [S6].
        /// <para><b>Max value = 4294967295</b></para>
        /// </summary>
        private uint _PowerRatioBetaD;
        
        public uint PowerRatioBetaD
        {
            get { return _PowerRatioBetaD; }
            internal set { _PowerRatioBetaD = value; }
        }
        #endregion

        #region PowerRatioBetaEC 32
        /// <summary>
        /// See [S7].
        /// <para><b>Max value = 4294967295</b></para>
        /// </summary>
        private uint _PowerRatioBetaEC;
        
        public uint PowerRatioBetaEC
        {
            get { return _PowerRatioBetaEC; }
            internal set { _PowerRatioBetaEC = value; }
        }
        #endregion

        #region PowerRatioBetaHS 32
        /// <summary>
        /// See [S8].
        /// <para><b>Max value = 4294967295</b></para>
        /// </summary>
        private uint _PowerRatioBetaHS;
        
        public uint PowerRatioBetaHS
        {
            get { return _PowerRatioBetaHS; }
            internal set { _PowerRatioBetaHS = value; }
        }
        #endregion

        #region NrOfSF4EquivalentCodes 8
        /// <summary>
        /// See [S9].
        /// <para><b>Min value = 0</b></para>
        /// <para><b>Max value = 255</b></para>
        /// </summary>
        private byte _NrOfSF4EquivalentCodes;
        
        public byte NrOfSF4EquivalentCodes
        {
            get { return _NrOfSF4EquivalentCodes; }
            internal set { _NrOfSF4EquivalentCodes = value; }
        }
        #endregion

        #region PowerRatioBetaED 32
        /// <summary>
        /// See [S10].
        /// <para><b>Max value = 4294967295</b></para>
        /// </summary>
        private uint _PowerRatioBetaED;
        
        public uint PowerRatioBetaED
        {
            get { return _PowerRatioBetaED; }
            internal set { _PowerRatioBetaED = value; }
        }
        #endregion

        #region PowerRatioBetaHSMax 32
        /// <summary>
        /// See [S11].
        /// <para><b>Max value = 4294967295</b></para>
        /// </summary>
        private uint _PowerRatioBetaHSMax;
        
        public uint PowerRatioBetaHSMax
        {
            get { return _PowerRatioBetaHSMax; }
            internal set { _PowerRatioBetaHSMax = value; }
        }
        #endregion

        #region ServingGrantCalcuated 8
        /// <summary>
        /// See [S12].
        /// <para><b>Min value = 0</b></para>
        /// <para><b>Max value = 255</b></para>
        /// </summary>
        private byte _ServingGrantCalcuated;
        
        public byte ServingGrantCalcuated
        {
            get { return _ServingGrantCalcuated; }
            internal set { _ServingGrantCalcuated = value; }
        }
        #endregion

        #region ServingGrantUsed 8
        /// <summary>
        /// See [S13].
        /// <para><b>Min value = 0</b></para>
        /// <para><b>Max value = 255</b></para>
        /// </summary>
        private byte _ServingGrantUsed;
        
        public byte ServingGrantUsed
        {
            get { return _ServingGrantUsed; }
            internal set { _ServingGrantUsed = value; }
        }
        #endregion


        /// <summary>
        /// Decodes IeTvpEulPowerParameters
        /// </summary>
        /// <remarks>
        /// <para>Decoding 'IeTvpEulPowerParameters'/> 
        /// from diagnostics: '<cref>Length</cref>'
        /// </para>
        /// </remarks>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeTvpLength1_3 LengthAux = new IeTvpLength1_3();
            LengthAux.Decode(frame, cursor, context);
            Length = LengthAux;
            cursor.PushBitLimit(Length.Length * 8);
            try
            {
                TotalActualULPower = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                MaxPower = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                PowerRatioBetaD = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                PowerRatioBetaEC = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                PowerRatioBetaHS = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                NrOfSF4EquivalentCodes = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                PowerRatioBetaED = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                PowerRatioBetaHSMax = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                ServingGrantCalcuated = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                ServingGrantUsed = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
