using UnityEngine;
using UnityEngine.UI;

public class mainmanager : MonoBehaviour
{
    public Text boardtxt;
    public string[] texts;
    public GameObject arow;
    public GameObject scene2;

    /// <summary>
    /// Switches to the assembly view.
    /// </summary>
    public void scene2_true()
    {
        scene2.SetActive(true);
    }
}
