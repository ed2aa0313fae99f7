using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>Decodes UL Power Control Configuration associated with GMR dedicated grants.</summary>
    /// <remarks>IE_LTE_GRANTMANAGER_DEDICATED_UL_POWER_CONTROL_CONFIGURATION, defined at LTE_L1_DedicatedTx_CDT_v15_0_0.docx</remarks>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLteGrantManagerDedicatedUlPowerControlConfiguration
    {
        private EnabledBit accumulationEnabled;
        private sbyte p0UePusch;
        private sbyte p0UePucch;
        private EnabledBit deltaMcsEnabled;
        private byte p_SrsOffset;

        /// <summary>Whether accumulation is enabled or disabled for this UL cycle.</summary>
        ///<value>reset, defined at LTE_L1_DedicatedTx_CDT_v15_0_0.docx, Uint8  Step: 1, enum: EnabledBit</value>
        public EnabledBit AccumulationEnabled
        {
            get { return this.accumulationEnabled; }
            internal set { this.accumulationEnabled = value; }
        }




        /// <summary>The P0/PUSCH associated with this UL cycle.</summary>
        ///<value>P0_UE_PUSCH, defined at LTE_L1_DedicatedTx_CDT_v15_0_0.docx, int8  Step: 1, units: dBm</value>
        public sbyte P0UePusch
        {
            get { return this.p0UePusch; }
            internal set { this.p0UePusch = value; }
        }




        /// <summary>The P0/PUCCH associated with this UL cycle.</summary>
        ///<value>P0_UE_PUCCH, defined at LTE_L1_DedicatedTx_CDT_v15_0_0.docx, int8  Step: 1, units: dBm</value>
        public sbyte P0UePucch
        {
            get { return this.p0UePucch; }
            internal set { this.p0UePucch = value; }
        }




        /// <summary>Whether Delta MCS is enabled or disabled for this UL cycle.</summary>
        ///<value>DELTA_MCS_ENABLED, defined at LTE_L1_DedicatedTx_CDT_v15_0_0.docx, Uint8  Step: 1, enum: EnabledBit</value>
        public EnabledBit DeltaMcsEnabled
        {
            get { return this.deltaMcsEnabled; }
            internal set { this.deltaMcsEnabled = value; }
        }




        /// <summary>The P_ (Not computed Yet) associated with this UL cycle.</summary>
        ///<value>P_SRS_OFFSET, defined at LTE_L1_DedicatedTx_CDT_v15_0_0.docx, Uint8  Step: 1, units: dBm</value>
        public byte P_SrsOffset
        {
            get { return this.p_SrsOffset; }
            internal set { this.p_SrsOffset = value; }
        }



        /// <summary>Decodes the IeLteGrantManagerDedicatedUlPowerControlConfiguration using the Data Frame.</summary>
        /// <param name="frame">the Data Frame.</param>
        /// <param name="cursor">the position where decoding begins.</param>
        /// <param name="context">the Decoder Context.</param>
        /// <returns>void</returns>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.AccumulationEnabled = (EnabledBit)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.P0UePusch = (sbyte)DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 4);
            this.P0UePucch = (sbyte)DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 4);                        
            this.DeltaMcsEnabled = (EnabledBit)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.P_SrsOffset = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        }
    }
}
