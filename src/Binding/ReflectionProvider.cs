/*
 * Builds instances of a type through a cached injection, either fresh on each call or created once
 * and shared under a lock. The injection is looked up in a shared warehouse, and is created and
 * stored there when absent.
 */
using System;
using CALTAVIA.IOC.Injection;

namespace CALTAVIA.IOC.Binding {
	/// <summary>
	/// 反射构造方法提供者
	/// 获取构造方法并实例化，由Provide方法提供
	/// </summary>
	public class ReflectionProvider : Provider {
		
		/// <summary>
		/// 类型
		/// </summary>
		private Type targetType;
		
		/// <summary>
		/// 是否为单例
		/// </summary>
		private bool singleton;
		
		/// <summary>
		/// 查询到的构造方法
		/// </summary>
		private Injection.Injection injection;
		
		/// <summary>
		/// 提供的实例
		/// </summary>
		private object targetObj;
		
		/// <summary>
		/// 单例同步锁
		/// </summary>
		private object syncRoot = new object();
		
		public ReflectionProvider(Type targetType, bool singleton = false) {
			this.targetType = targetType;
			this.singleton = singleton;
			// Reuses an injection already stored for this type; otherwise it creates one and adds
			// it for later lookups.
			if(!InjectionWarehouse.Ins.TryGetInjection(targetType, out injection)) {
				injection = Injections.CreateInjection(targetType);
				InjectionWarehouse.Ins.AddInjection(injection);
			}
		}
		
		object Provider.Provide(Injector injector) {
			if(singleton) {
				lock(syncRoot) {
					// The check is made inside the lock so that concurrent first calls create only
					// one instance.
					if(targetObj.IsNull()) {
						injection.Inject(ref targetObj, injector);
					}
					return targetObj;
				}
			} else {
				object obj = null;
				injection.Inject(ref obj, injector);
				return obj;
			}
		}
		
		void IDisposable.Dispose() {
			if(targetObj.IsNotNull()) {
				injection.Destroy(ref targetObj);
			}
			targetType = null;
			injection = null;
			targetObj = null;
			syncRoot = null;
		}
		
	}
}
