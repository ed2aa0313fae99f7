using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeIndividualDL_CCTrCH_Info
	{
		/// <summary>
        /// Gets  dl_TFCS_Identity 
		/// </summary>
        public IeTFCS_Identity dl_TFCS_Identity { get; internal set; }

        public byte _choice_2 { get; internal set; }

		/// <summary>
        /// Gets  Optionalexplicit_config 
		/// </summary>
        public IeTFCS Optionalexplicit_config { get; internal set; }

		/// <summary>
        /// Gets  OptionalsameAsUL 
		/// </summary>
        public IeTFCS_Identity OptionalsameAsUL { get; internal set; }
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{

			IeTFCS_Identity Tmpdl_TFCS_Identity = new IeTFCS_Identity();
			Tmpdl_TFCS_Identity.Decode(frame, cursor, context);
			dl_TFCS_Identity = Tmpdl_TFCS_Identity;

			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

		IeTFCS Tmpexplicit_configInstance;

		IeTFCS_Identity TmpsameAsULInstance;

			switch(_choice_2) 
			{

			case 0:

				Tmpexplicit_configInstance = new IeTFCS();
				Tmpexplicit_configInstance.Decode(frame, cursor, context);
				Optionalexplicit_config = Tmpexplicit_configInstance;
				break;



			case 1:

				TmpsameAsULInstance = new IeTFCS_Identity();
				TmpsameAsULInstance.Decode(frame, cursor, context);
				OptionalsameAsUL = TmpsameAsULInstance;
				break;
			}
		}
	}
}
