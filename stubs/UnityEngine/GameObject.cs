// Stand-in for the Unity engine's GameObject: AddComponent creates the component and sends it Awake, as the engine does.
using System.Reflection;

namespace UnityEngine;

public class GameObject
{
    /// <summary>
    /// The name is ignored; Unity stores it.
    /// </summary>
    public GameObject(string name)
    {
    }

    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        var component = new T();
        typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
        return component;
    }
}
