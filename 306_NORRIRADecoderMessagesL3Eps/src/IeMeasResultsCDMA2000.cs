using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3Eps
{
[Serializable()]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")] 
	public class IeMeasResultsCDMA2000 {
	
		private byte m_preRegistrationStatusHRPD;
		private IeMeasResultListCDMA2000 m_measResultListCDMA2000;
		
		public byte preRegistrationStatusHRPD {
			get { return m_preRegistrationStatusHRPD; }
			internal set { m_preRegistrationStatusHRPD = value; }
		}
		public IeMeasResultListCDMA2000 measResultListCDMA2000 {
			get { return m_measResultListCDMA2000; }
			internal set { m_measResultListCDMA2000 = value; }
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			preRegistrationStatusHRPD = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			IeMeasResultListCDMA2000 measResultListCDMA2000 = new IeMeasResultListCDMA2000();
			measResultListCDMA2000.Decode(frame, cursor, context);
			this.measResultListCDMA2000 = measResultListCDMA2000;
		}
	}
}
