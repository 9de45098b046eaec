using UnityEngine;

/// <summary>
/// Unity makes the views, so each is injected in its Start.
/// </summary>
public abstract class AbstractView : MonoBehaviour {
	public virtual void Start() {
		GameContext.container.Inject(this);
	}

	public virtual void OnEnable() {}

	protected virtual void OnClick(GameObject hit) {}
}
