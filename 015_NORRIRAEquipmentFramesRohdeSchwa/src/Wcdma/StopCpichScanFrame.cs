/*
 * Defines a scan stop request frame with no payload fields: Deserialize reads nothing and
 * Serialize writes nothing.
 */
using System;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.RohdeSchwarz.Shared;

namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Wcdma
{
	[Serializable]
	public class StopCpichScanFrame : ObjectFrame
	{
		private static Version m_currentVersion = SerializeVersion.Version_1_0;

		protected override void Deserialize(Stream input, Version serializedVersion)
		{
		}

		protected override void Serialize(Stream output)
		{
		}

		protected override int SerializeSize
		{
			get { return 4; }
		}
	}
}
