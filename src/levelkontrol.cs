/*
 * Drives a level-select screen. In Start it hides a loading image, reads forty PlayerPrefs
 * integers keyed "Level2" to "Level40" into the fields i2 to i40, and shows or hides the matching
 * GameObject l2 to l40 depending on whether each value equals 1. Public button handlers then
 * either return to the "MainMenu" scene, or show the loading image and load a scene named by the
 * level number, "1" to "40". Every GameObject field must be assigned in the Inspector, because
 * Start and the buttons call SetActive on them without any null check.
 */
using UnityEngine;

public class levelkontrol : MonoBehaviour {
	

	/// <summary>
	/// Hidden in Start. Each levelbuttonN activates it right before its scene load, so it is active
	/// when the scene change happens. menudonbutton does not touch it.
	/// </summary>
	public GameObject loadimage;
	/// <summary>
	/// l2 to l40 each belong to one level, numbered by their suffix. An object stays active unless
	/// that level's stored value is exactly 1. There is no l1, so level 1 has no object that Start
	/// toggles.
	/// </summary>
	public GameObject l2;
	public GameObject l3;
	public GameObject l4;
	public GameObject l5;
	public GameObject l6;
	public GameObject l7;
	public GameObject l8;
	public GameObject l9;
	public GameObject l10;
	public GameObject l11;
	public GameObject l12;
	public GameObject l13;
	public GameObject l14;
	public GameObject l15;
	public GameObject l16;
	public GameObject l17;
	public GameObject l18;
	public GameObject l19;
	public GameObject l20;
	public GameObject l21;
	public GameObject l22;
	public GameObject l23;
	public GameObject l24;
	public GameObject l25;
	public GameObject l26;
	public GameObject l27;
	public GameObject l28;
	public GameObject l29;
	public GameObject l30;
	public GameObject l31;
	public GameObject l32;
	public GameObject l33;
	public GameObject l34;
	public GameObject l35;
	public GameObject l36;
	public GameObject l37;
	public GameObject l38;
	public GameObject l39;
	public GameObject l40;

	/// <summary>
	/// i2 to i40 hold the values Start reads from PlayerPrefs. Although they are public, anything
	/// set in the Inspector is overwritten in Start before it is used.
	/// </summary>
	public int i2;
	public int i3;
	public int i4;
	public int i5;
	public int i6;
	public int i7;
	public int i8;
	public int i9;
	public int i10;
	public int i11;
	public int i12;
	public int i13;
	public int i14;
	public int i15;
	public int i16;
	public int i17;
	public int i18;
	public int i19;
	public int i20;
	public int i21;
	public int i22;
	public int i23;
	public int i24;
	public int i25;
	public int i26;
	public int i27;
	public int i28;
	public int i29;
	public int i30;
	public int i31;
	public int i32;
	public int i33;
	public int i34;
	public int i35;
	public int i36;
	public int i37;
	public int i38;
	public int i39;
	public int i40;



