/*
 * Binding whose instances come from a held provider; disposing the binding also disposes that
 * provider and drops it.
 */
namespace CALTAVIA.IOC.Binding {
	/// <summary>
	/// 提供者绑定描述
	/// 由Provider和Scope提供实例
	/// </summary>
	public class ProviderBinding : AbstractBinding {

		private Provider provider;

		public ProviderBinding(Key key, BindingScope scope, Provider provider) : base(key, scope) {
			this.provider = provider;
		}

		public override object Provide(Injector injector) {
			return provider.Provide(injector);
		}

		public override void Dispose() {
			provider.Dispose();
			provider = null;
		}

	}

}
