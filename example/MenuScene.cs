using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

// The engine's part: the menu scene, its prefabs, frames and taps.
public static class MenuScene {

    static void Main()
    {
        Build();
        do
        {
            MonoBehaviour.RunFrame(0.1f);
            Print();
        }
        while (Tap(Console.ReadLine()));
    }

    public static void Build()
    {
        Loader loader = new GameObject("Loader").AddComponent<Loader>();
        loader.screenManager = new GameObject("Screens", Screens);
        loader.gameManager = new GameObject("GameManager", () => new GameObject("GameManager").AddComponent<UIManager>().gameObject);
    }

    static GameObject Screens()
    {
        GameObject root = new GameObject("Screens");
        ScreenManager screens = root.AddComponent<ScreenManager>();
        screens.Main = Child("MainScreen", root, "BattleButton", "LeaderboardButton", "AchivementButton", "TeamButton", "VKButton");
        screens.Main.AddComponent<MainScreen>();
        screens.Loader = Child("LoaderScreen", root, "LoaderButton");
        screens.Loader.AddComponent<LoaderScreen>();
        Child("Spinner", screens.Loader).AddComponent<LoaderAnimation>();
        screens.Team = Child("TeamScreen", root, "BackButton");
        TeamScreen team = screens.Team.AddComponent<TeamScreen>();
        team.InfoPanel = Child("InfoPanel", screens.Team);
        team.InfoPanel.AddComponent<Text>();
        foreach (bool selected in new[] { true, false })
        {
            ListControl list = Child("List", screens.Team).AddComponent<ListControl>();
            list.SelectedList = selected;
            list.ContentPanel = list.gameObject;
            list.ListItemPrefab = new GameObject("Item", Item);
        }
        return root;
    }

    static GameObject Item()
    {
        GameObject root = new GameObject("Item");
        root.AddComponent<Button>();
        ListItemControl item = root.AddComponent<ListItemControl>();
        item.Back = root.AddComponent<Image>();
        item.Icon = Child("Icon", root).AddComponent<Image>();
        item.Name = Child("Name", root).AddComponent<Text>();
        item.EnergyBack = Child("EnergyBack", root).AddComponent<Image>();
        item.Energy = Child("Energy", root).AddComponent<Text>();
        item.Bar = Child("Bar", root).AddComponent<UIBar>();
        item.Bar.gameObject.AddComponent<Image>();
        return root;
    }

    // A child of parent, with a button child of each name.
    static GameObject Child(string name, GameObject parent, params string[] buttons)
    {
        GameObject child = new GameObject(name);
        child.transform.SetParent(parent.transform);
        foreach (string button in buttons)
        {
            Child(button, child).AddComponent<Button>();
        }
        return child;
    }

    // Taps the n-th active button of a name ("Item 3"), or drags a list.
    public static bool Tap(string line)
    {
        if (line == null) return false;
        string[] words = line.Split(' ');
        int n = words.Length > 1 ? int.Parse(words[1]) : 1;
        bool drag = line == "drag";
        List<GameObject> found = GameObject.Scene.FindAll(g => g.activeInHierarchy && (drag ? g.GetComponent<IBeginDragHandler>() != null : g.name == words[0] && g.GetComponent<Button>() != null));
        if (found.Count < n) Console.WriteLine("no active " + line);
        else if (drag) found[n - 1].GetComponent<IBeginDragHandler>().OnBeginDrag(new PointerEventData());
        else found[n - 1].GetComponent<Button>().onClick.Invoke();
        return true;
    }

    // Prints the active objects with text, image colour, bar fill and rotation.
    static void Print()
    {
        foreach (GameObject g in GameObject.Scene)
        {
            if (!g.activeInHierarchy) continue;
            string line = g.name;
            if (g.GetComponent<Text>() is Text text) line += " \"" + text.text + "\"";
            if (g.GetComponent<Image>() is Image image) line += " " + image.color;
            if (g.GetComponent<UIBar>() != null) line += " fill " + g.GetComponent<Image>().fillAmount;
            if (g.GetComponent<LoaderAnimation>() != null) line += " angle " + g.transform.eulerAngles.z;
            Console.WriteLine(line);
        }
    }
}
