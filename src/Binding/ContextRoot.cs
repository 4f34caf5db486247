using System.Collections.Generic;

namespace CALTAVIA.IOC.Binding {
	/// <summary>
	/// 上下文根
	/// </summary>
	public interface ContextRoot : BindingWarehouse {
		
		/// <summary>
		/// 上下文
		/// </summary>
		ICollection<InjectorContext> Contexts {
			// The contexts registered with this root through AddContext.
			get;
		}

		/// <summary>
		/// 添加上下文
		/// </summary>
		void AddContext(InjectorContext context);
	}
}
