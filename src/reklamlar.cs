/*
 * Creates an AdmobVNTIS_Interstitial when the scene starts and calls showInterstitial on it.
 */
using UnityEngine;

public class reklamlar : MonoBehaviour
{

    public AdmobVNTIS_Interstitial AI;
    void Start()
    {
        

        AI = new AdmobVNTIS_Interstitial();
        AI.showInterstitial();
    }
}
