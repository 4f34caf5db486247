/*
 * Holds bindings by Key in a chain of warehouses, each with its own scope and an optional parent.
 * Adding a binding sends it up the chain until its scope no longer exceeds the warehouse's scope.
 * Lookups and removals try the local dictionary first and then the parent, so a local binding
 * hides an equal key held higher up.
 */
using System.Collections.Generic;

namespace CALTAVIA.IOC.Binding {
	/// <summary>
	/// 绑定仓库基类
	/// 范围更大的绑定交给父仓库，查找时向上查找
	/// </summary>
	public abstract class AbstractBindingWarehouse : BindingWarehouse {
		
		private Dictionary<Key, Binding> bindings = new Dictionary<Key, Binding>();
		
		private BindingScope scope;
		
		private BindingWarehouse parent;
		
		protected AbstractBindingWarehouse(BindingScope scope, BindingWarehouse parent) {
			this.scope = scope;
			this.parent = parent;
		}
		
		public void AddBinding(Binding binding) {
			// Scopes compare as ordered values: a CONTEXT binding added to an injector lands in
			// its context, and a GLOBAL one goes on to the root.
			if(binding.Scope > scope) {
				parent.AddBinding(binding);
			} else {
				// Dictionary.Add throws ArgumentException when an equal Key is already stored in
				// this warehouse.
				bindings.Add(binding.Key, binding);
			}
		}
		
		public Binding GetBinding(Key key) {
			if(TryGetBinding(key, out Binding binding)) {
				return binding;
			}
			throw new KeyNotFoundException(key.ToString());
		}
		
		public bool TryGetBinding(Key key, out Binding binding) {
			return bindings.TryGetValue(key, out binding) || parent.IsNotNull() && parent.TryGetBinding(key, out binding);
		}
		
		public Binding RemoveBinding(Key key) {
			// Returns null when no warehouse up to the root holds the key; otherwise it returns
			// the binding from whichever level held it.
			return bindings.Remove(key, out Binding binding) ? binding : parent?.RemoveBinding(key);
		}
		
		public bool HasBinding(Key key) {
			return TryGetBinding(key, out _);
		}
		
		public void AddModule(IOCModule module, bool disposeModule = true) {
			foreach(Binding binding in module.BuildBindings()) {
				AddBinding(binding);
			}
			// BuildBindings reruns Configure on each call, so a module kept with disposeModule
			// false can be added again to another warehouse.
			if(disposeModule) {
				module.Dispose();
			}
		}
		
		/// <summary>
		/// Disposes only this warehouse's own bindings; bindings in parents stay in place.
		/// </summary>
		public void Dispose() {
			foreach(Binding binding in bindings.Values) {
				binding.Dispose();
			}
			bindings.Clear();
		}
		
	}
}
