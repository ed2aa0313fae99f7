#region Using directives

using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;

using DebugEx = System.Diagnostics.Debug;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Cdma;
using System;
using NORRIRA.Decoder.Messages.SharedUtility;

#endregion

namespace NORRIRA.Decoder.Messages.Cdma
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSetParameters_ArrayContent
	{
		#region Attributes

		ushort m_pARAMETER_ID;
		//Tags: NaturalCSharpSyntax(False).

		ushort m_pARAMETER_LEN;
		//Tags: NaturalCSharpSyntax(False).

		ReadOnlyCollection<uint> m_pARAMETER_ARRAY;
		//Tags: NaturalCSharpSyntax(False).

		TagINCL_PARAMENTER_END m_optionalINCL_PARAMENTER_END;
		//Tags: NaturalCSharpSyntax(False).

		#endregion

		#region Public Properties

		public ushort PARAMETER_ID
		{
			get
			{
				return m_pARAMETER_ID;
			}
			internal set
			{
				m_pARAMETER_ID = value;
			}
		}

		public ushort PARAMETER_LEN
		{
			get
			{
				return m_pARAMETER_LEN;
			}
			internal set
			{
				m_pARAMETER_LEN = value;
			}
		}

		public ReadOnlyCollection<uint> PARAMETER_ARRAY
		{
			get
			{
				if (m_pARAMETER_ARRAY == null)
				{
					m_pARAMETER_ARRAY = new ReadOnlyCollection<uint>(new List<uint>());
				}
				return m_pARAMETER_ARRAY;
			}
			internal set
			{
				m_pARAMETER_ARRAY = value;
			}
		}

		public TagINCL_PARAMENTER_END OptionalINCL_PARAMENTER_END
		{
			get
			{
				return m_optionalINCL_PARAMENTER_END;
			}
			internal set
			{
				m_optionalINCL_PARAMENTER_END = value;
			}
		}

		#endregion

		#region Public Methods

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			PARAMETER_ID = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			PARAMETER_LEN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
			int capacity = 32;
			if (PARAMETER_LEN / 32 <= 32)
			{
				capacity = PARAMETER_LEN / 32;
			}
			List<uint> pARAMETER_ARRAY = new List<uint>(capacity);
			for (int i = 0; i < 32 && i < PARAMETER_LEN / 32; i++)
			{
				pARAMETER_ARRAY.Add(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32));
			}
			PARAMETER_ARRAY = new ReadOnlyCollection<uint>(pARAMETER_ARRAY);
			if ((PARAMETER_LEN & 31) != 0)
			{
				TagINCL_PARAMENTER_END optionalINCL_PARAMENTER_END = new TagINCL_PARAMENTER_END();
				optionalINCL_PARAMENTER_END.Decode(frame, cursor, context, PARAMETER_LEN);
				OptionalINCL_PARAMENTER_END = optionalINCL_PARAMENTER_END;
			}
		}

		#endregion

		#region Public Classes

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagINCL_PARAMENTER_END
		{
			#region Attributes

			IeVariableBitField m_pARAMETER;
			//Tags: NaturalCSharpSyntax(False).

			#endregion

			#region Public Properties

			public IeVariableBitField PARAMETER
			{
				get
				{
					return m_pARAMETER;
				}
				internal set
				{
					m_pARAMETER = value;
				}
			}

			#endregion

			#region Public Methods

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort PARAMETER_LEN)
			{
				IeVariableBitField pARAMETER = new IeVariableBitField();
				pARAMETER.Decode(frame, cursor, context, PARAMETER_LEN & 31u);
				PARAMETER = pARAMETER;
			}

			#endregion

		}

		#endregion

	}
}
