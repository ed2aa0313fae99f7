using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTdsCellSelInformation
    {
        #region Data members

        private CellBarred cellBarred;
        private IntraFreqResel intraFreqResel;
        private byte intraSearch;
        private byte interSearch;
        private byte sofSearchHcs;
        private byte sofIratSearch;
        private byte tReselection;
        private byte qRxLevMin;
        private byte maxAllowUlPower;
        private byte qhysts;

        #endregion

        #region Properties
        public CellBarred CellBarred
        {
            get 
            { 
                return cellBarred; 
            }
            internal set 
            {         
                cellBarred = value; 
            }
        }

        public IntraFreqResel IntraFreqResel
        {
            get 
            { 
                return intraFreqResel; 
            }
            internal set 
            { 
                intraFreqResel = value; 
            }
        }
       
        public byte sIntraSearch
        {
            get 
            { 
                return intraSearch; 
            }
            internal set 
            { 
                intraSearch = value; 
            }
        }

        public byte sInterSearch
        {
            get 
            { 
                return interSearch; 
            }
            internal set 
            { 
                interSearch = value; 
            }
        }

        public byte SofSearchHCS
        {
            get 
            { 
                return sofSearchHcs; 
            }
            internal set 
            { 
                sofSearchHcs = value; 
            }
        }

        public byte SofIratSearch
        {
            get 
            { 
                return sofIratSearch; 
            }
            internal set 
            { 
                sofIratSearch = value; 
            }
        }

        public byte TReselection
        {
            get 
            { 
                return tReselection; 
            }
            internal set 
            { 
                tReselection = value; 
            }
        }

        public byte QRxLevMin
        {
            get 
            { 
                return qRxLevMin; 
            }
            internal set 
            { 
                qRxLevMin = value; 
            }
        }

        public byte MaxAllowUlPower
        {
            get 
            { 
                return maxAllowUlPower; 
            }
            internal set 
            { 
                maxAllowUlPower = value; 
            }
        }

        public byte Qhysts
        {
            get
            {
                return qhysts;
            }
            internal set 
            {
                qhysts = value; 
            }
        }

        #endregion

        #region no sense
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            CellBarred = (CellBarred)(Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            IntraFreqResel = (IntraFreqResel)(Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            sIntraSearch = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            sInterSearch = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            SofSearchHCS = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            SofIratSearch = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            TReselection = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            QRxLevMin = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            MaxAllowUlPower = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Qhysts = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.Move(16);
        }
        #endregion
    }
}
