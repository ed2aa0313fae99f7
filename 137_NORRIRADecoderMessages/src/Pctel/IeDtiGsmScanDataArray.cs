using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pctel
{
	#region IeDtiGsmScanDataArray

	/// <summary/>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDtiGsmScanDataArray
	{
		/// <summary/>
		private ReadOnlyCollection<IeDtiGsmScanData> m_scanData;

		/// <summary/>
		public ReadOnlyCollection<IeDtiGsmScanData> ScanData
		{
			get
			{
				if (m_scanData == null)
				{
					m_scanData = new ReadOnlyCollection<IeDtiGsmScanData>(new List<IeDtiGsmScanData>());
				}

				return m_scanData;
			}

			internal set
			{
				m_scanData = value;
			}
		}

		/// <summary/>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte numCh, UInt16 DataMode)
		{
			// Scope for loop variables.
			List<IeDtiGsmScanData> tempscanData = new List<IeDtiGsmScanData>(numCh <= 256 ? numCh : 256);
			int count = 0;
			if (count < 256 && count < numCh)
			{
				do
				{
					IeDtiGsmScanData element = new IeDtiGsmScanData();
					element.Decode(frame, cursor, context, DataMode);
					tempscanData.Add(element);
					count++;
				} while (count < 256 && count < numCh);
			}
			ScanData = new ReadOnlyCollection<IeDtiGsmScanData>(tempscanData);
		}
	}

	#endregion // IeDtiGsmScanDataArray
}
