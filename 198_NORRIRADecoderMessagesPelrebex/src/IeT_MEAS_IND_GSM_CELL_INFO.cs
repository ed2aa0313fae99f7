using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
    [global::System.Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeT_MEAS_IND_GSM_CELL_INFO
    {		
		IeT_RADIO_FREQ_NO arfcn_v;
		public IeT_RADIO_FREQ_NO arfcn 
		{ 
			get { return this.arfcn_v; }
			internal set { this.arfcn_v = value; }
		}
		IeT_GSM_RSSI_LEV rx_lev_v;
		public IeT_GSM_RSSI_LEV rx_lev 
		{ 
			get { return this.rx_lev_v; }
			internal set { this.rx_lev_v = value; }
		}
		IeT_GSM_TIME_DIFF time_diff_v;
		public IeT_GSM_TIME_DIFF time_diff 
		{ 
			get { return this.time_diff_v; }
			internal set { this.time_diff_v = value; }
		}
		IeT_BSIC bsic_v;
		public IeT_BSIC bsic 
		{ 
			get { return this.bsic_v; }
			internal set { this.bsic_v = value; }
		}

        #region IEType implementations
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{			
            
			IeT_RADIO_FREQ_NO local_arfcn = new IeT_RADIO_FREQ_NO();
			local_arfcn.Decode(frame, cursor, context);
			this.arfcn = local_arfcn;
            
			IeT_GSM_RSSI_LEV local_rx_lev = new IeT_GSM_RSSI_LEV();
			local_rx_lev.Decode(frame, cursor, context);
			this.rx_lev = local_rx_lev;
            cursor.Move(8);
            
			IeT_GSM_TIME_DIFF local_time_diff = new IeT_GSM_TIME_DIFF();
			local_time_diff.Decode(frame, cursor, context);
			this.time_diff = local_time_diff;
            
			IeT_BSIC local_bsic = new IeT_BSIC();
			local_bsic.Decode(frame, cursor, context);
			this.bsic = local_bsic;
            
		}
        #endregion IEType methods
    }
}
