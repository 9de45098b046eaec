/*
 * Lets an object run its setup after the container injects its properties.
 */
namespace IoC {
	public interface IInitialize {
		void OnInject();
	}
}
