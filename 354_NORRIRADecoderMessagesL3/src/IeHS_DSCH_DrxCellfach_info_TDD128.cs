using System;
using System.CodeDom.Compiler;
using System.Text;
using Framework = NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using DataModel = NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;


namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeHS_DSCH_DrxCellfach_info_TDD128
    {
        T_321 m_t_321;

        public T_321 t_321
        {
            get
            {
                return m_t_321;
            }
            internal set
            {
                m_t_321 = value;
            }
        }

        HS_DSCH_DrxCycleFach m_hs_dsch_DrxCycleFach;

        public HS_DSCH_DrxCycleFach hs_dsch_DrxCycleFach
        {
            get
            {
                return m_hs_dsch_DrxCycleFach;
            }
            internal set
            {
                m_hs_dsch_DrxCycleFach = value;
            }
        }

        HS_DSCH_DrxBurstFach m_hs_dsch_DrxBurstFach;

        public HS_DSCH_DrxBurstFach hs_dsch_DrxBurstFach
        {
            get
            {
                return m_hs_dsch_DrxBurstFach;
            }
            internal set
            {
                m_hs_dsch_DrxBurstFach = value;
            }
        }

        /// <summary>
        /// Decode method implementation for CHS_DSCH_DrxCellfach_info_TDD128
        /// </summary>
        /// <param name="frame">Contains the encoded buffer of the IE</param>
        /// <param name="cursor">Maintains the state of decoding process</param>
        /// <param name="context">Contains the information w.r.t IE tables, clause list and transaction details</param>
        public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
        {
            int _t_321 = (int)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            t_321 = (T_321)_t_321;

            int _hs_dsch_DrxCycleFach = (int)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            hs_dsch_DrxCycleFach = (HS_DSCH_DrxCycleFach)_hs_dsch_DrxCycleFach;

            int _hs_dsch_DrxBurstFach = (int)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            hs_dsch_DrxBurstFach = (HS_DSCH_DrxBurstFach)_hs_dsch_DrxBurstFach;

        }
    }
}
