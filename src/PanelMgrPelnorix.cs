/*
 * Keeps one static instance, set in Awake, which shows, hides or reports whether its action panel
 * object is active by its own flag.
 */
using UnityEngine;

public class PanelMgrPelnorix : MonoBehaviour
{
	public static PanelMgrPelnorix instance;

	// the action panel
	public GameObject actionPanel;

	void Awake()
	{
		instance = this;
	}

	public bool IsPanelActive()
	{
		return actionPanel.activeSelf;
	}

	public void SetPanelActive(bool active, bool immediate)
	{
		actionPanel.SetActive(active);
	}
}
