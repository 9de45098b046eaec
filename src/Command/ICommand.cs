/*
 * A command that does its work when Execute is called.
 */
namespace Command {
	public interface ICommand {
		void Execute();
	}
}
