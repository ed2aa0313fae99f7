#region Using Directives
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

#endregion

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePagingPermissionWithAccessControlList
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePagingPermissionWithAccessControlList ie,
		                            NORRIRA.Decoder.Framework.Text.FormatData formatData,
		                            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (ie.OptionalpagingPermissionWithAccessControlParametersForOperator1 != null)
			{
				formatData.BeginIE("pagingPermissionWithAccessControlParametersForOperator1",
				                   IePagingPermissionWithAccessControlParameters.GetValueText(ie.OptionalpagingPermissionWithAccessControlParametersForOperator1));
				IePagingPermissionWithAccessControlParameters.FormatIE(ie.OptionalpagingPermissionWithAccessControlParametersForOperator1,
				                                                       formatData,
				                                                       context);
				formatData.EndIE();
			}
			if (ie.OptionalpagingPermissionWithAccessControlParametersForOperator2 != null)
			{
				formatData.BeginIE("pagingPermissionWithAccessControlParametersForOperator2",
				                   IePagingPermissionWithAccessControlParameters.GetValueText(ie.OptionalpagingPermissionWithAccessControlParametersForOperator2));
				IePagingPermissionWithAccessControlParameters.FormatIE(ie.OptionalpagingPermissionWithAccessControlParametersForOperator2,
				                                                       formatData,
				                                                       context);
				formatData.EndIE();
			}
			if (ie.OptionalpagingPermissionWithAccessControlParametersForOperator3 != null)
			{
				formatData.BeginIE("pagingPermissionWithAccessControlParametersForOperator3",
				                   IePagingPermissionWithAccessControlParameters.GetValueText(ie.OptionalpagingPermissionWithAccessControlParametersForOperator3));
				IePagingPermissionWithAccessControlParameters.FormatIE(ie.OptionalpagingPermissionWithAccessControlParametersForOperator3,
				                                                       formatData,
				                                                       context);
				formatData.EndIE();
			}
			if (ie.OptionalpagingPermissionWithAccessControlParametersForOperator4 != null)
			{
				formatData.BeginIE("pagingPermissionWithAccessControlParametersForOperator4",
				                   IePagingPermissionWithAccessControlParameters.GetValueText(ie.OptionalpagingPermissionWithAccessControlParametersForOperator4));
				IePagingPermissionWithAccessControlParameters.FormatIE(ie.OptionalpagingPermissionWithAccessControlParametersForOperator4,
				                                                       formatData,
				                                                       context);
				formatData.EndIE();
			}
			if (ie.OptionalpagingPermissionWithAccessControlParametersForOperator5 != null)
			{
				formatData.BeginIE("pagingPermissionWithAccessControlParametersForOperator5",
				                   IePagingPermissionWithAccessControlParameters.GetValueText(ie.OptionalpagingPermissionWithAccessControlParametersForOperator5));
				IePagingPermissionWithAccessControlParameters.FormatIE(ie.OptionalpagingPermissionWithAccessControlParametersForOperator5,
				                                                       formatData,
				                                                       context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePagingPermissionWithAccessControlList ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IePagingPermissionWithAccessControlList ie)
		{
			return "PagingPermissionWithAccessControlList";
		}
	}
}
