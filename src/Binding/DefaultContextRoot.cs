/*
 * Top warehouse of the chain, with GLOBAL scope and no parent, which keeps the contexts registered
 * through AddContext.
 */
using System.Collections.Generic;

namespace CALTAVIA.IOC.Binding {
	/// <summary>
	/// 默认上下文根
	/// </summary>
	public class DefaultContextRoot : AbstractBindingWarehouse, ContextRoot {
		
		public DefaultContextRoot() : base(BindingScope.GLOBAL, null) {
		}
		
		public ICollection<InjectorContext> Contexts { get; } = new List<InjectorContext>();
		
		public void AddContext(InjectorContext context) {
			Contexts.Add(context);
		}
		
	}
}
