/*
 * Three return choices; None is zero and so the default.
 */
namespace NORRIRA.Mediator.Common
{
	internal enum ReturnScope
	{
		None,
		ReturnAddons,
		ReturnAllFloating
	}
}
