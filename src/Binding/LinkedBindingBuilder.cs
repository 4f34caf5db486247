using System;

namespace CALTAVIA.IOC.Binding {
	/// <summary>
	/// 以来绑定构造器
	/// </summary>
	public interface LinkedBindingBuilder {
		
		/// <summary>
		/// 被依赖
		/// 提供类型
		/// </summary>
		SingletonBindingBuilder To(Type type);
		
		/// <summary>
		/// 被依赖
		/// 提供类型
		/// </summary>
		SingletonBindingBuilder To<T>();

		/// <summary>
		/// 被依赖
		/// 提供对象
		/// </summary>
		ScopeBindingBuilder To(Provider provider);
		
		/// <summary>
		/// 被依赖
		/// 提供对象
		/// </summary>
		ScopeBindingBuilder ToObject(object obj);
		
	}
	
}
