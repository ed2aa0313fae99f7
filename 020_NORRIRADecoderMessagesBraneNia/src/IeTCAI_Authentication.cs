using System;
using System.CodeDom.Compiler;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Text;

namespace NORRIRA.Decoder.Messages.BraneNia {
  #region IeTCAI_Authentication

  [Serializable()]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeTCAI_Authentication
	{

		/// <summary>
		/// Decode the data defined by this class. 
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
		}

	}

#endregion

}
