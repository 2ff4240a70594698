using UnityEngine;
using UnityEngine.UI;

public class TeamScreen : MonoBehaviour {

    public ListControl ListSelected;
    public ListControl ListWarriors;
    public GameObject InfoPanel;

    void Start()
    {
        GameObject.Find("BackButton").GetComponent<Button>().onClick.AddListener(back);
        hideInfo();
    }

    void back()
    {
        ListSelected.setTeam();
        UIManager.i.showMain();
    }

    public void selectUnit(bool selected, ListItemControl item)
    {
        InfoPanel.GetComponent<Text>().text = item.unit.Name;
        InfoPanel.SetActive(true);
    }

    public void hideInfo()
    {
        InfoPanel.SetActive(false);
    }
}
