using System;
using System.CodeDom.Compiler;


using NORRIRA.Decoder.Messages.SharedUtility;




using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Information element IeSCCPCH_InfoForFACH.
	/// 3GPP TS 25.331, section 10.3.6.75.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
	public class IeSCCPCH_InfoForFACH
	{
		// Names of the values of _choice_2 (ASN.1 order) that 155's text formatter compares it with.
		public static class modeSpecificInfo_enum { public const byte fdd = 0, tdd = 1; }


		public IeSecondaryCCPCH_Info secondaryCCPCH_Info { get; internal set;}

		
		public IeTFCS tfcs { get; internal set;}


		public byte _choice_2 { get; internal set;}

		
		public IeSCCPCH_InfoForFACH.Tagfdd Optionalfdd { get; internal set;}
		
		public IeFACH_PCH_InformationList Optionaltddfach_PCH_InformationList { get; internal set;}


    public void Decode(
      DataFrame frame,
      Cursor cursor,
      DecoderContext context)
		{

			// Simple element
			IeSecondaryCCPCH_Info secondaryCCPCH_Info = new IeSecondaryCCPCH_Info();
			secondaryCCPCH_Info.Decode(frame, cursor, context);
			this.secondaryCCPCH_Info = secondaryCCPCH_Info;

			// Simple element
			IeTFCS tfcs = new IeTFCS();
			tfcs.Decode(frame, cursor, context);
			this.tfcs = tfcs;

			this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch (_choice_2)
			{
				case 0:
				{

					// CHOICE 2

					IeSCCPCH_InfoForFACH.Tagfdd optionalfdd = new IeSCCPCH_InfoForFACH.Tagfdd();
					optionalfdd.Decode(frame, cursor, context);
					Optionalfdd = optionalfdd;
					break;
				}
				case 1:
				{

					// CHOICE 2

					IeFACH_PCH_InformationList optionaltddfach_PCH_InformationList = new IeFACH_PCH_InformationList();
					optionaltddfach_PCH_InformationList.Decode(frame, cursor, context);
					Optionaltddfach_PCH_InformationList = optionaltddfach_PCH_InformationList;
					break;
				}
			}
		}

    /// <summary>
    /// Class _SCCPCH_InfoForFACH_fdd.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
	  public class Tagfdd
		{


			public IeFACH_PCH_InformationList fach_PCH_InformationList { get; internal set;}

			
			public IeSIB_ReferenceListFACH sib_ReferenceListFACH { get; internal set;}


      public void Decode(
        DataFrame frame,
        Cursor cursor,
        DecoderContext context)
			{

				// Simple element
				IeFACH_PCH_InformationList fach_PCH_InformationList = new IeFACH_PCH_InformationList();
				fach_PCH_InformationList.Decode(frame, cursor, context);
				this.fach_PCH_InformationList = fach_PCH_InformationList;

				// Simple element
				IeSIB_ReferenceListFACH sib_ReferenceListFACH = new IeSIB_ReferenceListFACH();
				sib_ReferenceListFACH.Decode(frame, cursor, context);
				this.sib_ReferenceListFACH = sib_ReferenceListFACH;
			}
	 }
  }
} // namespace
