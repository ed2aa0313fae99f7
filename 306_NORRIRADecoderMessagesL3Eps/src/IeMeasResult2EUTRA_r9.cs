using System;
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeMeasResult2EUTRA_r9
	{
		private IeARFCN_ValueEUTRA carrierFreq_r9Value;
		private IeMeasResultListEUTRA measResultList_r9Value;

 
		public IeARFCN_ValueEUTRA carrierFreq_r9
		{
			get { return carrierFreq_r9Value; }
			internal set { carrierFreq_r9Value = value; }
		}

 
		public IeMeasResultListEUTRA measResultList_r9
		{
			get { return measResultList_r9Value; }
			internal set { measResultList_r9Value = value; }
		}

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeARFCN_ValueEUTRA carrierFreq_r9 = new IeARFCN_ValueEUTRA();
            carrierFreq_r9.Decode(frame, cursor, context);
            this.carrierFreq_r9 = carrierFreq_r9;

            IeMeasResultListEUTRA measResultList_r9 = new IeMeasResultListEUTRA();
            measResultList_r9.Decode(frame, cursor, context);
            this.measResultList_r9 = measResultList_r9;
        }


#region Enums

#endregion

#region Constants

#endregion

	}
}
