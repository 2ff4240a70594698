using UnityEngine;

// Google Play Games, through Social.
public class GPSManager {

    public void ShowLeaderboard()
    {
        Social.ShowLeaderboardUI();
    }

    public void ShowAchivements()
    {
        Social.ShowAchievementsUI();
    }
}
