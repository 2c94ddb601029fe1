/*
 * Each time the main menu is enabled, it shows a banner ad, places and swaps in the selected
 * character, and shows the coins menu; disabling hides the banner.
 */
using UnityEngine;

public class MainMenu : MonoBehaviour
{
    int count;
    void Start()
    {
    }

    void OnEnable()
    {
        // Random.Range with ints excludes the upper bound, so the order is 5 to 9.
        FindObjectOfType<TapdaqManager>().GetComponent<Canvas>().sortingOrder = Random.Range(5, 10);
        SingeltonBase<AdsManager>.Instance.ShowBannerAd();
        MenuReferences.instance.SetOnScreenPlayerPosition(MenuReferences.instance.OnScreenPlayerPositonMainMenu);
        MenuReferences.instance.ChangeCharacter(UserPrefs.SelectedPlayer);

        UIManager.instance.isGameplay = false;
        UIManager.instance.ShowMenu("Coins", false);

        // count is zero only on the first enable, so the small ad is skipped then and shown on
        // every later enable.
        if (count == 0)
        {
        }
        else
        {

            SingeltonBase<AdsManager>.Instance.ShowSmallCP();

        }
        count++;
    }

    void OnDisable()
    {
        SingletonForScripts<TapdaqManager>.Instance.HideBannerAd();
    }
}
