using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTsInformation
    {
        /// <summary>
        /// m_tdsSfn.
        /// </summary>
        private ushort m_tdsSfn;
        /// <summary>
        /// m_tsIscp.
        /// </summary>
        private System.Collections.ObjectModel.ReadOnlyCollection<short> m_tsIscp;
        /// <summary>
        /// m_dpchTsInformation.
        /// </summary>
        private ushort m_dpchTsInformation;
        /// <summary>
        /// m_tsDpchRscp.
        /// </summary>
        private System.Collections.ObjectModel.ReadOnlyCollection<short> m_tsDpchRscp;
        /// <summary>
        /// m_tsDpchSir.
        /// </summary>
        private System.Collections.ObjectModel.ReadOnlyCollection<short> m_tsDpchSir;
        /// <summary>
        /// m_pdschTSInformation.
        /// </summary>
        private ushort m_pdschTSInformation;
        /// <summary>
        /// m_tsTxPower.
        /// </summary>
        private System.Collections.ObjectModel.ReadOnlyCollection<short> m_tsTxPower;
        #region Properties
        /// <summary>
        /// Gets m_tdsSfn.
        /// </summary>
        public ushort TdsSfn
        {
            get
            {
                return m_tdsSfn;
            }
            internal set
            {
                m_tdsSfn = value;
            }
        }
        /// <summary>
        /// Gets m_tsIscp.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<short> TsIscp
        {
            get
            {
                if(m_tsIscp == null)
                {
                    m_tsIscp = new ReadOnlyCollection<short>(new List<short>());
                }
                return m_tsIscp;
            }
            internal set
            {
                m_tsIscp = value;
            }
        }
        /// <summary>
        /// Gets m_dpchTsInformation.
        /// </summary>
        public ushort DpchTsInformation
        {
            get
            {
                return m_dpchTsInformation;
            }
            internal set
            {
                m_dpchTsInformation = value;
            }
        }
        /// <summary>
        /// Gets m_tsDpchRscp.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<short> TsDpchRscp
        {
            get
            {
                if(m_tsDpchRscp == null)
                {
                    m_tsDpchRscp = new ReadOnlyCollection<short>(new List<short>());
                }
                return m_tsDpchRscp;
            }
            internal set
            {
                m_tsDpchRscp = value;
            }
        }
        /// <summary>
        /// Gets m_tsDpchSir.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<short> TsDpchSir
        {
            get
            {
                if(m_tsDpchSir == null)
                {
                    m_tsDpchSir = new ReadOnlyCollection<short>(new List<short>());
                }
                return m_tsDpchSir;
            }
            internal set
            {
                m_tsDpchSir = value;
            }
        }
        /// <summary>
        /// Gets m_pdschTSInformation.
        /// </summary>
        public ushort PdschTSInformation
        {
            get
            {
                return m_pdschTSInformation;
            }
            internal set
            {
                m_pdschTSInformation = value;
            }
        }
        /// <summary>
        /// Gets m_tsTxPower.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<short> TsTxPower
        {
            get
            {
                if(m_tsTxPower == null)
                {
                    m_tsTxPower = new ReadOnlyCollection<short>(new List<short>());
                }
                return m_tsTxPower;
            }
            internal set
            {
                m_tsTxPower = value;
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Decode the contents of the Frame into the message
        /// </summary>
        /// <param name="frame">Incoming Uncompressed Data</param>
        /// <param name="cursor">Cursor that tracks decode</param>
        /// <param name="context">Decoder context with additional decoder information</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            TdsSfn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            List<short> tsIscpList = new List<short>(5);
            for(int count =0; count<5; count++ )
            {
                tsIscpList.Add( DataBitConverter.ToInt16LittleEndian(frame.Data, cursor) );
            }
            TsIscp = new ReadOnlyCollection<short>(tsIscpList); 
            DpchTsInformation = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            List<short> tsDpchRscpList = new List<short>(5);
            for(int count =0; count<5; count++ )
            {
                tsDpchRscpList.Add( DataBitConverter.ToInt16LittleEndian(frame.Data, cursor) );
            }
            TsDpchRscp = new ReadOnlyCollection<short>(tsDpchRscpList); 
            List<short> tsDpchSirList = new List<short>(5);
            for(int count =0; count<5; count++ )
            {
                tsDpchSirList.Add( DataBitConverter.ToInt16LittleEndian(frame.Data, cursor) );
            }
            TsDpchSir = new ReadOnlyCollection<short>(tsDpchSirList); 
            PdschTSInformation = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            List<short> tsTxPowerList = new List<short>(6);
            for(int count =0; count<6; count++ )
            {
                tsTxPowerList.Add( DataBitConverter.ToInt16LittleEndian(frame.Data, cursor) );
            }
            TsTxPower = new ReadOnlyCollection<short>(tsTxPowerList); 
        }
    }
    #endregion
}
