/*
 * Opens and closes the menus in Menus by name, and a name that matches no menu opens nothing.
 */
using System;
using UnityEngine;

public class UIManager : MonoBehaviour
{
    public static UIManager instance;
    public bool isGameplay;
    public GameObject[] Menus;

    void Awake()
    {
        instance = this;
    }

    public void ShowMenu(string menuName, bool closeOthers)
    {
        foreach (GameObject menu in Menus)
            if (closeOthers && menu.name != menuName)
                menu.SetActive(false);
        Array.Find(Menus, menu => menu.name == menuName)?.SetActive(true);
    }

    public void CloseMenu(string menuName)
    {
        Array.Find(Menus, menu => menu.name == menuName)?.SetActive(false);
    }

    public void CharacterSelection()
    {
        // Other open menus, such as Coins, stay visible, because only MainMenu is closed.
        ShowMenu("CharacterSelection", false);
        CloseMenu("MainMenu");
    }

    public void PlayButtonClick()
    {
        ShowMenu("LevelSelection", false);
        CloseMenu("MainMenu");
    }
}
