using UnityEngine;

public class Unit {

    public int id;
    public string Name;
    public int Energy;
    public Sprite Icon;

    public Unit(int id, string name, int energy)
    {
        this.id = id;
        Name = name;
        Energy = energy;
        Icon = Resources.Load<Sprite>("Units/" + id);
    }
}
