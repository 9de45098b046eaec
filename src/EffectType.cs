/// <summary>
/// Kinds of visual effect; the only one is cannon smoke.
/// </summary>
public enum EffectType {
	CannonSmoke
}
