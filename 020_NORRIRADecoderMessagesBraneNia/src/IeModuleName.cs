using System;
using System.CodeDom.Compiler;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia {
  #region IeModuleName

  [Serializable()]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeModuleName
	{
		private IeAsciiString_8bit m_moduleName;

		#region Length

		/// <summary>
		/// Length of the linked IE in bytes.
		/// </summary>
		private Byte m_length;
		/// <summary>
		/// Length of the linked IE in bytes.
		/// </summary>
		public Byte Length
		{
			get
			{
				return this.m_length;
			}

			internal set
			{
				this.m_length = value;
			}
		}

		#endregion

		#region ModuleId

		private Byte m_moduleId;
		public Byte ModuleId
		{
			get
			{
				return this.m_moduleId;
			}

			internal set
			{
				this.m_moduleId = value;
			}
		}

#endregion

		#region ModuleName

		public IeAsciiString_8bit ModuleName
		{
			get
			{
				return this.m_moduleName;
			}

			internal set
			{
				this.m_moduleName = value;
			}
		}

#endregion

		/// <summary>
		/// Decode the data defined by this class. 
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.ModuleId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			var x_ModuleName = new IeAsciiString_8bit();
			x_ModuleName.Decode(frame, cursor, context, (ushort)(Length - 1));
			this.ModuleName = x_ModuleName;
		}
	}

#endregion

}
