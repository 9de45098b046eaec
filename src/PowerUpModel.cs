/// <summary>
/// Power-up model with no members.
/// </summary>
public class PowerUpModel {}
