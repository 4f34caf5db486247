/*
 * Base for binding modules. A subclass declares bindings in Configure, and BuildBindings reruns
 * Configure into a fresh builder list and builds each entry in Bind order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CALTAVIA.IOC.Binding;

namespace CALTAVIA.IOC {
	/// <summary>
	/// IOC模块
	/// 在Configure中以Bind声明绑定
	/// </summary>
	public abstract class IOCModule : IDisposable {
		
		private List<BindingBuilder> builders;
		
		protected abstract void Configure();
		
		/// <summary>
		/// 绑定类型
		/// </summary>
		protected NamedBindingBuilder Bind<T>() {
			BindingBuilder builder = new BindingBuilder(typeof(T));
			// builders exists only while BuildBindings runs, so calling Bind outside Configure
			// fails with NullReferenceException.
			builders.Add(builder);
			return builder;
		}
		
		/// <summary>
		/// 每次调用重新执行Configure并构建绑定
		/// </summary>
		internal List<Binding.Binding> BuildBindings() {
			builders = new List<BindingBuilder>();
			Configure();
			List<Binding.Binding> bindings = builders.Select(b => b.Build()).ToList();
			builders = null;
			return bindings;
		}
		
		public virtual void Dispose() {
		}
		
	}
}
