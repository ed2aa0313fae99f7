using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

using NORRIRA.Core;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Business;
namespace NORRIRA.Decoder.Messages.L3
{
	#region ReferenceLocation

	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeReferenceLocation
	{

		public IeEllipsoidPointAltitudeEllipsoide ellipsoidPointAltitudeEllipsoide
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.ellipsoidPointAltitudeEllipsoide = new IeEllipsoidPointAltitudeEllipsoide();
			this.ellipsoidPointAltitudeEllipsoide.Decode(frame, cursor, context);
		}
	}
	#endregion
}
