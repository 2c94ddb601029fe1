/*
 * When enabled, fills each level's star image to match its saved star count, animating toward
 * about a third, two thirds or full; when disabled, it hides a large ad.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class LevelSelectionMenuStarManager : MonoBehaviour
{
    public Image[] BrightStarsForAllLevels;

    float OneStarValue = 0.34f;
    float TwoStarValue = 0.668f;
    float ThreeStarValue = 1f;

    void OnEnable()
    {
        ApplyStarValues();
    }

    void ApplyStarValues()
    {
        if (BrightStarsForAllLevels != null)
        {
            for (int i = 0; i < BrightStarsForAllLevels.Length; i++)
            {
                // Image i reads LevelsStars[i], so the saved array needs at least as many entries
                // as there are images; counts other than 0 to 3 leave the image untouched.
                if (UserPrefs.LevelsStars[i] == 0)
                    BrightStarsForAllLevels[i].fillAmount = 0;
                else if (UserPrefs.LevelsStars[i] == 1)
                    StartCoroutine(FillStarBars(OneStarValue, i));
                else if (UserPrefs.LevelsStars[i] == 2)
                    StartCoroutine(FillStarBars(TwoStarValue, i));
                else if (UserPrefs.LevelsStars[i] == 3)
                    StartCoroutine(FillStarBars(ThreeStarValue, i));
            }
        }
    }


    IEnumerator FillStarBars(float limit, int index)
    {
        while (BrightStarsForAllLevels[index].fillAmount <= limit)
        {
            // Each step closes a Time.deltaTime*2 share of the remaining gap, e.g. from 0 toward
            // 0.34 with deltaTime 0.02 it rises by 0.0136.
            BrightStarsForAllLevels[index].fillAmount = Mathf.Lerp(BrightStarsForAllLevels[index].fillAmount, limit, Time.deltaTime * 2);
            yield return new WaitForSeconds(0.01f);
        }
    }

    private void OnDisable()
    {
        SingeltonBase<AdsManager>.Instance.HideLargeCP();

    }
}
