using System;

namespace CALTAVIA.IOC.Injection {
	/// <summary>
	/// 注入标记
	/// </summary>
	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
	public class InjectAttribute : Attribute {
	}
}
