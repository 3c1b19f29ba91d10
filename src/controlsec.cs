/*
 * At start, shows or hides the button object and sets the static InputControl.kontrolsec flag to
 * match MobileControl.
 */
using UnityEngine;
using UnityEngine.UI;

public class controlsec : MonoBehaviour
{
    public bool MobileControl;
    /// <summary>
    /// Start calls SetActive on this in both branches, so it must be assigned.
    /// </summary>
    public GameObject Butonlar;
    void Start()
    {
        if (MobileControl)
        {
            Butonlar.SetActive(true);
            InputControl.kontrolsec = true;
        }
        else
        {
            Butonlar.SetActive(false);
            InputControl.kontrolsec = false;
        }

    }

    void Update()
    {
    }
}
