using System;

namespace CALTAVIA.IOC.Binding {
	/// <summary>
	/// 绑定描述
	/// </summary>
	public interface Binding : IDisposable {
		
		Key Key {
			get;
		}
		
		BindingScope Scope {
			get;
		}
		
		/// <summary>
		/// Each call may return a new or shared instance, as the binding's provider decides.
		/// </summary>
		object Provide(Injector injector);
		
	}
	
	/// <summary>
	/// 绑定范围
	/// </summary>
	public enum BindingScope {
		
		/// <summary>
		/// 提供给Injector
		/// </summary>
		INJECTOR,
		
		/// <summary>
		/// 提供给InjectorContext
		/// </summary>
		CONTEXT,
		
		/// <summary>
		/// 提供给ContextRoot
		/// </summary>
		GLOBAL
		
	}
}
