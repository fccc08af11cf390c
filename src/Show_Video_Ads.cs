/*
 * Plays a Unity Ads video from the free-gold button and rewards the player through
 * Upgrades_Shop.Add_Video_Gem only when the video finishes.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class Show_Video_Ads : MonoBehaviour
{
    public Button freeGold_Button;

    public GameObject freeGold_Object;

    public Upgrades_Shop upgrades_Shop_Script;

    public void ShowAd(string zone = "")
    {
        // The button and its object are hidden before the ad so they can't be pressed again;
        // nothing in this class shows them again, even when no ad is ready.
        freeGold_Button.enabled = false;
        freeGold_Object.SetActive(false);

        // An empty zone is turned into null, which selects the default placement.
        if (string.Equals(zone, string.Empty))
        {
            zone = null;
        }

        ShowOptions options = new ShowOptions();
        options.resultCallback = AdCallbackhandler;
        if (Advertisement.IsReady(zone))
        {
            Advertisement.Show(zone, options);
        }
    }

    void AdCallbackhandler(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                // Skipped and failed results give no reward.
                upgrades_Shop_Script.Add_Video_Gem();
                break;

            case ShowResult.Skipped:
                break;

            case ShowResult.Failed:

                freeGold_Button.enabled = false;

                freeGold_Object.SetActive(false);

                break;
        }
    }
}
