/*
 * Runs one timed level in which a countdown, a hit counter measured against a target, and player
 * health decide between a win and a fail state. That state is kept in the static oyunkontrol: 0
 * means playing, 1 won and 2 failed. Start resets the state and hides both end menus. Update
 * refreshes the HUD texts every frame, applies the state through win and fail, and counts time
 * down only while the level is being played. win shows the win menu once and writes a PlayerPrefs
 * key for the next numbered level. mapbutton toggles the map camera and menudon loads the MainMenu
 * scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class oyunmanager : MonoBehaviour
{
    public string levelname;
    /// <summary>
    /// Static, so the count is shared by every instance; Start sets it to zero and Update compares
    /// it with vurmasayisi.
    /// </summary>
    public static int genelvurma;
    /// <summary>
    /// Game state: 0 while playing, 1 after a win, 2 after a fail. It is static and reset to 0 in
    /// Start.
    /// </summary>
    public static int oyunkontrol;
    public int vurmasayisi;
    /// <summary>
    /// Guards win and fail so the end menu is shown only once, whichever state is reached first.
    /// </summary>
    bool tekkontrol = false;
    public GameObject mapcamera;
    public GameObject kontroltuslari;
    public GameObject winmenu;
    public GameObject failmenu;
    public bool minimapcontrol;
    public Text can;
    public Text bulletkactane;
    public Text vurmatex;
    public Text toplamvurmatex;
    public Text zamantex;
    /// <summary>
    /// Remaining time in seconds. It is lowered by Time.deltaTime only while oyunkontrol is 0 and
    /// is clamped at 0.
    /// </summary>
    public float zaman;
    void Start()
    {
        // The scene name is later matched against "1" to "39" in win to choose which key to
        // unlock.
        levelname = Application.loadedLevelName;
        winmenu.SetActive(false);
        failmenu.SetActive(false);
        kontroltuslari.SetActive(true);
        minimapcontrol = false;
        mapcamera.SetActive(false);
        genelvurma = 0;
        tekkontrol= false;
        oyunkontrol = 0;
        Debug.Log("start içi" +oyunkontrol);
    }
    void Update()
    {
        // Health at or below zero forces the fail state while playing.
        if(FPSPlayer.cankac <= 0 && oyunkontrol == 0)
        {
            oyunkontrol = 2;
        }
        // The cast truncates the float, so 59.98 seconds left shows as 59.
        zamantex.text = "" + (int)zaman;
        vurmatex.text =  " / " + genelvurma;
        toplamvurmatex.text = "" + vurmasayisi;
        bulletkactane.text = "" + WeaponBehavior.bullet1;
        can.text = "" + (int)FPSPlayer.cankac;
        // Applies the flag set by mapbutton on every frame, so the camera follows the toggle on
        // the next Update.
        if(minimapcontrol ==false)
        {
            mapcamera.SetActive(false);
        }
        else
        {
            mapcamera.SetActive(true);
        }
        // A time-out fails the level only while it is still being played, so a win or fail that is
        // already set is not overwritten.
        if(zaman<= 0)
        {
            zaman = 0f;
            if (oyunkontrol == 0)
            {
                oyunkontrol = 2;
            }
        }
        // If time runs out and the hit target is reached in the same frame, the final check sets
        // win, and the time-out above keeps it on the next frame.
        if(oyunkontrol==1)
        {
            win();
        }
        if(oyunkontrol==2)
        {
            fail();
        }
        // The countdown comes after the state dispatch, so the timer freezes from the frame on
        // which a win or fail is set.
        if (oyunkontrol == 0)
        {
            zaman -= Time.deltaTime;
        }
        
        // This check runs last, so the win menu appears on the following frame. With vurmasayisi
        // at 0 it is true at once, and the first Update sets a win.
        if (genelvurma  >= vurmasayisi)
        {
            
            oyunkontrol = 1;
        }
    }
    void fail()
    {
        

        // Both conditions are needed: tekkontrol keeps the menu from reopening every frame, and
        // the state check keeps it hidden if the state has changed.
        if (tekkontrol == false && oyunkontrol ==2)
        {
            tekkontrol = true;
            Debug.Log("kaybettim");
            kontroltuslari.SetActive(false);
            failmenu.SetActive(true);
        }
        
    }
    void win()
    {
        if(tekkontrol == false && oyunkontrol ==1)
        {
            tekkontrol = true;
            Debug.Log("kazandim");
            kontroltuslari.SetActive(false);
            winmenu.SetActive(true);
        }
        // These checks sit outside the guard, so the key is rewritten on every frame while the
        // level is won. For example, scene "7" sets Level8 to 1, and scene names outside "1" to
        // "39" unlock nothing.
        if(levelname == "1")
        {
            PlayerPrefs.SetInt("Level2", 1);
        }
        if (levelname == "2")
        {
            PlayerPrefs.SetInt("Level3", 1);
        }
        if (levelname == "3")
        {
            PlayerPrefs.SetInt("Level4", 1);
        }
        if (levelname == "4")
        {
            PlayerPrefs.SetInt("Level5", 1);
        }
        if (levelname == "5")
        {
            PlayerPrefs.SetInt("Level6", 1);
        }
        if (levelname == "6")
        {
            PlayerPrefs.SetInt("Level7", 1);
        }
        if (levelname == "7")
        {
            PlayerPrefs.SetInt("Level8", 1);
        }
        if (levelname == "8")
        {
            PlayerPrefs.SetInt("Level9", 1);
        }
        if (levelname == "9")
        {
            PlayerPrefs.SetInt("Level10", 1);
        }
        if (levelname == "10")
        {
            PlayerPrefs.SetInt("Level11", 1);
        }
        if (levelname == "11")
        {
            PlayerPrefs.SetInt("Level12", 1);
        }
        if (levelname == "12")
        {
            PlayerPrefs.SetInt("Level13", 1);
        }
        if (levelname == "13")
        {
            PlayerPrefs.SetInt("Level14", 1);
        }
        if (levelname == "14")
        {
            PlayerPrefs.SetInt("Level15", 1);
        }
        if (levelname == "15")
        {
            PlayerPrefs.SetInt("Level16", 1);
        }
        if (levelname == "16")
        {
            PlayerPrefs.SetInt("Level17", 1);
        }
        if (levelname == "17")
        {
            PlayerPrefs.SetInt("Level18", 1);
        }
        if (levelname == "18")
        {
            PlayerPrefs.SetInt("Level19", 1);
        }
        if (levelname == "19")
        {
            PlayerPrefs.SetInt("Level20", 1);
        }
        if (levelname == "20")
        {
            PlayerPrefs.SetInt("Level21", 1);
        }
        if (levelname == "21")
        {
            PlayerPrefs.SetInt("Level22", 1);
        }
        if (levelname == "22")
        {
            PlayerPrefs.SetInt("Level23", 1);
        }
        if (levelname == "23")
        {
            PlayerPrefs.SetInt("Level24", 1);
        }
        if (levelname == "24")
        {
            PlayerPrefs.SetInt("Level25", 1);
        }
        if (levelname == "25")
        {
            PlayerPrefs.SetInt("Level26", 1);
        }
        if (levelname == "26")
        {
            PlayerPrefs.SetInt("Level27", 1);
        }
        if (levelname == "27")
        {
            PlayerPrefs.SetInt("Level28", 1);
        }
        if (levelname == "28")
        {
            PlayerPrefs.SetInt("Level29", 1);
        }
        if (levelname == "29")
        {
            PlayerPrefs.SetInt("Level30", 1);
        }
        if (levelname == "30")
        {
            PlayerPrefs.SetInt("Level31", 1);
        }
        if (levelname == "31")
        {
            PlayerPrefs.SetInt("Level32", 1);
        }
        if (levelname == "32")
        {
            PlayerPrefs.SetInt("Level33", 1);
        }
        if (levelname == "33")
        {
            PlayerPrefs.SetInt("Level34", 1);
        }
        if (levelname == "34")
        {
            PlayerPrefs.SetInt("Level35", 1);
        }
        if (levelname == "35")
        {
            PlayerPrefs.SetInt("Level36", 1);
        }
        if (levelname == "36")
        {
            PlayerPrefs.SetInt("Level37", 1);
        }
        if (levelname == "37")
        {
            PlayerPrefs.SetInt("Level38", 1);
        }
        if (levelname == "38")
        {
            PlayerPrefs.SetInt("Level39", 1);
        }
        if (levelname == "39")
        {
            PlayerPrefs.SetInt("Level40", 1);
        }
    }
    /// <summary>
    /// Only flips minimapcontrol; Update shows or hides mapcamera based on it.
    /// </summary>
    public void mapbutton()
    {
        if (minimapcontrol == false)
        {
            minimapcontrol = true;
        }
        else
        {
            minimapcontrol = false;
        }
    }
    public void menudon()
    {
        // Loads the scene by name, so a scene called MainMenu must be included in the build.
        Application.LoadLevel("MainMenu");
    }
}
