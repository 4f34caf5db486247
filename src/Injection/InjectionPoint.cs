/*
 * Defines one injection step; the target is passed by reference so it can be replaced.
 */
namespace CALTAVIA.IOC.Injection {
	/// <summary>
	/// 注入点
	/// </summary>
	public interface InjectionPoint {
		
		void Inject(ref object target, Injector injector);
	}
	
}
