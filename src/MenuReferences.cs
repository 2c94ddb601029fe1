/*
 * Holds the player transforms and the characters behind a static instance set in Awake.
 * ChangeCharacter activates only the character at index, so an out-of-range index hides them all.
 */
using UnityEngine;

public class MenuReferences : MonoBehaviour
{
    public static MenuReferences instance;
    public Transform OnScreenPlayer, OnScreenPlayerPositonMainMenu;
    public GameObject[] Characters;

    void Awake()
    {
        instance = this;
    }

    public void SetOnScreenPlayerPosition(Transform target)
    {
        OnScreenPlayer.position = target.position;
    }

    public void ChangeCharacter(int index)
    {
        for (int i = 0; i < Characters.Length; i++)
            Characters[i].SetActive(i == index);
    }
}
