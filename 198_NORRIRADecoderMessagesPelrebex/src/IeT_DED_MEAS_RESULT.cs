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
    public class IeT_DED_MEAS_RESULT
    {		
		byte choice_v;
		public byte choice 
		{ 
			get { return this.choice_v; }
			internal set { this.choice_v = value; }
		}
		IeT_DED_ENH_MEAS_RESULT optionalenhancedDedicatedMeas_v;
		public IeT_DED_ENH_MEAS_RESULT OptionalenhancedDedicatedMeas 
		{ 
			get { return this.optionalenhancedDedicatedMeas_v; }
			internal set { this.optionalenhancedDedicatedMeas_v = value; }
		}
		IeT_DED_NORM_MEAS_RESULT optionalnormalDedicatedMeas_v;
		public IeT_DED_NORM_MEAS_RESULT OptionalnormalDedicatedMeas 
		{ 
			get { return this.optionalnormalDedicatedMeas_v; }
			internal set { this.optionalnormalDedicatedMeas_v = value; }
		}

        #region IEType implementations
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{			
            this.choice = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.choice == 0)
            {
			    IeT_DED_ENH_MEAS_RESULT local_optionalenhancedDedicatedMeas = new IeT_DED_ENH_MEAS_RESULT();
			    local_optionalenhancedDedicatedMeas.Decode(frame, cursor, context);
			    this.OptionalenhancedDedicatedMeas = local_optionalenhancedDedicatedMeas;
            }
            else if (this.choice == 1)
            {
                IeT_DED_NORM_MEAS_RESULT local_optionalnormalDedicatedMeas = new IeT_DED_NORM_MEAS_RESULT();
                local_optionalnormalDedicatedMeas.Decode(frame, cursor, context);
                this.OptionalnormalDedicatedMeas = local_optionalnormalDedicatedMeas;
            }
		}
        #endregion IEType methods
    }
}
