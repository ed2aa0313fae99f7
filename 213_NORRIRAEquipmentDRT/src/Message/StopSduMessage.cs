/*
 * Stop-SDU message whose body is one short task id: SetupFields creates that field, TaskId wraps
 * it, and SizeOfFields reports one short's size.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.DRT.Message
{
	[Serializable]
	public partial class StopSduMessage : Message
	{
		[CLSCompliant(false)]
		public const ushort StopSduMessageId = (ushort)268;

		private ShortField taskId;

		public static int SizeOfFields
		{
			get
			{
				int num = 0;
				return num + ShortField.SizeOf;
			}
		}

		public short TaskId
		{
			get
			{
				return taskId.Value;
			}
			set
			{
				taskId.Value = value;
			}
		}

		private void SetupFields()
		{
			taskId = new ShortField(this);
		}
	}
}
