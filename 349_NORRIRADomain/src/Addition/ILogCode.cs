/*
 * Declares per-chipset log code switches: SetLogCode, GetLogCode and HasLogCode each work on one
 * code, Commit and Cancel are separate argument-free calls, and AllLogCodeItems lists every item.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Domain.Addition
{
	[CLSCompliant(false)]
	public interface ILogCode : IAddition
	{
		void SetLogCode(TechnologyDescriptor chipset, uint logCode, bool enable);

		bool GetLogCode(TechnologyDescriptor chipset, uint logCode);

		bool HasLogCode(TechnologyDescriptor chipset, uint logCode);

		void Commit();

		void Cancel();

		IEnumerable<LogCodeItem> AllLogCodeItems { get; }
	}
}
