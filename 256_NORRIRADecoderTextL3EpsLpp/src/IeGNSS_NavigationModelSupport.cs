namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using System;
    using System.Text;

	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3EpsLpp;

	/// <summary>
	///NAME: IeGNSS_NavigationModelSupport
	///DESCRIPTION: No Information Available
	///</summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeGNSS_NavigationModelSupport
    {

	/// <summary>
	/// Converts IE to a string representation for the element tree
	/// </summary>
	/// <param name="ie">IeGNSS_NavigationModelSupport Element</param>
	/// <param name="formatData">The format data</param>
	/// <param name="context">The text decoder context</param>
		static public void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_NavigationModelSupport ie, FormatData formatData, TextDecoderContext context)
		{
			if(ie.OptionalclockModel != null)
			{
				if(ie.OptionalclockModel.OptionalclockModel_model_1 != null)
				{
					formatData.AddField(((global::System.Char)0x449).ToString() + ((global::System.Char)0x455).ToString() + ((global::System.Char)0x440).ToString() + ((global::System.Char)0x440).ToString() + ((global::System.Char)0x0).ToString() + ((global::System.Char)0x41).ToString() + ((global::System.Char)0xb02).ToString(), ie.OptionalclockModel.OptionalclockModel_model_1);
				}
				if(ie.OptionalclockModel.OptionalclockModel_model_2 != null)
				{
					formatData.AddField(((global::System.Char)0x3ed).ToString() + ((global::System.Char)0x3f9).ToString() + ((global::System.Char)0x3e4).ToString() + ((global::System.Char)0x3e4).ToString() + ((global::System.Char)0x1f0).ToString() + ((global::System.Char)0x44).ToString() + ((global::System.Char)0x2dc).ToString(), ie.OptionalclockModel.OptionalclockModel_model_2);
				}
				if(ie.OptionalclockModel.OptionalclockModel_model_3 != null)
				{
					formatData.AddField(((global::System.Char)0x524).ToString() + ((global::System.Char)0x52c).ToString() + ((global::System.Char)0x519).ToString() + ((global::System.Char)0x519).ToString() + ((global::System.Char)0x31b).ToString() + ((global::System.Char)0x2a).ToString() + ((global::System.Char)0x63f).ToString(), ie.OptionalclockModel.OptionalclockModel_model_3);
				}
				if(ie.OptionalclockModel.OptionalclockModel_model_4 != null)
				{
					formatData.AddField(((global::System.Char)0x319).ToString() + ((global::System.Char)0x30b).ToString() + ((global::System.Char)0x337).ToString() + ((global::System.Char)0x32e).ToString() + ((global::System.Char)0x2a).ToString() + ((global::System.Char)0x1d).ToString() + ((global::System.Char)0x409).ToString(), ie.OptionalclockModel.OptionalclockModel_model_4);
				}
				if(ie.OptionalclockModel.OptionalclockModel_model_5 != null)
				{
					formatData.AddField(((global::System.Char)0x539).ToString() + ((global::System.Char)0x53b).ToString() + ((global::System.Char)0x537).ToString() + ((global::System.Char)0x53a).ToString() + ((global::System.Char)0x31f).ToString() + ((global::System.Char)0x40).ToString() + ((global::System.Char)0x529).ToString(), ie.OptionalclockModel.OptionalclockModel_model_5);
				}
				if(ie.OptionalclockModel.OptionalclockModel_NoName5 != null)
				{
					formatData.AddField(((global::System.Char)0x1f5).ToString() + ((global::System.Char)0x1f1).ToString() + ((global::System.Char)0x1de).ToString() + ((global::System.Char)0x1f3).ToString() + ((global::System.Char)0x1eb).ToString() + ((global::System.Char)0x4).ToString() + ((global::System.Char)0x3d0).ToString(), ie.OptionalclockModel.OptionalclockModel_NoName5);
				}
				if(ie.OptionalclockModel.OptionalclockModel_NoName6 != null)
				{
					formatData.AddField(((global::System.Char)0x17).ToString() + ((global::System.Char)0x3).ToString() + ((global::System.Char)0x34).ToString() + ((global::System.Char)0x1).ToString() + ((global::System.Char)0x13).ToString() + ((global::System.Char)0x14).ToString() + ((global::System.Char)0x223).ToString(), ie.OptionalclockModel.OptionalclockModel_NoName6);
				}
				if(ie.OptionalclockModel.OptionalclockModel_NoName7 != null)
				{
					formatData.AddField(((global::System.Char)0x1ceb).ToString() + ((global::System.Char)0x1ce5).ToString() + ((global::System.Char)0x1d1f).ToString() + ((global::System.Char)0x1ced).ToString() + ((global::System.Char)0x1cd2).ToString() + ((global::System.Char)0x1cbd).ToString() + ((global::System.Char)0x34f).ToString(), ie.OptionalclockModel.OptionalclockModel_NoName7);
				}
			}
			if(ie.OptionalorbitModel != null)
			{
				if(ie.OptionalorbitModel.OptionalorbitModel_model_1 != null)
				{
					formatData.AddField(((global::System.Char)0xdbe).ToString() + ((global::System.Char)0xdb0).ToString() + ((global::System.Char)0xdfe).ToString() + ((global::System.Char)0xdc9).ToString() + ((global::System.Char)0xdb6).ToString() + ((global::System.Char)0xdbb).ToString() + ((global::System.Char)0x2c5).ToString(), ie.OptionalorbitModel.OptionalorbitModel_model_1);
				}
				if(ie.OptionalorbitModel.OptionalorbitModel_model_2 != null)
				{
					formatData.AddField(((global::System.Char)0x81a).ToString() + ((global::System.Char)0x82c).ToString() + ((global::System.Char)0x806).ToString() + ((global::System.Char)0x833).ToString() + ((global::System.Char)0x821).ToString() + ((global::System.Char)0x814).ToString() + ((global::System.Char)0x611).ToString(), ie.OptionalorbitModel.OptionalorbitModel_model_2);
				}
				if(ie.OptionalorbitModel.OptionalorbitModel_model_3 != null)
				{
					formatData.AddField(((global::System.Char)0xc24).ToString() + ((global::System.Char)0xc1c).ToString() + ((global::System.Char)0xc39).ToString() + ((global::System.Char)0xc1a).ToString() + ((global::System.Char)0xc28).ToString() + ((global::System.Char)0xc1b).ToString() + ((global::System.Char)0x627).ToString(), ie.OptionalorbitModel.OptionalorbitModel_model_3);
				}
				if(ie.OptionalorbitModel.OptionalorbitModel_model_4 != null)
				{
					formatData.AddField(((global::System.Char)0xd23).ToString() + ((global::System.Char)0xd1b).ToString() + ((global::System.Char)0xd3f).ToString() + ((global::System.Char)0xd1d).ToString() + ((global::System.Char)0xd2a).ToString() + ((global::System.Char)0xd21).ToString() + ((global::System.Char)0x5c0).ToString(), ie.OptionalorbitModel.OptionalorbitModel_model_4);
				}
				if(ie.OptionalorbitModel.OptionalorbitModel_model_5 != null)
				{
					formatData.AddField(((global::System.Char)0xe36).ToString() + ((global::System.Char)0xe3c).ToString() + ((global::System.Char)0xe0b).ToString() + ((global::System.Char)0xe31).ToString() + ((global::System.Char)0xe1f).ToString() + ((global::System.Char)0xe23).ToString() + ((global::System.Char)0x6b0).ToString(), ie.OptionalorbitModel.OptionalorbitModel_model_5);
				}
				if(ie.OptionalorbitModel.OptionalorbitModel_NoName5 != null)
				{
					formatData.AddField(((global::System.Char)0x58f).ToString() + ((global::System.Char)0x599).ToString() + ((global::System.Char)0x5ad).ToString() + ((global::System.Char)0x58d).ToString() + ((global::System.Char)0x58b).ToString() + ((global::System.Char)0x597).ToString() + ((global::System.Char)0x2c1).ToString(), ie.OptionalorbitModel.OptionalorbitModel_NoName5);
				}
				if(ie.OptionalorbitModel.OptionalorbitModel_NoName6 != null)
				{
					formatData.AddField(((global::System.Char)0x79c).ToString() + ((global::System.Char)0x78e).ToString() + ((global::System.Char)0x7af).ToString() + ((global::System.Char)0x7af).ToString() + ((global::System.Char)0x7ad).ToString() + ((global::System.Char)0x512).ToString() + ((global::System.Char)0x659).ToString(), ie.OptionalorbitModel.OptionalorbitModel_NoName6);
				}
				if(ie.OptionalorbitModel.OptionalorbitModel_NoName7 != null)
				{
					formatData.AddField(((global::System.Char)0xaf6).ToString() + ((global::System.Char)0xafc).ToString() + ((global::System.Char)0xac8).ToString() + ((global::System.Char)0xaf3).ToString() + ((global::System.Char)0xae6).ToString() + ((global::System.Char)0xacc).ToString() + ((global::System.Char)0xc5a).ToString(), ie.OptionalorbitModel.OptionalorbitModel_NoName7);
				}
			}
			if(ie.OptionalExtension != null)
			{
				NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
			}
		}
	
	/// <summary>
	/// Gets the value text
	/// </summary>
	/// <param name="ie">IeGNSS_NavigationModelSupport Element</param>
	/// <returns>The value text</returns>
        static public string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_NavigationModelSupport ie)
		{
            return string.Empty;
	    }

	/// <summary>
	/// Gets a name for the element that can be displayed in a format tree
	/// </summary>
	/// <param name="ie">IeGNSS_NavigationModelSupport Element</param>
	/// <returns>Name for the element tree</returns>
        static public string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_NavigationModelSupport ie)
        {
            return ((global::System.Char)0xe134).ToString() + ((global::System.Char)0xe12c).ToString() + ((global::System.Char)0xe119).ToString() + ((global::System.Char)0xe119).ToString() + ((global::System.Char)0xe31b).ToString() + ((global::System.Char)0xe83f).ToString() + ((global::System.Char)0xe12e).ToString();
        }
    }
}
