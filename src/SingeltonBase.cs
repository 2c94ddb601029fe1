/*
 * Instance searches the scene on every access and returns the first object with a T, or null.
 */
using UnityEngine;

public class SingeltonBase<T> : MonoBehaviour where T : MonoBehaviour
{
    public static T Instance => FindObjectOfType<T>();
}

public class SingletonForScripts<T> : SingeltonBase<T> where T : MonoBehaviour
{
}
