/*
 * Declares whether GSM EDGE is supported and enabled, and a switch for it.
 */
using NORRIRA.Configuration;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Domain.Addition
{
	public interface IGsmEdgeControl
	{
		bool IsGsmEdgeSupported { get; }

		bool IsGsmEdgeEnabled { get; }

		bool EnableGsmEdge(bool enable);
	}
}
