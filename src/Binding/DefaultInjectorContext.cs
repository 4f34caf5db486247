/*
 * Middle warehouse with CONTEXT scope whose parent is the root. Constructing one registers it with
 * the root, and each DefaultInjector built on it registers itself here.
 */
using System.Collections.Generic;

namespace CALTAVIA.IOC.Binding {
	/// <summary>
	/// 默认注入器上下文
	/// </summary>
	public class DefaultInjectorContext : AbstractBindingWarehouse, InjectorContext {
		
		public DefaultInjectorContext(ContextRoot root) : base(BindingScope.CONTEXT, root) {
			Root = root;
			root.AddContext(this);
		}
		
		public ContextRoot Root { get; }
		
		public ICollection<Injector> Injectors { get; } = new List<Injector>();
		
		public void AddInjector(Injector injector) {
			Injectors.Add(injector);
		}
		
	}
}
