/*
 * Chooses the public constructor with the most parameters, so Car(Part) beats Car(), and ties go
 * to the one GetConstructors lists first. It adds the public and non-public instance members
 * marked [Inject].
 */
using System;
using System.Linq;
using System.Reflection;

namespace CALTAVIA.IOC.Injection {
	/// <summary>
	/// 注入分析
	/// </summary>
	public static class Injections {
		
		/// <summary>
		/// 取参数最多的公开构造方法和标记[Inject]的字段与属性
		/// </summary>
		public static Injection CreateInjection(Type type) {
			return new Injection(type,
				type.GetConstructors().OrderByDescending(c => c.GetParameters().Length).FirstOrDefault(),
				type.GetMembers(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
					.Where(m => m.IsDefined(typeof(InjectAttribute))).ToArray());
		}
		
	}
}
