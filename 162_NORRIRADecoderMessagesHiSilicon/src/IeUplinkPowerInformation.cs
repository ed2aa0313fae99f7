using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUplinkPowerInformation
    {
        #region Data members

        private UInt16 sfn;
        private UInt16 subFn;
        private Int16 puschTransPwr;
        private Int16 p0;
        private UInt16 pathloss;
        private UInt16 alf;
        private Int16 fi;
        private Int16 pucchTransPwr;
        private Int16 giValue;
        private Int16 srsTransPwr;
        private UInt16 srsRbNum;

        #endregion

        #region Properties
        public UInt16 Sfn
        {
            get 
            { 
                return sfn; 
            }
            internal set 
            { 
                sfn = value; 
            }
        }

        public UInt16 SubFn
        {
            get 
            { 
                return subFn; 
            }
            internal set 
            {
                subFn = value; 
            }
        }

        public Int16 PuschTransPwr
        {
            get 
            { 
                return puschTransPwr; 
            }
            internal set 
            { 
                puschTransPwr = value; 
            }
        }

        public Int16 P0
        {
            get 
            { 
                return p0; 
            }
            internal set 
            { 
                p0 = value; 
            }
        }

        public UInt16 Pathloss
        {
            get 
            { 
                return pathloss; 
            }
            internal set 
            { 
                pathloss = value; 
            }
        }

        public UInt16 Alf
        {
            get 
            { 
                return alf; 
            }
            internal set 
            { 
                alf = value; 
            }
        }

        public Int16 Fi
        {
            get 
            { 
                return fi; 
            }
            internal set 
            { 
                fi = value; 
            }
        }

        public Int16 PucchTransPwr
        {
            get 
            { 
                return pucchTransPwr; 
            }
            internal set 
            { 
                pucchTransPwr = value; 
            }
        }

        public Int16 GiValue
        {
            get 
            { 
                return giValue; 
            }
            internal set 
            { 
                giValue = value; 
            }
        }

        public Int16 SrsTransPwr
        {
            get 
            { 
                return srsTransPwr; 
            }
            internal set 
            { 
                srsTransPwr = value; 
            }
        }

        public UInt16 SrsRbNum
        {
            get 
            { 
                return srsRbNum; 
            }
            internal set 
            { 
                srsRbNum = value; 
            }
        }
        #endregion

        #region no sense
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Sfn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (Sfn > 1023)
            {
                context.AddRangeFaultWarning(LogFileParser.Properties.Resources.UInt_Exceeded_Limit, Sfn, LogFileParser.Properties.Resources.Maximum_Specification_Value_Is_1023, (cursor.BitPosition - 16), (cursor.BitPosition - 1));
            }
            SubFn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (SubFn > 9)
            {
                context.AddRangeFaultWarning(LogFileParser.Properties.Resources.UInt_Exceeded_Limit, SubFn, LogFileParser.Properties.Resources.Maximum_Specification_Value_Is_9, (cursor.BitPosition - 16), (cursor.BitPosition - 1));
            }
            PuschTransPwr = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            P0 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            Pathloss = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Alf = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Fi = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            PucchTransPwr = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            GiValue = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            SrsTransPwr = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            SrsRbNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            cursor.Move(16);
        }
        #endregion
    }

}
