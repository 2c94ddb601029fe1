// Stand-ins, not rebuilt: the ad network, printing what it shows or hides, and Unity's called members.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public class AdsManager : MonoBehaviour
{
    public void ShowBannerAd() => Debug.Log("Ad: banner shown");
    public void ShowSmallCP() => Debug.Log("Ad: small CP shown");
    public void HideLargeCP() => Debug.Log("Ad: large CP hidden");
}

public class TapdaqManager : MonoBehaviour { public void HideBannerAd() => Debug.Log("Ad: banner hidden"); }

namespace UnityEngine
{
    public class GameObject
    {
        public static List<GameObject> Scene = new();
        List<MonoBehaviour> components = new();
        public string name;
        public bool activeSelf = true;

        public GameObject(string name) { this.name = name; Scene.Add(this); }
        /// <summary>
        /// Inactive objects match too, unlike Unity's Find.
        /// </summary>
        public static GameObject Find(string name) => Scene.Find(o => o.name == name);
        public T GetComponent<T>() where T : MonoBehaviour => components.Find(c => c is T) as T;

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            // Awake runs even when the object is inactive, unlike Unity, which waits for
            // activation.
            component.Call("Awake");
            if (activeSelf) component.Call("OnEnable");
            return component;
        }

        public void SetActive(bool value)
        {
            if (value == activeSelf) return;
            activeSelf = value;
            foreach (var component in components) component.Call(value ? "OnEnable" : "OnDisable");
        }
    }

    public class MonoBehaviour
    {
        public GameObject gameObject;

        /// <summary>
        /// Only non-public methods declared on the type itself run, unlike Unity, which also calls
        /// public ones.
        /// </summary>
        internal void Call(string method) => GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
        public T GetComponent<T>() where T : MonoBehaviour => gameObject.GetComponent<T>();
        public static T FindObjectOfType<T>() where T : MonoBehaviour => GameObject.Scene.Find(o => o.GetComponent<T>() != null)?.GetComponent<T>();

        /// <summary>
        /// Runs the routine at once and ignores yielded waits, unlike Unity, which resumes it frame
        /// by frame.
        /// </summary>
        public void StartCoroutine(System.Collections.IEnumerator routine) { for (int frame = 0; frame < 300 && routine.MoveNext(); frame++) { } }
    }

    public class Canvas : MonoBehaviour { public int sortingOrder; }
    public class AudioSource : MonoBehaviour { public void Play() => Debug.Log("Sound: " + gameObject.name); }
    public class Transform { public Vector3 position; }
    public struct Vector3 { public float x, y, z; }
    public record WaitForSeconds(float seconds);
    public static class Random { public static int Range(int min, int max) => System.Random.Shared.Next(min, max); }
    public static class Mathf { public static float Lerp(float a, float b, float t) => a + (b - a) * t; }
    public static class Time { public static float deltaTime = 0.02f; }
    public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
    public static class Application { public static void OpenURL(string url) => Debug.Log("Opening " + url); }
}

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour { public float fillAmount; }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData { }
    public interface IPointerDownHandler { void OnPointerDown(PointerEventData eventData); }
}
