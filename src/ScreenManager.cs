using UnityEngine;

public class ScreenManager : MonoBehaviour {

    public static ScreenManager i;

    public GameObject Main;
    public GameObject Loader;
    public GameObject Team;

    void Awake()
    {
        i = this;
        show(Main);
    }

    public void show(GameObject screen)
    {
        Main.SetActive(Main == screen);
        Loader.SetActive(Loader == screen);
        Team.SetActive(Team == screen);
    }
}
