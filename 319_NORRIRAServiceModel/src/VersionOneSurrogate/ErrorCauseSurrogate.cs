/*
 * Rebuilds an ErrorCause from the version-one "ErrorCause" data contract, which holds an integer,
 * a string and an integer. The first integer is cast to ErrorCauseIdentity.
 */
using System;
using System.Runtime.Serialization;

using NORRIRA.Business;
using NORRIRA.Core.Serialization;
using NORRIRA.IdentityRepository;

namespace NORRIRA.ServiceModel.VersionOneSurrogate
{
	[DataContract( Namespace = "http://schemas.vendor.example/NORRIRA/datacollection/serialization", Name="ErrorCause" )]
	public class ErrorCauseSurrogate : ContentSurrogate<Int32, String, Int32>
	{
		protected override Object OnCreateRealObject( Int32 first, String second, Int32 third )
		{
			return new ErrorCause( (ErrorCauseIdentity)first, second, third );
		}
	}
}
