using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System;

namespace NORRIRA.Decoder.Messages.Qualcomm
{

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePerPathStructure
    {
        private uint engRaw;
        private int engDbx100;
        private uint pathPnPosition;
        private byte cellIdx;
        private byte fingerIndex;
        private ushort coherentIntegrationLength;
        private byte noncoherentIntegrationLength;
        private byte primaryAntenna;
        private byte divAntenna;
        private byte virtualPath;

        public uint ENG_raw
        {
            get { return engRaw; }
            internal set { engRaw = value; }
        }

        public int ENG_dBx100
        {
            get { return engDbx100; }
            internal set { engDbx100 = value; }
        }

        public uint PathPNposition
        {
            get { return pathPnPosition; }
            internal set { pathPnPosition = value; }
        }

        public byte CellIdx
        {
            get { return cellIdx; }
            internal set { cellIdx = value; }
        }

        public byte FingerIndex
        {
            get { return fingerIndex; }
            internal set { fingerIndex = value; }
        }

        public ushort CoherentIntegrationLength
        {
            get { return coherentIntegrationLength; }
            internal set { coherentIntegrationLength = value; }
        }

        public byte NoncoherentIntegrationLength
        {
            get { return noncoherentIntegrationLength; }
            internal set { noncoherentIntegrationLength = value; }
        }

        public byte PrimaryAntenna
        {
            get { return primaryAntenna; }
            internal set { primaryAntenna = value; }
        }

        public byte DivAntenna
        {
            get { return divAntenna; }
            internal set { divAntenna = value; }
        }

        public byte VirtualPath
        {
            get { return virtualPath; }
            internal set { virtualPath = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            ENG_raw = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            PathPNposition = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            CellIdx = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if(CellIdx > 7)
            {
                context.AddRangeFaultWarning("Received value is outside expected range, Cell Index = ", CellIdx, " Expected range 0 .. 7", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            FingerIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if(FingerIndex > 15 & FingerIndex != 255 )
            {
                context.AddRangeFaultWarning("Received value is outside expected range, Finger Index = ", FingerIndex, " Expected range 0,1,2,3,255", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            CoherentIntegrationLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            NoncoherentIntegrationLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.BitPosition = cursor.BitPosition + 5;
            PrimaryAntenna = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            DivAntenna = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            VirtualPath = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            if (CoherentIntegrationLength == 2048 && NoncoherentIntegrationLength == 1)
            {
                ENG_dBx100 = CalculatePathEnergydBx100(22E-04F);
                
            }
            else if (CoherentIntegrationLength == 128)
            {
                ENG_dBx100 = CalculatePathEnergydBx100(0.0175F, 0.0273F); //has to specify float here because decimal format

            }
            else if (CoherentIntegrationLength == 2048 && NoncoherentIntegrationLength == 2)
            {
                ENG_dBx100 = CalculatePathEnergydBx100(11E-04F);
            }
            else if (CoherentIntegrationLength == 1024)
            {
                ENG_dBx100 = CalculatePathEnergydBx100(00878E-05F);
            }
            else if (CoherentIntegrationLength == 256 && NoncoherentIntegrationLength == 16)
            {
                ENG_dBx100 = CalculatePathEnergydBx100(00876E-05F);
            }
            else
            {
                ENG_dBx100 = 0;
            }

        }
        /// <summary>
        /// Calculate Path Energy in dB (from mi_ReceiverComponentStates QCOM specification)
        /// </summary>
        /// <param name="pathConst">Constant related to Coherent Integration Length and Noncoherent Integration Length</param>
        /// <returns>Path Energy in dB</returns>
        int CalculatePathEnergydBx100(float pathConst)
        {
            double tmpPath_ENG_Linear = pathConst * NoncoherentIntegrationLength * CoherentIntegrationLength * CoherentIntegrationLength;
            if (tmpPath_ENG_Linear == 0)
                return 0;
            return Convert.ToInt32(10 * Math.Log10( (ENG_raw - (pathConst * NoncoherentIntegrationLength * CoherentIntegrationLength) ) / tmpPath_ENG_Linear) * 100);
        }
        /// <summary>
        /// Calculate Path Energy in dB (from mi_ReceiverComponentStates QCOM specification)
        /// </summary>
        /// <param name="pathConst">Constant for Energy register</param>
        /// <param name="pathConst2">Constant for denominator register</param>
        /// <returns>Path Energy in dB</returns>
        int CalculatePathEnergydBx100(float pathConst, float pathConst2)
        {
            double tmpPath_ENG_Linear = pathConst2 * NoncoherentIntegrationLength * CoherentIntegrationLength * CoherentIntegrationLength;
            if (tmpPath_ENG_Linear == 0)
                return 0;
            return Convert.ToInt32(10 * Math.Log10( (ENG_raw - (pathConst * NoncoherentIntegrationLength * CoherentIntegrationLength) ) / tmpPath_ENG_Linear ) * 100);
        }
    }

}
