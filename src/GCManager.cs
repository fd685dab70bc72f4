using UnityEngine;
using System.Collections.Generic;

public class GCManager : MonoBehaviour
{
	public static GCManager instance;

	// 1-based ids of the achievements the player has earned
	public List<int> earnedAchievements = new List<int>();

	void Awake()
	{
		instance = this;
	}

	public bool HasAchievement(int id)
	{
		return earnedAchievements.Contains(id);
	}
}
