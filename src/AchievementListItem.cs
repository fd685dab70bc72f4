/*
 * Holds an achievement's name and description, and a list row script that copies both into its two
 * labels.
 */
using UnityEngine;

public class Achievement
{
	public string name			{ get; set; }
	public string description	{ get; set; }
}


public class AchievementListItem : MonoBehaviour
{
	// tile widgets
	public SpriteText lblName;
	public SpriteText lblDescription;

	public void SetItemData(Achievement data)
	{
		lblName.Text = data.name;
		lblDescription.Text = data.description;
	}
}
