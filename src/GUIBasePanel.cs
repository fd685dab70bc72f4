using UnityEngine;

/// <summary>
/// Base of the menu panels. Start marks start as complete, then fills the panel through OnEnable.
/// </summary>
public class GUIBasePanel : MonoBehaviour
{
	// start has finished
	protected bool isStartEventComplete = false;

	// called when the object is enabled
	protected virtual void OnEnable()
	{
	}

	protected virtual void Start()
	{
		isStartEventComplete = true;
		OnEnable();
	}
}
