using System.Linq;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeHARQ_Info_r7
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHARQ_Info_r7 ie, FormatData formatData, TextDecoderContext context )
		{

			string numberOfProcessesString = string.Empty;
			if ( ie.numberOfProcesses == 0 )
			{
				numberOfProcessesString = @"n1";
			}
			else if ( ie.numberOfProcesses == 1 )
			{
				numberOfProcessesString = @"n2";
			}
			else if ( ie.numberOfProcesses == 2 )
			{
				numberOfProcessesString = @"n3";
			}
			else if ( ie.numberOfProcesses == 3 )
			{
				numberOfProcessesString = @"n4";
			}
			else if ( ie.numberOfProcesses == 4 )
			{
				numberOfProcessesString = @"n5";
			}
			else if ( ie.numberOfProcesses == 5 )
			{
				numberOfProcessesString = @"n6";
			}
			else if ( ie.numberOfProcesses == 6 )
			{
				numberOfProcessesString = @"n7";
			}
			else if ( ie.numberOfProcesses == 7 )
			{
				numberOfProcessesString = @"n8";
			}
			else if ( ie.numberOfProcesses == 8 )
			{
				numberOfProcessesString = @"n12";
			}
			else if ( ie.numberOfProcesses == 9 )
			{
				numberOfProcessesString = @"n14";
			}
			else if ( ie.numberOfProcesses == 10 )
			{
				numberOfProcessesString = @"n16";
			}
			else
			{
				numberOfProcessesString = "ERROR Unknown enum";
			}

			formatData.AddField("numberOfProcesses", numberOfProcessesString);

			string memoryPartitioningString = string.Empty;
			if ( ie._choice_2 == 0 )
			{
				memoryPartitioningString = @"implicit";
			}
			else if ( ie._choice_2 == 1 )
			{
				memoryPartitioningString = @"explicit";
			}
			else
			{
				memoryPartitioningString = "ERROR Unknown choice";
			}

			formatData.AddField("memoryPartitioning", memoryPartitioningString);

			if ( ie.Optionalexplicit_kwd != null )
			{
				{
					string memorySizeString = string.Empty;
					if ( ie.Optionalexplicit_kwd._sequence_1 != null )
					{
						formatData.BeginArray("memorySize", string.Empty);
						foreach( var child in ie.Optionalexplicit_kwd._sequence_1 )
						{
							memorySizeString = string.Format("{0}",HARQMemorySizeTable.Lookup(child));
							formatData.BeginArrayItem(memorySizeString);
							formatData.EndArrayItem();
						}
						formatData.EndArray();
					}

				}

				if ( ie.Optionalexplicit_kwd.OptionaladditionalMemorySizesForMIMO != null )
				{
					{
						string additionalMemorySizesForMIMOString = string.Empty;
						if ( ie.Optionalexplicit_kwd.OptionaladditionalMemorySizesForMIMO._sequence_2 != null )
						{
							formatData.BeginArray("additionalMemorySizesForMIMO", string.Empty);
							foreach( var child in ie.Optionalexplicit_kwd.OptionaladditionalMemorySizesForMIMO._sequence_2 )
							{
								additionalMemorySizesForMIMOString = string.Format("{0}",HARQMemorySizeTable.Lookup(child));
								formatData.BeginArrayItem(additionalMemorySizesForMIMOString);
								formatData.EndArrayItem();
							}
							formatData.EndArray();
						}

					}

				}
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHARQ_Info_r7 ie )
		{
			string textString = string.Empty;
			return textString;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHARQ_Info_r7 ie )
		{
			return "HARQ_Info_r7";
		}

  	}
}
