using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using T = NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeNonHoppingPccchCarriersListsStruct
    {
		private ReadOnlyCollection<IeNonHoppingPccchCarriersStruct> m_nonHoppingPccchCarriersList;
		public ReadOnlyCollection<IeNonHoppingPccchCarriersStruct> nonHoppingPccchCarriersList
		{
			get
			{
				if(m_nonHoppingPccchCarriersList == null)
				{
					m_nonHoppingPccchCarriersList = new ReadOnlyCollection<IeNonHoppingPccchCarriersStruct>(new List<IeNonHoppingPccchCarriersStruct>());
				}
				return m_nonHoppingPccchCarriersList;
			}
			internal set
			{
				m_nonHoppingPccchCarriersList = value;
			}
		}
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            List<IeNonHoppingPccchCarriersStruct> _nonHoppingPccchCarriersList;

            {
                _nonHoppingPccchCarriersList = new List<IeNonHoppingPccchCarriersStruct>(64);
                for(int j = 0; (j < 64) && (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1); j++)
                {
                    IeNonHoppingPccchCarriersStruct nonHoppingPccchCarriersList = new IeNonHoppingPccchCarriersStruct();
                    nonHoppingPccchCarriersList.Decode(frame, cursor, context);
                    _nonHoppingPccchCarriersList.Add(nonHoppingPccchCarriersList);
                }
            }

            this.nonHoppingPccchCarriersList = new ReadOnlyCollection<IeNonHoppingPccchCarriersStruct>(_nonHoppingPccchCarriersList);
        }
    }
}
