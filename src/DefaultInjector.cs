/*
 * Bottom warehouse of the chain, with INJECTOR scope, which resolves objects and also builds or
 * fills them. Lookups go up the warehouse chain and call Provide with this injector, so
 * dependencies resolve from the injector that asked. Construction and member filling use a
 * per-type Injection cached in the shared InjectionWarehouse.
 */
using System;
using CALTAVIA.IOC.Binding;
using CALTAVIA.IOC.Injection;

namespace CALTAVIA.IOC {
	/// <summary>
	/// 默认注入器
	/// </summary>
	public class DefaultInjector : AbstractBindingWarehouse, Injector {
		
		public DefaultInjector(InjectorContext context) : base(BindingScope.INJECTOR, context) {
			Context = context;
			context.AddInjector(this);
		}
		
		public InjectorContext Context { get; }
		
		public T InjectMember<T>(T obj) {
			return (T)InjectMember((object)obj);
		}
		
		public object InjectMember(object obj) {
			// obj must not be null, because its runtime type selects the Injection.
			return Inject(obj.GetType(), obj);
		}
		
		public T NewObject<T>() where T : class {
			return (T)NewObject(typeof(T));
		}
		
		public object NewObject(Type type) {
			return Inject(type, null);
		}
		
		public T GetObject<T>(string namedName = null) {
			return (T)GetObject(typeof(T), namedName);
		}
		
		public object GetObject(Type keyType, string namedName = null) {
			return GetObject(new Key(keyType, namedName));
		}
		
		public object GetObject(Key key) {
			// Throws KeyNotFoundException when no warehouse up to the root holds the key.
			return GetBinding(key).Provide(this);
		}
		
		public bool TryGetObject(Key key, out object obj) {
			bool found = TryGetBinding(key, out var binding);
			obj = found ? binding.Provide(this) : null;
			return found;
		}
		
		/// <summary>
		/// 以类型的注入创建或注入对象
		/// </summary>
		private object Inject(Type type, object obj) {
			// Builds and caches the Injection the first time a type is used; a null obj makes the
			// Injection construct the instance.
			if(!InjectionWarehouse.Ins.TryGetInjection(type, out var injection)) {
				injection = Injections.CreateInjection(type);
				InjectionWarehouse.Ins.AddInjection(injection);
			}
			injection.Inject(ref obj, this);
			return obj;
		}
		
	}
}
