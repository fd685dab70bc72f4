using UnityEngine;

public class GuiConstantsPanel : MonoBehaviour
{
	public static GuiConstantsPanel instance;

	// back button & the panel it leads back to
	public GameObject backButton;
	public string backPanelName;

	void Awake()
	{
		instance = this;
	}

	public void ShowBackButton(string panelName)
	{
		backPanelName = panelName;
		backButton.SetActive(true);
	}
}
