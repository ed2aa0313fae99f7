using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	public partial class Iencell_intra
	{
		#region Publics
		public partial class TagValid
		{
			[System.CodeDom.Compiler.GeneratedCodeAttribute("MethodModifier", "Publics")]		
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
		#endregion
	}
}
