/*
 * Provider that returns the same object on every call; Dispose only drops the reference and never
 * disposes the object itself.
 */
namespace CALTAVIA.IOC.Binding {
	/// <summary>
	/// 对象提供者
	/// 总是提供同一对象，不销毁它
	/// </summary>
	public class ObjectProvider : Provider {
		
		private object obj;
		
		public ObjectProvider(object obj) {
			this.obj = obj;
		}
		
		public object Provide(Injector injector) {
			return obj;
		}
		
		public void Dispose() {
			obj = null;
		}
		
	}
}
