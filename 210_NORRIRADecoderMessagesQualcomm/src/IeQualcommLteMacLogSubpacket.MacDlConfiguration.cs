namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Text;
    using System.Diagnostics.CodeAnalysis;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.Sip;
    using NORRIRA.IdentityRepository;
   
	// @[package protected="true"]
	/// <summary>
	/// &lt;p&gt;generated based on Nemo Information Element
	/// &lt;p&gt;
	/// &lt;p&gt;
	/// MAC DL Configuration
	/// &lt;/p&gt;
	/// </summary>
	// @[location="practic0/Interfaces/Qualcomm_LTE_Interface/TN_RPT-30708_Qualcomm_LTE_0x1561.xls" asset="QualcommLteLog.0x1616.DlConfig"]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[SuppressMessage("Microsoft.Naming", "CA1724", Justification = @"generated type based on standard naming (XML schema)")]
	[SuppressMessage("Microsoft.Design", "CA1034", Justification = @"generated type based on standard design (XML schema)")]
	public class IeQualcommLteMacLogSubpacket_MacDlConfiguration
	{
		#region fields and properties

		private ushort m_taTimer;

		// @[key="true"]
		// @[index="v1"]
		// @[units="subframe"]
		public ushort TaTimer
	    {
            get
            {
                unchecked { return this.m_taTimer; }
            }
            internal set
            {
                unchecked { this.m_taTimer = value; }
            }
	    }
		#endregion

		#region construction

		public IeQualcommLteMacLogSubpacket_MacDlConfiguration()
		{
		}
		#endregion // construction

		#region interface

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.TaTimer = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
		#endregion // interface
	}
}
