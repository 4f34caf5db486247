/*
 * Base for bindings, which fixes the Key and BindingScope at construction and leaves providing and
 * disposing objects to subclasses.
 */
namespace CALTAVIA.IOC.Binding {
	/// <summary>
	/// 绑定描述基类
	/// </summary>
	public abstract class AbstractBinding : Binding {
		
		protected AbstractBinding(Key key, BindingScope scope) {
			Key = key;
			Scope = scope;
		}
		
		public Key Key { get; }
		
		public BindingScope Scope { get; }
		
		public abstract object Provide(Injector injector);
		
		public abstract void Dispose();
		
	}
}
