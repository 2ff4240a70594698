/*
 * Fills a scrolling UI list with one item per unit in TroopData.Units. When SelectedList is set it
 * keeps the units whose id is in UIManager.i.Team, otherwise the rest. It then registers itself
 * with TeamScreen in the matching slot. Item clicks come back here, so at most one item in this
 * list is highlighted and TeamScreen is told which unit to show. setTeam writes the list order
 * back into the team array.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class ListControl : MonoBehaviour, IBeginDragHandler
{
    public bool SelectedList;
    public GameObject ContentPanel;
    public GameObject ListItemPrefab;
    public Sprite[] UnitImages;

    public ArrayList Units;

    private ArrayList Icons;
    private TeamScreen TeamManager;

	// Use this for initialization
	void Start ()
    {
        // buildList reads UIManager.i.Team, so UIManager must exist before this Start runs.
        buildList();
        TeamManager = ScreenManager.i.Team.GetComponent<TeamScreen>();
        // Puts this list in the slot for its role, so TeamScreen can reach both the selected list
        // and the warriors list.
        if (SelectedList)
        {
            TeamManager.ListSelected = this.GetComponent<ListControl>();
        }
        else
        {
            TeamManager.ListWarriors = this.GetComponent<ListControl>();
        }    
	}

    void buildList()
    {
        Icons = new ArrayList();
        
        foreach (Unit un in TroopData.Units)
        {
            // Example: with Team {2, 5}, the unit with id 5 goes only into the selected list and
            // id 3 only into the other, so each unit appears in exactly one of the two lists.
            if (SelectedList)
            {
                if (!checkTeam(un.id))
                {
                    continue;
                }
            }
            else
            {
                if (checkTeam(un.id))
                {
                    continue;
                }
            } 

            GameObject item = Instantiate(ListItemPrefab);
            ListItemControl itemControl = item.GetComponent<ListItemControl>();
            itemControl.setData(un);
            itemControl.setList(this.GetComponent<ListControl>());
            Icons.Add(itemControl);
            // SetParent keeps world scale by default and so changes localScale under a scaled
            // canvas; resetting it to one gives the prefab's own size.
            item.transform.SetParent(ContentPanel.transform);
            item.transform.localScale = Vector3.one;
         }
    }

    bool checkTeam(int id)
    {
        float[] Team = UIManager.i.Team;
        for (int i = 0; i < Team.Length; i++)
        {
            // Team holds ids as floats, so they are truncated to int before being compared.
            if ((int)Team[i] == id)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Overwrites Team from slot 0 in list order; slots past the item count keep their old ids, and
    /// Team needs at least as many slots as there are items.
    /// </summary>
    internal void setTeam()
    {
        int index = 0;
        foreach (ListItemControl unit in Icons)
        {
            UIManager.i.Team[index] = unit.unit.id;
            index++;
        }
    }

    public void onUnitClick(ListItemControl item)
    {
        // An inactive item clears every other highlight first and is then selected; clicking the
        // active item unselects it and hides the info panel.
        if (!item.active)
        {
            deselectAll();
            item.setActive(true);
            TeamManager.selectUnit(SelectedList, item);
        }
        else
        {
            item.setActive(false);
            TeamManager.hideInfo();
        }
    }
    private void deselectAll()
    {
        foreach (ListItemControl item in Icons)
        {
            item.setActive(false);
        }
    }
    public void updateData()
    {
        foreach(ListItemControl item in Icons)
        {
            item.updateData();
        }
    }

    /// <summary>
    /// Starting a scroll drag hides the unit info.
    /// </summary>
    public void OnBeginDrag(PointerEventData data)
    {
        TeamManager.hideInfo();
    }
}
