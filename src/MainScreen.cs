/*
 * At start, finds each main menu button by its scene object name and connects it to a UIManager
 * handler or a GPSManager call.
 */
using UnityEngine;
using UnityEngine.UI;

public class MainScreen : MonoBehaviour {

    Button Battle;
    Button Leaderboard;
    Button Achivement;
    Button Team;
    Button VK;

	// Use this for initialization
	void Start () 
    {
        // GameObject.Find returns null when no active object has this name, and GetComponent then
        // throws, so scene object names must match these strings.
        Battle = GameObject.Find("BattleButton").GetComponent<Button>();
        // The handlers are taken from UIManager.i at this point, so the manager must be created
        // before this Start runs.
        Battle.onClick.AddListener(UIManager.i.showLoader);

        Leaderboard = GameObject.Find("LeaderboardButton").GetComponent<Button>();
        Leaderboard.onClick.AddListener(UIManager.i.GPSManager.ShowLeaderboard);

        Achivement = GameObject.Find("AchivementButton").GetComponent<Button>();
        Achivement.onClick.AddListener(UIManager.i.GPSManager.ShowAchivements);

        Team = GameObject.Find("TeamButton").GetComponent<Button>();
        Team.onClick.AddListener(UIManager.i.showTeam);

        VK = GameObject.Find("VKButton").GetComponent<Button>();
        VK.onClick.AddListener(UIManager.i.showVK);

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
