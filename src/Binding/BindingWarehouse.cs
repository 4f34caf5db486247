using System;
using CALTAVIA.IOC.Injection;

namespace CALTAVIA.IOC.Binding {
	/// <summary>
	/// 绑定仓库
	/// </summary>
	public interface BindingWarehouse : IDisposable {
		
		/// <summary>
		/// 添加绑定
		/// </summary>
		void AddBinding(Binding binding);
		
		/// <summary>
		/// 获取绑定
		/// </summary>
		Binding GetBinding(Key key);
		
		/// <summary>
		/// 获取绑定
		/// </summary>
		bool TryGetBinding(Key key, out Binding binding);
		
		/// <summary>
		/// 移除绑定
		/// </summary>
		Binding RemoveBinding(Key key);
		
		/// <summary>
		/// 检测绑定是否存在
		/// </summary>
		bool HasBinding(Key key);
		
		/// <summary>
		/// 绑定IOC模块
		/// </summary>
		void AddModule(IOCModule module, bool disposeModule = true);
	}
}
