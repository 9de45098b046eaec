/// <summary>
/// Menu buttons that can carry a new-content mark.
/// </summary>
public enum MenuScreenButtonTypes {
	NewInUpdateV130
}
