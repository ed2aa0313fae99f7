/*
 * Serializes an MmsConnectionMode as its Int32 value through a data-contract surrogate: the
 * constructor stores the cast integer and OnCreateRealObject casts it back to the enum.
 */
using System;
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;
using NORRIRA.Domain;

namespace NORRIRA.Services
{
	/// <summary>
	/// Defines an MMS connection mode for service operations.
	/// </summary>
	[DataContract(Name = "MmsConnectionMode", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class MmsConnectionModeSurrogate : ContentSurrogate<Int32>
	{
        protected override Object OnCreateRealObject(Int32 content)
		{
            return (MmsConnectionMode)content;
		}

		internal MmsConnectionModeSurrogate(MmsConnectionMode mode)
			: base((Int32)mode)
		{
		}
	}
}
