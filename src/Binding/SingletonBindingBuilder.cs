namespace CALTAVIA.IOC.Binding {
	/// <summary>
	/// 被绑定构造器
	/// </summary>
	public interface SingletonBindingBuilder : ScopeBindingBuilder {

		/// <summary>
		/// 设置为单例
		/// </summary>
		ScopeBindingBuilder AsSingleton();

	}
}
