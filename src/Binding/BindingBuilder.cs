/*
 * Collects the fluent choices made after Bind<T>() and turns them into one ProviderBinding when
 * the module builds its bindings.
 */
using System;

namespace CALTAVIA.IOC.Binding {
	/// <summary>
	/// 绑定构造器
	/// </summary>
	internal class BindingBuilder : NamedBindingBuilder, SingletonBindingBuilder {
		
		private Type keyType;
		
		private string name;
		
		private Type targetType;
		
		private bool singleton;
		
		private Provider provider;
		
		/// <summary>
		/// A binding stays in the injector unless In picks a wider scope.
		/// </summary>
		private BindingScope scope = BindingScope.INJECTOR;
		
		public BindingBuilder(Type keyType) {
			this.keyType = keyType;
			// With no To call the key type itself is the target, as in
			// Bind<Part>().NameTo("spare").
			targetType = keyType;
		}
		
		public LinkedBindingBuilder NameTo(string name) {
			this.name = name;
			return this;
		}
		
		public SingletonBindingBuilder To(Type type) {
			targetType = type;
			return this;
		}
		
		public SingletonBindingBuilder To<T>() {
			return To(typeof(T));
		}
		
		public ScopeBindingBuilder To(Provider provider) {
			this.provider = provider;
			return this;
		}
		
		public ScopeBindingBuilder ToObject(object obj) {
			return To(new ObjectProvider(obj));
		}
		
		public ScopeBindingBuilder AsSingleton() {
			singleton = true;
			return this;
		}
		
		public void In(BindingScope scope) {
			this.scope = scope;
		}
		
		public Binding Build() {
			// An explicit provider wins, and targetType and singleton only matter when none was
			// set; a null name gives the unnamed key.
			return new ProviderBinding(new Key(keyType, name), scope, provider ?? new ReflectionProvider(targetType, singleton));
		}
		
	}
}
