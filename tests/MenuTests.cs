/*
 * Checks the example's hand-built scenes with xUnit: a comment row is fed ages paired with the
 * wording expected in its name label, plus fallbacks for an empty name and comment, and the
 * achievements panel's title, back button, action panel, rows and selection are checked before and
 * after id 16 is earned while it is hidden.
 */
using Xunit;

public class MenuTests
{
	[Fact]
	public void CommentRowShowsNameAgeAndComment()
	{
		CommentListItem row = Program.BuildCommentRow();
		var ages = new (float, string)[]
		{
			(30.0f, "1 minute"), (150.0f, "2 minutes"), (3600.0f, "1 hour"), (7200.0f, "2 hours"),
			(86400.0f, "1 day"), (259200.0f, "3 days"), (2592000.0f, "1 month"), (15552000.0f, "6 months"),
			(31104000.0f, "1 year"), (93312000.0f, "3 years"), (-30.0f, "1 minute"),
		};
		foreach (var (age, ago) in ages)
		{
			row.SetItemData(new Comment("Ann", age, "Hi"));
			Assert.Equal("Ann (" + ago + " ago)", row.lblName.Text);
		}

		row.SetItemData(new Comment("", 7200.0f, ""));
		Assert.Equal("User Name (2 hours ago)", row.lblName.Text);
		Assert.Equal("A comment.", row.lblComment.Text);
	}

	[Fact]
	public void AchievementsPanelListsEarnedAndUnearnedRows()
	{
		AchievementsPanel panel = Program.BuildAchievementsScene(1, 7, 24);
		UIScrollList list = panel.achievementsScrollList;

		Assert.Equal("ACHIEVEMENTS", panel.title.Text);
		Assert.Equal("MainMenuPanel", GuiConstantsPanel.instance.backPanelName);
		Assert.True(GuiConstantsPanel.instance.backButton.activeSelf);
		Assert.False(PanelMgrPelnorix.instance.IsPanelActive());
		Assert.Equal(24, list.Count);
		Assert.Same(list.GetItem(0), list.SelectedItem);
		// Rows follow ids 1 to 24, so index 6 holds id 7, earned and built from the Yes prefab.
		Assert.Equal("7 AchievementListItemYes Champion: Earn Champion.", Row(list, 6));
		Assert.Equal("16 AchievementListItemNo People's Friend: Earn People's Friend.", Row(list, 15));

		// shown again, the rows are rebuilt with the new one earned
		panel.gameObject.SetActive(false);
		GCManager.instance.earnedAchievements.Add(16);
		panel.gameObject.SetActive(true);
		// Still 24, so showing again must replace the rows rather than append to them.
		Assert.Equal(24, list.Count);
		Assert.Equal("16 AchievementListItemYes People's Friend: Earn People's Friend.", Row(list, 15));
	}

	static string Row(UIScrollList list, int index)
	{
		UIListItemContainer row = list.GetItem(index);
		AchievementListItem item = row.transform.Find("Manager").GetComponent<AchievementListItem>();
		// A copy keeps its prefab's name, which tells Yes rows from No rows.
		return row.Data + " " + row.gameObject.name + " " + item.lblName.Text + ": " + item.lblDescription.Text;
	}
}
