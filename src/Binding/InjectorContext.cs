using System.Collections.Generic;

namespace CALTAVIA.IOC.Binding {
	/// <summary>
	/// 注入器上下文
	/// </summary>
	public interface InjectorContext : BindingWarehouse {
		
		/// <summary>
		/// 上下文根
		/// </summary>
		ContextRoot Root {
			// The root this context belongs to, the store for GLOBAL scope bindings.
			get;
		}
		
		/// <summary>
		/// 注入器
		/// </summary>
		ICollection<Injector> Injectors {
			get;
		}
		
		/// <summary>
		/// 添加注入器
		/// </summary>
		void AddInjector(Injector injector);
	}
}
