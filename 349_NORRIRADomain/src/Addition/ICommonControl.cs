/*
 * Declares sending a common control request: a callback id, a 16-bit test code and keyed element
 * strings.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Core;
using NORRIRA.DataModel;

namespace NORRIRA.Domain.Addition
{
	[CLSCompliant(false)]
	public interface ICommonControl
	{
		bool SendCommonControl(byte callbackId, UInt16 testCodeNumber, IDictionary<int, string> informationElementData);
	}
}
