/*
 * Builds the achievements screen as a scroll list with one row per achievement. Each row uses the
 * unlocked or locked prefab depending on whether GCManager reports that achievement as earned.
 * Start fills two index-aligned lists of text keys and then runs the base start. OnEnable rebuilds
 * the list each time the panel is enabled, once the base flag isStartEventComplete is set, and
 * passes each row its localized name and description. After filling the list it selects the first
 * row and, if the panel manager reports its panel active, deactivates it.
 */
using UnityEngine;
using System.Xml.Serialization;
using System.Collections.Generic;

public class AchievementsPanel : GUIBasePanel
{
	// panel controls
	public SpriteText title;
	public UIScrollList achievementsScrollList;

	// children prefabs
	public GameObject pfbAchievementListItemNo;
	/// <summary>
	/// Row prefab for an earned achievement; pfbAchievementListItemNo is used for every other row.
	/// </summary>
	public GameObject pfbAchievementListItemYes;

	// achievement names
	List<string> achievementNames;

	// achievement descriptions
	List<string> achievementDescriptions;

	protected override void OnEnable()
	{
		base.OnEnable();
		if (isStartEventComplete)
		{
			GuiConstantsPanel.instance.ShowBackButton("MainMenuPanel");

			title.Text = "ACHIEVEMENTS";

			// clear old list
			achievementsScrollList.ClearList(true);

		    // populate list
		    UIListItemContainer item;
		    // A single Achievement object is refilled on every pass and handed to each row in
		    // turn.
		    Achievement srcData = new Achievement();
		    for (int i = 0; i < achievementNames.Count; ++i)
		    {
				// Achievement ids are 1-based: list index 0, "ACHIEVE_INTUITION", is checked as id
				// 1, and index 23 as id 24.
				if (GCManager.instance.HasAchievement(i + 1))
				{
					item = achievementsScrollList.CreateItem (pfbAchievementListItemYes);
				}
				else
				{
			        item = achievementsScrollList.CreateItem(pfbAchievementListItemNo);
		        }

		        item.Data = i + 1;

		        // get list item script & pass through data
		        AchievementListItem aList = item.transform.Find("Manager").GetComponent<AchievementListItem>();

		        // pass through achievement data - the item will fill out the rest of the view
				srcData.name = TextManager.GetText(achievementNames[i]);
				// Descriptions are read at the same index as names, so both lists must keep the
				// same length and order.
				srcData.description = TextManager.GetText(achievementDescriptions[i]);

		        aList.SetItemData(srcData);
		    }
			srcData = null;
			// select the first item
			achievementsScrollList.SetSelectedItem(0);

			// hide the action panel
			if (PanelMgrPelnorix.instance && PanelMgrPelnorix.instance.IsPanelActive())
			{
				PanelMgrPelnorix.instance.SetPanelActive(false, true);
			}
		}
	}

	protected override void Start()
	{
		// Entry i in both lists maps to achievement id i + 1, so inserting or reordering keys
		// changes which earned flag each row shows.
		achievementNames = new List<string>()
		{
			"ACHIEVE_INTUITION",
			"ACHIEVE_MY_WAY",
			"ACHIEVE_REALLY_MY_WAY",
			"ACHIEVE_DEDUCTIVE_REASONING",
			"ACHIEVE_PERSEVERANCE",
			"ACHIEVE_SUPER_PERSEVERANCE",
			"ACHIEVE_CHAMPION",
			"ACHIEVE_HELPING_HAND",
			"ACHIEVE_CREATOR",
			"ACHIEVE_SUPER_CREATOR",
			"ACHIEVE_BUILDER",
			"ACHIEVE_SUPER_BUILDER",
			"ACHIEVE_CHAMPION_BUILDER",
			"ACHIEVE_COWBOY_BUILDER",
			"ACHIEVE_MUST_DO_BUILDER",
			"ACHIEVE_PEOPLES_FRIEND",
			"ACHIEVE_PEOPLES_FAVOURITE",
			"ACHIEVE_UNSTOPPABLE",
			"ACHIEVE_SUPER_UNSTOPPABLE",
			"ACHIEVE_INVINCIBLE",
			"ACHIEVE_TASKMASTER",
			"ACHIEVE_HARD_TASKMASTER",
			"ACHIEVE_SUPER_HARD_TASKMASTER",
			"ACHIEVE_THANKS_FOR_LOOKING"
		};
		achievementDescriptions = new List<string>()
		{
			"ACHIEVE_DESC_INTUITION",
			"ACHIEVE_DESC_MY_WAY",
			"ACHIEVE_DESC_REALLY_MY_WAY",
			"ACHIEVE_DESC_DEDUCTIVE_REASONING",
			"ACHIEVE_DESC_PERSEVERANCE",
			"ACHIEVE_DESC_SUPER_PERSEVERANCE",
			"ACHIEVE_DESC_CHAMPION",
			"ACHIEVE_DESC_HELPING_HAND",
			"ACHIEVE_DESC_CREATOR",
			"ACHIEVE_DESC_SUPER_CREATOR",
			"ACHIEVE_DESC_BUILDER",
			"ACHIEVE_DESC_SUPER_BUILDER",
			"ACHIEVE_DESC_CHAMPION_BUILDER",
			"ACHIEVE_DESC_COWBOY_BUILDER",
			"ACHIEVE_DESC_MUST_DO_BUILDER",
			"ACHIEVE_DESC_PEOPLES_FRIEND",
			"ACHIEVE_DESC_PEOPLES_FAVOURITE",
			"ACHIEVE_DESC_UNSTOPPABLE",
			"ACHIEVE_DESC_SUPER_UNSTOPPABLE",
			"ACHIEVE_DESC_INVINCIBLE",
			"ACHIEVE_DESC_TASKMASTER",
			"ACHIEVE_DESC_HARD_TASKMASTER",
			"ACHIEVE_DESC_SUPER_HARD_TASKMASTER",
			"ACHIEVE_DESC_THANKS_FOR_LOOKING"
		};

		base.Start();
	}
}
