/*
 * Holds one type's chosen constructor and marked members. Inject creates the target when none is
 * given, then sets each marked field and property from the injector by its type with no name.
 * Destroy disposes an IDisposable target and clears the reference.
 */
using System;
using System.Linq;
using System.Reflection;

namespace CALTAVIA.IOC.Injection {
	/// <summary>
	/// 类型注入
	/// 由构造方法创建实例，并注入标记[Inject]的成员
	/// </summary>
	public class Injection : InjectionPoint {
		
		private ConstructorInfo constructor;
		
		private ParameterInfo[] parameters;
		
		private MemberInfo[] members;
		
		public Injection(Type type, ConstructorInfo constructor, MemberInfo[] members) {
			Type = type;
			this.constructor = constructor;
			// constructor is null for a type with no public constructor, and then only an existing
			// target can be injected.
			parameters = constructor?.GetParameters();
			this.members = members;
		}
		
		public Type Type { get; }
		
		public void Inject(ref object target, Injector injector) {
			if(target.IsNull()) {
				// Parameters resolve by type with no name; for example, Car(Part engine) receives
				// the unnamed Part binding.
				target = constructor.Invoke(parameters.Select(p => injector.GetObject(p.ParameterType)).ToArray());
			}
			foreach(MemberInfo member in members) {
				if(member is FieldInfo field) {
					field.SetValue(target, injector.GetObject(field.FieldType));
				} else if(member is PropertyInfo property) {
					property.SetValue(target, injector.GetObject(property.PropertyType));
				}
			}
		}
		
		/// <summary>
		/// 销毁
		/// </summary>
		public void Destroy(ref object target) {
			(target as IDisposable)?.Dispose();
			target = null;
		}
		
	}
}
