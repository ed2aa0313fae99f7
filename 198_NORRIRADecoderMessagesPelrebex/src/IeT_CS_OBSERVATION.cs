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
    public class IeT_CS_OBSERVATION
    {		
		IeT_FER ferFull_v;
		public IeT_FER ferFull 
		{ 
			get { return this.ferFull_v; }
			internal set { this.ferFull_v = value; }
		}
		IeT_FER ferSub_v;
		public IeT_FER ferSub 
		{ 
			get { return this.ferSub_v; }
			internal set { this.ferSub_v = value; }
		}
		IeT_TXPWR txPower_v;
		public IeT_TXPWR txPower 
		{ 
			get { return this.txPower_v; }
			internal set { this.txPower_v = value; }
		}
		IeT_TIMING_ADVANCE timingAdvance_v;
		public IeT_TIMING_ADVANCE timingAdvance 
		{ 
			get { return this.timingAdvance_v; }
			internal set { this.timingAdvance_v = value; }
		}

        #region IEType implementations
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{			
			IeT_FER local_ferFull = new IeT_FER();
			local_ferFull.Decode(frame, cursor, context);
            this.ferFull = local_ferFull;
			IeT_FER local_ferSub = new IeT_FER();
			local_ferSub.Decode(frame, cursor, context);
			this.ferSub = local_ferSub;
			IeT_TXPWR local_txPower = new IeT_TXPWR();
			local_txPower.Decode(frame, cursor, context);
			this.txPower = local_txPower;
            
			IeT_TIMING_ADVANCE local_timingAdvance = new IeT_TIMING_ADVANCE();
			local_timingAdvance.Decode(frame, cursor, context);
			this.timingAdvance = local_timingAdvance;
		}
        #endregion IEType methods
    }
}
