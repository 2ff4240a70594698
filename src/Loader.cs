/*
 * In Awake, creates the screen and game manager prefabs only when their static instances are
 * missing, so reloading the scene makes no duplicates.
 */
using UnityEngine;

public class Loader : MonoBehaviour {

    public GameObject gameManager;
    public GameObject screenManager;

    void Awake()
    {
        if (ScreenManager.i == null)
        {
            Instantiate(screenManager);
        }
        if (UIManager.i == null)
        {
            Instantiate(gameManager);
        }
    }
}
