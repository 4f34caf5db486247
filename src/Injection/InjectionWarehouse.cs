/*
 * Process-wide cache, reached through Ins, that holds one Injection per type and is shared by
 * every DefaultInjector. AddInjection overwrites an existing entry for the same type instead of
 * throwing.
 */
using System;
using System.Collections.Concurrent;

namespace CALTAVIA.IOC.Injection {
	/// <summary>
	/// 注入仓库
	/// 按类型缓存注入，线程安全
	/// </summary>
	public class InjectionWarehouse {
		
		public static readonly InjectionWarehouse Ins = new InjectionWarehouse();
		
		private ConcurrentDictionary<Type, Injection> injections = new ConcurrentDictionary<Type, Injection>();
		
		public bool TryGetInjection(Type type, out Injection injection) {
			return injections.TryGetValue(type, out injection);
		}
		
		public void AddInjection(Injection injection) {
			injections[injection.Type] = injection;
		}
		
	}
}
