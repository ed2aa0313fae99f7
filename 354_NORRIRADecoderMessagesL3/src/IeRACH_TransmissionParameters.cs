using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRACH_TransmissionParameters
	{
		/// <summary>
        /// Gets  mmax 
		/// </summary>
        public byte mmax { get; internal set; }

		/// <summary>
        /// Gets  nb01Min 
		/// </summary>
        public IeNB01 nb01Min { get; internal set; }

		/// <summary>
        /// Gets  nb01Max 
		/// </summary>
        public IeNB01 nb01Max { get; internal set; }
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{


				mmax = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);

			IeNB01 TmpnB01MinInstance = new IeNB01();
			TmpnB01MinInstance.Decode(frame, cursor, context);
			nb01Min = TmpnB01MinInstance;

			IeNB01 TmpnB01MaxInstance = new IeNB01();
			TmpnB01MaxInstance.Decode(frame, cursor, context);
			nb01Max = TmpnB01MaxInstance;
		}
	}
}
