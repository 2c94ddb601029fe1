/*
 * Builds a scene by hand and replays each argument as a step, then logs the active menus, the
 * active characters and each star fill to two decimals. Menus start inactive, so ShowMenu's
 * SetActive(true) changes their state and fires OnEnable.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

// Scene is static, so clearing it stops objects from an earlier run in the same process, as in the
// tests, from being found again.
GameObject.Scene.Clear();
var ads = new GameObject("Ads");
ads.AddComponent<Canvas>();
ads.AddComponent<TapdaqManager>();
ads.AddComponent<AdsManager>();
new GameObject("Tap").AddComponent<AudioSource>();
var references = new GameObject("MenuReferences").AddComponent<MenuReferences>();
references.OnScreenPlayer = new Transform();
references.OnScreenPlayerPositonMainMenu = new Transform();
references.Characters = new[] { new GameObject("Boy"), new GameObject("Girl") };
var ui = new GameObject("UIManager").AddComponent<UIManager>();
ui.Menus = "MainMenu Coins Setting CharacterSelection LevelSelection".Split(' ').Select(name => new GameObject(name)).ToArray();
foreach (var menu in ui.Menus) menu.SetActive(false);
ui.Menus[0].AddComponent<MainMenu>();
var stars = ui.Menus[4].AddComponent<LevelSelectionMenuStarManager>();
stars.BrightStarsForAllLevels = new[] { new Image(), new Image(), new Image(), new Image() };
// Makes one object per enum value, named for example "PlayButton", so that a step "Play" finds it
// below.
foreach (var button in Enum.GetValues<Variables.MainMenuButtons>())
    new GameObject(button + "Button").AddComponent<OnClickEvents>().buttonName = button;

ui.ShowMenu("MainMenu", true);
foreach (var step in args)
{
    // Digit i sets level i's star count, so "3210" gives levels 0 to 3 the counts 3, 2, 1, 0. More
    // than 20 digits overflow the array.
    if (step.All(char.IsDigit))
        for (int i = 0; i < step.Length; i++) UserPrefs.LevelsStars[i] = step[i] - '0';
    else if (GameObject.Find(step + "Button") is GameObject button)
        button.GetComponent<OnClickEvents>().OnPointerDown(new PointerEventData());
    else
        ui.ShowMenu(step, true);
    Debug.Log($"{step}: {Shown(ui.Menus)}; {Shown(references.Characters)}; "
        + string.Join(" ", stars.BrightStarsForAllLevels.Select(star => $"{star.fillAmount:0.00}")));
}

string Shown(GameObject[] objects) => string.Join(",", objects.Where(o => o.activeSelf).Select(o => o.name));
