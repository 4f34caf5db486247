/*
 * Null checks compare as object, so a type's own == overload is never used.
 */
namespace CALTAVIA.IOC {
	/// <summary>
	/// 对象扩展
	/// </summary>
	public static class ObjectExtensions {
		
		public static bool IsNull(this object obj) {
			return obj == null;
		}
		
		public static bool IsNotNull(this object obj) {
			return obj != null;
		}
		
	}
}
