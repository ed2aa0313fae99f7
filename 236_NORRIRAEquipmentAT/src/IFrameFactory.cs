using Microsoft.Ccr.Core;
using NORRIRA.Core;

#region Resharper
// ReSharper disable once CheckNamespace

#endregion

namespace NORRIRA.Equipment.AT
{
	#region

	#endregion

	/// <summary>
	/// 이 인터페이스는 Serial Port에서 data를 받아 유효한 Information을 생성하는 역할을 수행 한다.
	/// </summary>
	public interface IFrameFactory
	{
		/// <summary>
		/// This is a CCR port. Frames built from the data passed to AddData are delivered through
		/// it.
		/// </summary>
		Port<Frame> ResponsePort { get; set; }

		void AddData(Data buffer);
		void Clear();
	}
}
