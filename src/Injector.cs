using System;
using CALTAVIA.IOC.Binding;

namespace CALTAVIA.IOC {
	/// <summary>
	/// 注入器
	/// </summary>
	public interface Injector : BindingWarehouse {
		
		/// <summary>
		/// 上下文
		/// </summary>
		InjectorContext Context {
			// The context that owns this injector, the store for CONTEXT scope bindings.
			get;
		}
		
		/// <summary>
		/// 注入
		/// </summary>
		T InjectMember<T>(T obj);
		
		/// <summary>
		/// 注入
		/// </summary>
		object InjectMember(object obj);
		
		/// <summary>
		/// 构建注入对象
		/// </summary>
		T NewObject<T>() where T : class;
		
		/// <summary>
		/// 构建注入对象
		/// </summary>
		object NewObject(Type type);
		
		/// <summary>
		/// 获取注入对象
		/// </summary>
		T GetObject<T>(string namedName = null);
		
		/// <summary>
		/// 获取注入对象
		/// </summary>
		object GetObject(Type keyType, string namedName = null);

		/// <summary>
		/// 获取注入对象
		/// </summary>
		object GetObject(Key key);
		
		/// <summary>
		/// 获取注入对象
		/// </summary>
		bool TryGetObject(Key key, out object obj);
	}
}
