namespace CALTAVIA.IOC.Binding {
	/// <summary>
	/// 依赖绑定构造器
	/// </summary>
	public interface NamedBindingBuilder : LinkedBindingBuilder {
		
		/// <summary>
		/// 设置名称
		/// </summary>
		LinkedBindingBuilder NameTo(string name);

	}
}
