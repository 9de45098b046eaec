/// <summary>
/// Single-use power-ups; each value indexes the amount and cost arrays.
/// </summary>
public enum PowerUpSingleUse {
	AreaSkip,
	ScoreBonus,
	Cutlas
}
