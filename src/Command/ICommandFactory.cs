/*
 * Makes a command of the asked type, ready to execute.
 */
namespace Command {
	public interface ICommandFactory {
		T Build<T>() where T : ICommand;
	}
}
