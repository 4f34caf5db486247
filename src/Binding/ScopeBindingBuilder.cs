namespace CALTAVIA.IOC.Binding {
	/// <summary>
	/// 被绑定构造器
	/// </summary>
	public interface ScopeBindingBuilder {
		
		/// <summary>
		/// 依赖
		/// 设置范围
		/// </summary>
		void In(BindingScope scope);
		
	}
}
