/*
 * Shows one unit in a team list: its icon, name and energy, plus a bar of its troop count against
 * the upgrade threshold for its current level, taken from UIManager arrays. Clicks are forwarded
 * to the owning ListControl, which calls setActive to tint the background. setList must run before
 * any click, since OnClickHandle dereferences list.
 */
using UnityEngine;
using UnityEngine.UI;

public class ListItemControl : MonoBehaviour {

    public int Level{get; private set;}

    public Image Icon;
    public Image Back;
    public Image EnergyBack;
    public Text Name;
    public Text Energy;

    public UIBar Bar;

    public Unit unit;

    public ListControl list;

    public bool active;
    

    // Use this for initialization
    protected void Start ()
    {
        GetComponent<Button>().onClick.AddListener(OnClickHandle);
    }

    public void setList(ListControl l)
    {
        list = l;
    }

    public void setData(Unit u)
    {
        unit = u;

        Icon.sprite = unit.Icon;
        Name.text = unit.Name;
        Energy.text = unit.Energy.ToString(); 

        updateData();
    }

    public void updateData()
    {
        // The level is stored as a float and truncated here; it also indexes TroopsUpgradeArray
        // below.
        Level = (int)UIManager.i.TroopsLevelArray[unit.id];

        // The bar is hidden only when both level and count are zero. Example: level 0 with count 3
        // still shows it, with Max from TroopsUpgradeArray[0] and Value 3.
        if (Level == 0 && UIManager.i.TroopsUnitArray[unit.id] == 0)
        {
            Bar.gameObject.SetActive(false);
            Energy.gameObject.SetActive(false);
            EnergyBack.gameObject.SetActive(false);
        }
        else
        {
            Bar.gameObject.SetActive(true);
            Energy.gameObject.SetActive(true);
            EnergyBack.gameObject.SetActive(true);
            Bar.Max = UIManager.i.TroopsUpgradeArray[Level];
            Bar.Value = UIManager.i.TroopsUnitArray[unit.id];
        }
    }

    void OnClickHandle()
    {
        // Units with id above 12 ignore clicks and are never selected.
        if (unit.id > 12) return;
        list.onUnitClick(this);
    }

    public void setActive(bool b)
    {
        // ListControl.onUnitClick reads this flag to choose between selecting and deselecting.
        active = b;
        if (b)
        {
            Back.GetComponent<Image>().color = new Color32(255, 196, 0, 255);
        }
        else
        {
            Back.GetComponent<Image>().color = new Color32(0, 179, 255, 255);
        }

    }
}
