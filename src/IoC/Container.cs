using System;
using System.Collections.Generic;
using System.Reflection;

namespace IoC {
	/// <summary>
	/// Hands out one instance per class, made on first use; an interface gets the instance of the
	/// class bound to it, or null when none is.
	/// </summary>
	public class Container {
		private Dictionary<Type, Type> bindings = new Dictionary<Type, Type>();
		private Dictionary<Type, object> instances = new Dictionary<Type, object>();

		public Container() {
			instances[typeof(Container)] = this;
		}

		public void Bind<I, T>() where T : I {
			bindings[typeof(I)] = typeof(T);
		}

		public T Get<T>() {
			return (T)Get(typeof(T));
		}

		private object Get(Type type) {
			if(type.IsInterface && !bindings.TryGetValue(type, out type)) { return null; }
			if(!instances.TryGetValue(type, out object instance)) { instances[type] = instance = Create(type); }
			return instance;
		}

		public object Create(Type type) {
			object instance = Activator.CreateInstance(type);
			Inject(instance);
			return instance;
		}

		/// <summary>
		/// Also for objects the container did not make, such as views.
		/// </summary>
		public void Inject(object target) {
			foreach(PropertyInfo property in target.GetType().GetProperties()) {
				if(property.IsDefined(typeof(Inject))) { property.SetValue(target, Get(property.PropertyType)); }
			}
			if(target is IInitialize initialize) { initialize.OnInject(); }
		}
	}
}
