using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	/*
	 * IE Definition:
	 * -- R98 extension
	 * servingCellLsa-IdInformation
	 * list<LSA-Identity>:
	 * Optional: lsaParameters:
	 */
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePSI3_R98_Ext
	{
		ReadOnlyCollection<IeLSA_Identity> m_servingCellLsaIdInformation;
		public ReadOnlyCollection<IeLSA_Identity> ServingCellLsaIdInformation
		{
			get
			{
				if (m_servingCellLsaIdInformation == null)
				{
					m_servingCellLsaIdInformation = new ReadOnlyCollection<IeLSA_Identity>(new List<IeLSA_Identity>());
				}
				return m_servingCellLsaIdInformation;
			}
			internal set { m_servingCellLsaIdInformation = value; }
		}

		public IeLsaParameters OptionallsaParameters { get; internal set; }
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			List<IeLSA_Identity> ServingCellLsaIdInformation_list = new List<IeLSA_Identity>(8);
            for (int ServingCellLsaIdInformation_index = 0; ServingCellLsaIdInformation_index < 8; ServingCellLsaIdInformation_index++)
            {
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) != 1) break;
                IeLSA_Identity myIeLSA_Identity = new IeLSA_Identity();
                myIeLSA_Identity.Decode(frame, cursor, context);
                ServingCellLsaIdInformation_list.Add(myIeLSA_Identity);
            }
            ServingCellLsaIdInformation = new ReadOnlyCollection<IeLSA_Identity>(ServingCellLsaIdInformation_list);

			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) //This is an optional IE, 0 = not present, 1 = present
            {
				IeLsaParameters myIeLsaParameters = new IeLsaParameters();
                myIeLsaParameters.Decode(frame, cursor, context);
                OptionallsaParameters = myIeLsaParameters;
            }
		}
	}

}
