using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	#region IeQ_AgcContents
	/// <summary>
	/// The L1 AGC information
	/// </summary>
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeQ_AgcContents
	{
		#region Fields
		private ReadOnlyCollection<IeAgcSample> m_samplesArray;
		private byte mvx;
		private IeQ_AgcContents.TagV2 mvy;
		#endregion
		#region Properties
		public byte Num_Samples
		{
			get
			{
				return this.mvx;
			}
			internal set
			{
				this.mvx = value;
			}
		}

		public IeQ_AgcContents.TagV2 OptionalV2
		{
			get
			{
				return this.mvy;
			}
			internal set
			{
				this.mvy = value;
			}
		}
		#endregion

        public ReadOnlyCollection<IeAgcSample> SamplesArray
        {
            get
            {
                if (m_samplesArray == null)
                {
                    m_samplesArray = new ReadOnlyCollection<IeAgcSample>(new List<IeAgcSample>());
                }
                return m_samplesArray;
            }
            internal set
            {
                m_samplesArray = value;
            }
        }

        #region Decode
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort logCode)
		{
			//Element Num_Samples (584e59a6dccf421c8ecccf11fa5aedb8)
			this.Num_Samples = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			if (this.Num_Samples > 50)
			{
				context.AddRangeFaultWarning("Unexpected Value: ", this.Num_Samples, ", Valid Range for Num_Samples is [max : 50]", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}

			// Conditional Element OptionalV2 (D24C466EC3A54F84A88333BF3BC051E7)
			if (logCode != 0x4105)
			{
				TagV2 lvs30 = new TagV2();
				lvs30.Decode(frame, cursor, context);
				this.OptionalV2 = lvs30;
			}

			// Array of IeAgcSample
			int loopSize2;
			if(this.Num_Samples > 50)
			{
				loopSize2 = 50;
			}
			else
			{
				loopSize2 = this.Num_Samples;
			}
			List<IeAgcSample> lvs31 = new List<IeAgcSample>(loopSize2);
			for (int i = 0; i < this.Num_Samples && i < 50; i++)
			{
				IeAgcSample lvs29 = new IeAgcSample();
				lvs29.Decode(frame, cursor, context, logCode);
				lvs31.Add(lvs29);
              }
              this.SamplesArray = new ReadOnlyCollection<IeAgcSample>(lvs31);
        }
        #endregion
        #region TagV2
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagV2
        {
            #region Fields
            private byte mvz;
            #endregion
            #region Properties
            public byte StartCfn
            {
                get
                {
                    return this.mvz;
                }
                internal set
                {
                    this.mvz = value;
                }
            }
            #endregion

            #region Decode
            /// <summary>
            /// Decodes the specified frame on an Element level
            /// </summary>
            /// <param name = "frame">Data to be decoded according to spec in C# representation</param>
            /// <param name = "cursor">Cursor object keeping track of status while decoding data</param>
            /// <param name = "context">The context for the decoding of this data.
            /// Keeps track of various items related to the frame and provides error handling</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                //Element StartCfn (2fb56a64a09b422295ed838be55b1f3a)
                this.StartCfn = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            }
            #endregion
        }
        #endregion
    }
    #endregion
}
