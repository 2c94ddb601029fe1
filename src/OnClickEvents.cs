/*
 * Plays a tap sound when pressed, then acts on the button's configured enum value: opens character
 * selection, starts play, opens an external page, or swaps the main menu for settings.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class OnClickEvents : MonoBehaviour, IPointerDownHandler
{
    public Variables.MainMenuButtons buttonName;

    private void Start()
    {

    }

    /// <summary>
    /// Fires on press rather than release; EnvironmentSelection and any unlisted value only play
    /// the sound.
    /// </summary>
    public void OnPointerDown(PointerEventData eventData)
    {
        GlobalAudioPlayer.PlaySFX("Tap");

        if (buttonName.Equals(Variables.MainMenuButtons.CharacterSelection))
        {
            Debug.Log("Character Selection");
            UIManager.instance.CharacterSelection();
        }
        else if (buttonName.Equals(Variables.MainMenuButtons.EnvironmentSelection))
        {
        }
        else if (buttonName.Equals(Variables.MainMenuButtons.Play))
        {
            UIManager.instance.PlayButtonClick();
        }
        else if (buttonName.Equals(Variables.MainMenuButtons.Facebook))
        {
            Application.OpenURL("https://www.facebook.com/examplestudio/");
        }
        else if (buttonName.Equals(Variables.MainMenuButtons.Twitter))
        {
            Application.OpenURL("https://twitter.com/examplestudio");
        }
        else if (buttonName.Equals(Variables.MainMenuButtons.Settings))
        {
           
            // Settings is shown before MainMenu is closed, so one of the two menus is always open
            // during the swap.
            UIManager.instance.ShowMenu("Setting", false);
            UIManager.instance.CloseMenu("MainMenu");
        }
        else if (buttonName.Equals(Variables.MainMenuButtons.RateUs))
        {
            // The market scheme opens the store listing and depends on a store app on the device
            // handling that scheme.
            Application.OpenURL("market://details?id=com.example.app");
        }
    }
}
