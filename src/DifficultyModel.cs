/// <summary>
/// Difficulty model with no members; enemy curving projectiles hold a reference.
/// </summary>
public class DifficultyModel {}