	// Use this for initialization
	void Start () {
	
		// Starts the screen with the loading image off, because the level buttons only ever turn
		// it on.
		loadimage.SetActive(false);

		// PlayerPrefs.GetInt returns 0 for a key that was never saved. On a fresh install every i
		// field is therefore 0, and every l object ends up active.
		i2= PlayerPrefs.GetInt("Level2");
		i3= PlayerPrefs.GetInt("Level3");
		i4= PlayerPrefs.GetInt("Level4");
		i5= PlayerPrefs.GetInt("Level5");
		i6= PlayerPrefs.GetInt("Level6");
		i7= PlayerPrefs.GetInt("Level7");
		i8= PlayerPrefs.GetInt("Level8");
		i9= PlayerPrefs.GetInt("Level9");
		i10= PlayerPrefs.GetInt("Level10");
		i11= PlayerPrefs.GetInt("Level11");
		i12= PlayerPrefs.GetInt("Level12");
		i13= PlayerPrefs.GetInt("Level13");
		i14= PlayerPrefs.GetInt("Level14");
		i15= PlayerPrefs.GetInt("Level15");
		i16= PlayerPrefs.GetInt("Level16");
		i17= PlayerPrefs.GetInt("Level17");
		i18= PlayerPrefs.GetInt("Level18");
		i19= PlayerPrefs.GetInt("Level19");
		i20= PlayerPrefs.GetInt("Level20");
		i21= PlayerPrefs.GetInt("Level21");
		i22= PlayerPrefs.GetInt("Level22");
		i23= PlayerPrefs.GetInt("Level23");
		i24= PlayerPrefs.GetInt("Level24");
		i25= PlayerPrefs.GetInt("Level25");
		i26= PlayerPrefs.GetInt("Level26");
		i27= PlayerPrefs.GetInt("Level27");
		i28= PlayerPrefs.GetInt("Level28");
		i29= PlayerPrefs.GetInt("Level29");
		i30= PlayerPrefs.GetInt("Level30");
		i31= PlayerPrefs.GetInt("Level31");
		i32= PlayerPrefs.GetInt("Level32");
		i33= PlayerPrefs.GetInt("Level33");
		i34= PlayerPrefs.GetInt("Level34");
		i35= PlayerPrefs.GetInt("Level35");
		i36= PlayerPrefs.GetInt("Level36");
		i37= PlayerPrefs.GetInt("Level37");
		i38= PlayerPrefs.GetInt("Level38");
		i39= PlayerPrefs.GetInt("Level39");
		i40= PlayerPrefs.GetInt("Level40");

		// Only the exact value 1 hides the object; 0, 2 or -1 all leave it active. Example: if
		// "Level5" was saved as 1, then i5 is 1 and l5 is set inactive; if the key is missing, i5
		// is 0 and l5 stays active.
		if (i2 == 1) {
			l2.SetActive (false);
		} else {
			l2.SetActive (true);
		}

		if (i3 == 1) {
			l3.SetActive (false);
		} else {
			l3.SetActive (true);
		}

		if (i4 == 1) {
			l4.SetActive (false);
		} else {
			l4.SetActive (true);
		}

		if (i5 == 1) {
			l5.SetActive (false);
		} else {
			l5.SetActive (true);
		}

		if (i6 == 1) {
			l6.SetActive (false);
		} else {
			l6.SetActive (true);
		}

		if (i7 == 1) {
			l7.SetActive (false);
		} else {
			l7.SetActive (true);
		}

		// Each block sets the object explicitly in both branches. The result therefore does not
		// depend on the object's starting active state in the scene.
		if (i8 == 1) {
			l8.SetActive (false);
		} else {
			l8.SetActive (true);
		} 

		if (i9 == 1) {
			l9.SetActive (false);
		} else {
			l9.SetActive (true);
		} 

		if (i10 == 1) {
			l10.SetActive (false);
		} else {
			l10.SetActive (true);
		} 

		if (i11 == 1) {
			l11.SetActive (false);
		} else {
			l11.SetActive (true);
		} 

		if (i12 == 1) {
			l12.SetActive (false);
		} else {
			l12.SetActive (true);
		} 

		if (i13 == 1) {
			l13.SetActive (false);
		} else {
			l13.SetActive (true);
		}

		if (i14 == 1) {
			l14.SetActive (false);
		} else {
			l14.SetActive (true);
		}

		if (i15 == 1) {
			l15.SetActive (false);
		} else {
			l15.SetActive (true);
		}

		if (i16 == 1) {
			l16.SetActive (false);
		} else {
			l16.SetActive (true);
		}

		if (i17 == 1) {
			l17.SetActive (false);
		} else {
			l17.SetActive (true);
		}

		if (i18 == 1) {
			l18.SetActive (false);
		} else {
			l18.SetActive (true);
		}

		if (i19 == 1) {
			l19.SetActive (false);
		} else {
			l19.SetActive (true);
		}

		if (i20 == 1) {
			l20.SetActive (false);
		} else {
			l20.SetActive (true);
		}

		if (i21 == 1) {
			l21.SetActive (false);
		} else {
			l21.SetActive (true);
		}

		if (i22 == 1) {
			l22.SetActive (false);
		} else {
			l22.SetActive (true);
		}

		if (i23 == 1) {
			l23.SetActive (false);
		} else {
			l23.SetActive (true);
		}

		if (i24 == 1) {
			l24.SetActive (false);
		} else {
			l24.SetActive (true);
		}

		if (i25 == 1) {
			l25.SetActive (false);
		} else {
			l25.SetActive (true);
		}

		if (i26 == 1) {
			l26.SetActive (false);
		} else {
			l26.SetActive (true);
		}

		if (i27 == 1) {
			l27.SetActive (false);
		} else {
			l27.SetActive (true);
		}

		if (i28 == 1) {
			l28.SetActive (false);
		} else {
			l28.SetActive (true);
		}

		if (i29 == 1) {
			l29.SetActive (false);
		} else {
			l29.SetActive (true);
		}

		if (i30 == 1) {
			l30.SetActive (false);
		} else {
			l30.SetActive (true);
		}

		if (i31 == 1) {
			l31.SetActive (false);
		} else {
			l31.SetActive (true);
		}

		if (i32 == 1) {
			l32.SetActive (false);
		} else {
			l32.SetActive (true);
		}

		if (i33 == 1) {
			l33.SetActive (false);
		} else {
			l33.SetActive (true);
		}

		if (i34 == 1) {
			l34.SetActive (false);
		} else {
			l34.SetActive (true);
		}

		if (i35 == 1) {
			l35.SetActive (false);
		} else {
			l35.SetActive (true);
		}

		if (i36 == 1) {
			l36.SetActive (false);
		} else {
			l36.SetActive (true);
		}

		if (i37 == 1) {
			l37.SetActive (false);
		} else {
			l37.SetActive (true);
		}

		if (i38 == 1) {
			l38.SetActive (false);
		} else {
			l38.SetActive (true);
		}

		if (i39 == 1) {
			l39.SetActive (false);
		} else {
			l39.SetActive (true);
		}

		// Last level of the mapping. Adding a level 41 needs another l/i field pair, another
		// GetInt with key "Level41", another block like this one, and another button method below.
		if (i40 == 1) {
			l40.SetActive (false);
		} else {
			l40.SetActive (true);
		}

  	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Loads the scene by name, so a scene called "MainMenu" must exist in the build settings. The
	/// loading image is not shown on this path.
	/// </summary>
	public void menudonbutton(){

		Application.LoadLevel ("MainMenu");
	}

	/// <summary>
	/// Loads scene "1". Start reads no saved value and toggles no object for this level, so level 1
	/// is handled differently from levels 2 to 40.
	/// </summary>
	public void levelbutton1(){
		
		// The image is switched on before LoadLevel is called, so the activation happens before
		// the scene change begins.
		loadimage.SetActive(true);
		Application.LoadLevel ("1");
	}

	/// <summary>
	/// From here on each levelbuttonN follows the same pattern: show the image, then load the scene
	/// whose name is N written as a string. Renaming a level scene means editing the string in its
	/// button method.
	/// </summary>
	public void levelbutton2(){

		loadimage.SetActive(true);
		Application.LoadLevel ("2");
	}

	public void levelbutton3(){
		
		loadimage.SetActive(true);
		Application.LoadLevel ("3");
	}

	public void levelbutton4(){
		
		loadimage.SetActive(true);
		Application.LoadLevel ("4");
	}

	public void levelbutton5(){
		
		loadimage.SetActive(true);
		Application.LoadLevel ("5");
	}

	public void levelbutton6(){
		
		loadimage.SetActive(true);
		Application.LoadLevel ("6");
	}

	public void levelbutton7(){
		
		loadimage.SetActive(true);
		Application.LoadLevel ("7");
	}

	public void levelbutton8(){
		
		loadimage.SetActive(true);
		Application.LoadLevel ("8");
	}

	public void levelbutton9(){
		
		loadimage.SetActive(true);
		Application.LoadLevel ("9");
	}

	public void levelbutton10(){
		
		loadimage.SetActive(true);
		Application.LoadLevel ("10");
	}

	public void levelbutton11(){
		
		loadimage.SetActive(true);
		Application.LoadLevel ("11");
	}

	public void levelbutton12(){
		
		loadimage.SetActive(true);
		Application.LoadLevel ("12");
	}

	public void levelbutton13(){
		
		loadimage.SetActive(true);
		Application.LoadLevel ("13");
	}

	public void levelbutton14(){
		
		loadimage.SetActive(true);
		Application.LoadLevel ("14");
	}

	public void levelbutton15(){
		
		loadimage.SetActive(true);
		Application.LoadLevel ("15");
	}

	public void levelbutton16(){
		
		loadimage.SetActive(true);
		Application.LoadLevel ("16");
	}

	public void levelbutton17(){
		
		loadimage.SetActive(true);
		Application.LoadLevel ("17");
	}
	
	public void levelbutton18(){
		
		loadimage.SetActive(true);
		Application.LoadLevel ("18");
	}

	public void levelbutton19(){
		
		loadimage.SetActive(true);
		Application.LoadLevel ("19");
	}

	public void levelbutton20(){
		
		loadimage.SetActive(true);
		Application.LoadLevel ("20");
	}

	public void levelbutton21(){
		
		loadimage.SetActive(true);
		Application.LoadLevel ("21");
	}

	public void levelbutton22(){
		
		loadimage.SetActive(true);
		Application.LoadLevel ("22");
	}

	public void levelbutton23(){
		
		loadimage.SetActive(true);
		Application.LoadLevel ("23");
	}

	public void levelbutton24(){
		
		loadimage.SetActive(true);
		Application.LoadLevel ("24");
	}

	public void levelbutton25(){
		
		loadimage.SetActive(true);
		Application.LoadLevel ("25");
	}

	public void levelbutton26(){
		
		loadimage.SetActive(true);
		Application.LoadLevel ("26");
	}

	public void levelbutton27(){
		
		loadimage.SetActive(true);
		Application.LoadLevel ("27");
	}

	public void levelbutton28(){
		
		loadimage.SetActive(true);
		Application.LoadLevel ("28");
	}

	public void levelbutton29(){
		
		loadimage.SetActive(true);
		Application.LoadLevel ("29");
	}

	public void levelbutton30(){
		
		loadimage.SetActive(true);
		Application.LoadLevel ("30");
	}

	public void levelbutton31(){
		
		loadimage.SetActive(true);
		Application.LoadLevel ("31");
	}

	public void levelbutton32(){
		
		loadimage.SetActive(true);
		Application.LoadLevel ("32");
	}

	public void levelbutton33(){
		
		loadimage.SetActive(true);
		Application.LoadLevel ("33");
	}

	public void levelbutton34(){
		
		loadimage.SetActive(true);
		Application.LoadLevel ("34");
	}

	public void levelbutton35(){
		
		loadimage.SetActive(true);
		Application.LoadLevel ("35");
	}

	public void levelbutton36(){
		
		loadimage.SetActive(true);
		Application.LoadLevel ("36");
	}

	public void levelbutton37(){
		
		loadimage.SetActive(true);
		Application.LoadLevel ("37");
	}

	public void levelbutton38(){
		
		loadimage.SetActive(true);
		Application.LoadLevel ("38");
	}

	public void levelbutton39(){
		
		loadimage.SetActive(true);
		Application.LoadLevel ("39");
	}

	/// <summary>
	/// Highest level button. It pairs with l40 and the "Level40" key read in Start, though nothing
	/// here checks that value before loading.
	/// </summary>
	public void levelbutton40(){
		
		loadimage.SetActive(true);
		// Scene "40" must exist in the build settings under exactly this name, as with every other
		// numbered scene above.
		Application.LoadLevel ("40");
	}
}
