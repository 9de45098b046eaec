/*
 * Builds commands through the container's Create, so each command is new and gets its injections.
 */
using IoC;

namespace Command {
	public class CommandFactory : ICommandFactory {
		[Inject]
		public Container container { private get; set; }

		public T Build<T>() where T : ICommand {
			return (T)container.Create(typeof(T));
		}
	}
}
