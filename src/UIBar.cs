using UnityEngine;
using UnityEngine.UI;

public class UIBar : MonoBehaviour {

    public float Max;
    public float Value;

    void Update()
    {
        GetComponent<Image>().fillAmount = Value / Max;
    }
}
