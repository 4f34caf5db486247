/*
 * Record equality makes two keys equal when Type and Name both match, and a null Name is the
 * unnamed key.
 */
using System;

namespace CALTAVIA.IOC.Binding {
	/// <summary>
	/// 绑定键
	/// 类型和名称相同的键相等
	/// </summary>
	public record Key {
		
		public Key(Type type, string name = null) {
			Type = type;
			Name = name;
		}
		
		public Type Type { get; }
		
		public string Name { get; }
		
	}
}
