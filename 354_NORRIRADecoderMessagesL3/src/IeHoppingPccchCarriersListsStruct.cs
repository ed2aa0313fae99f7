using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Xml.Serialization;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Lib Reference : System_Core
    /// </summary>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeHoppingPccchCarriersListsStruct
    {
        
        // List
        private System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeHoppingPccchCarriersStruct> m_hoppingPccchCarriersList;
        public System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeHoppingPccchCarriersStruct> HoppingPccchCarriersList
        {
            get
            {
                if (m_hoppingPccchCarriersList == null)
                {
                    m_hoppingPccchCarriersList = new ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeHoppingPccchCarriersStruct>(new global::System.Collections.Generic.List<NORRIRA.Decoder.Messages.L3.IeHoppingPccchCarriersStruct>());
                }
                return m_hoppingPccchCarriersList;
            }
            internal set { this.m_hoppingPccchCarriersList = value; }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            #region list
            global::System.Collections.Generic.List<NORRIRA.Decoder.Messages.L3.IeHoppingPccchCarriersStruct> cp0_HoppingPccchCarriersList = new List<NORRIRA.Decoder.Messages.L3.IeHoppingPccchCarriersStruct>(64);
            for (int cp0_0 = (int)(0); ((cp0_0 < 64) && (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)); cp0_0++)
            {
                NORRIRA.Decoder.Messages.L3.IeHoppingPccchCarriersStruct cp0_1 = new NORRIRA.Decoder.Messages.L3.IeHoppingPccchCarriersStruct();
                cp0_1.Decode(frame, cursor, context);
                cp0_HoppingPccchCarriersList.Add(cp0_1);
            }
            this.HoppingPccchCarriersList = new ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeHoppingPccchCarriersStruct>(cp0_HoppingPccchCarriersList);
            #endregion list
            
        }
    }
}
