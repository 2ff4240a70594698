/*
 * At start, connects the scene's LoaderButton to UIManager.i.startGame, so UIManager must already
 * exist by then.
 */
using UnityEngine;
using UnityEngine.UI;

public class LoaderScreen : MonoBehaviour {

    Button LoaderButton;

    void Start()
    {
        LoaderButton = GameObject.Find("LoaderButton").GetComponent<Button>();
        LoaderButton.onClick.AddListener(UIManager.i.startGame);
    }
	// Update is called once per frame
	void Update () 
    {
	}
}
