/*
 * Declares a disposable source that produces objects for an injector.
 */
using System;

namespace CALTAVIA.IOC.Binding {
	/// <summary>
	/// 提供者
	/// </summary>
	public interface Provider : IDisposable {
		
		object Provide(Injector injector);
		
	}
	
}
