/*
 * Stands in for the engine's scene setup: creates objects by hand, wires the labels, list and row
 * prefabs the menu scripts read, and sends Start itself, then prints a comment row for several
 * ages and the achievements list before and after one more id is earned. The managers, whose Awake
 * sets a static instance when AddComponent runs it, are added before the panel starts.
 */
using System;
using UnityEngine;

// The start: does the engine's part and prints what the screen shows.
public static class Program
{
	public static void Main()
	{
		CommentListItem comment = BuildCommentRow();
		// Ages run from minutes to over a year, plus a negative one, which the tests expect to
		// read as 1 minute.
		foreach (float age in new float[] { 300.0f, 7200.0f, 259200.0f, 3000000.0f, 40000000.0f, -30.0f })
		{
			PrintComment(comment, new Comment("Ann", age, "Nice level!"));
		}
		// An empty name and comment; the tests expect User Name and A comment in their place.
		PrintComment(comment, new Comment("", 600.0f, ""));

		AchievementsPanel panel = BuildAchievementsScene(1, 7, 24);
		PrintAchievements(panel);
		// hide the panel, earn one more & show it again
		panel.gameObject.SetActive(false);
		GCManager.instance.earnedAchievements.Add(12);
		// SetActive sends OnEnable only on the change from hidden to shown, so the panel's
		// OnEnable runs again after id 12 is added.
		panel.gameObject.SetActive(true);
		PrintAchievements(panel);
	}

	public static CommentListItem BuildCommentRow()
	{
		GameObject tile = new GameObject("CommentListItem");
		CommentListItem row = tile.AddComponent<CommentListItem>();
		row.lblName = Label(tile);
		row.lblDate = Label(tile);
		row.lblComment = Label(tile);
		// No engine loop runs, so Start is sent by hand once the labels are set.
		tile.SendMessage("Start");
		return row;
	}

	public static AchievementsPanel BuildAchievementsScene(params int[] earned)
	{
		new GameObject("GCManager").AddComponent<GCManager>().earnedAchievements.AddRange(earned);
		GuiConstantsPanel constants = new GameObject("GuiConstantsPanel").AddComponent<GuiConstantsPanel>();
		constants.backButton = new GameObject("BackButton");
		// The back button starts hidden and the action panel shown, the opposite of what the tests
		// expect after the panel's Start.
		constants.backButton.SetActive(false);
		new GameObject("PanelMgrPelnorix").AddComponent<PanelMgrPelnorix>().actionPanel = new GameObject("ActionPanel");

		GameObject root = new GameObject("AchievementsPanel");
		AchievementsPanel panel = root.AddComponent<AchievementsPanel>();
		panel.title = Label(root);
		panel.achievementsScrollList = root.AddComponent<UIScrollList>();
		panel.pfbAchievementListItemNo = RowPrefab("AchievementListItemNo");
		panel.pfbAchievementListItemYes = RowPrefab("AchievementListItemYes");
		root.SendMessage("Start");
		return panel;
	}

	// the row container & its child Manager with the row script and two labels
	static GameObject RowPrefab(string name)
	{
		GameObject prefab = new GameObject(name);
		prefab.AddComponent<UIListItemContainer>();
		GameObject manager = new GameObject("Manager");
		// Manager sits under the prefab so every copy's row script is found with Find("Manager").
		manager.transform.SetParent(prefab.transform);
		AchievementListItem item = manager.AddComponent<AchievementListItem>();
		item.lblName = Label(manager);
		item.lblDescription = Label(manager);
		return prefab;
	}

	static SpriteText Label(GameObject parent)
	{
		GameObject label = new GameObject("Label");
		label.transform.SetParent(parent.transform);
		return label.AddComponent<SpriteText>();
	}

	static void PrintComment(CommentListItem row, Comment comment)
	{
		row.SetItemData(comment);
		Console.WriteLine(row.lblName.Text + ": " + row.lblComment.Text);
	}

	static void PrintAchievements(AchievementsPanel panel)
	{
		Console.WriteLine("\n" + panel.title.Text + " (back to " + GuiConstantsPanel.instance.backPanelName
			+ ", action panel " + (PanelMgrPelnorix.instance.IsPanelActive() ? "shown" : "hidden") + ")");
		UIScrollList list = panel.achievementsScrollList;
		for (int i = 0; i < list.Count; ++i)
		{
			UIListItemContainer row = list.GetItem(i);
			AchievementListItem item = row.transform.Find("Manager").GetComponent<AchievementListItem>();
			Console.WriteLine((row == list.SelectedItem ? "> " : "  ") + row.Data.ToString().PadLeft(2)
				+ (row.gameObject.name.EndsWith("Yes") ? " [earned] " : " [      ] ") + item.lblName.Text + ": " + item.lblDescription.Text);
		}
	}
}
