// Stand-in for the Unity engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public struct Vector3(float x, float y, float z)
{
    public float x = x, y = y, z = z;
    public static Vector3 up => new(0, 1, 0);
    public static Vector3 right => new(1, 0, 0);
    public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
}

public struct Quaternion;

public enum Space
{
    World
}

public class Transform
{
    public Vector3 position;
    public Quaternion rotation;

    public void Translate(Vector3 translation, Space relativeTo) => position += translation;
}

public static class Time
{
    public static float timeScale = 1f, deltaTime;
}

public static class Input
{
    public static bool pressed, released;

    /// <summary>
    /// The button argument is ignored: every call reports the pressed flag the console driver sets,
    /// while Unity reports the given mouse button.
    /// </summary>
    public static bool GetMouseButtonDown(int button) => pressed;

    public static bool GetMouseButtonUp(int button) => released;
}

public static class Application
{
    public static Action<string> load;
    public static bool hasQuit;

    public static void LoadLevel(string name)
    {
        Object.all.Clear();
        load(name);
    }

    /// <summary>
    /// Only sets a flag the console loop checks; Unity's Quit closes the running player.
    /// </summary>
    public static void Quit() => hasQuit = true;
}

public static class Random
{
    public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
}

public class WaitForSeconds(float seconds)
{
    public float seconds = seconds;
}

public class Object
{
    public static List<Component> all = [];

    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        => new(original.components.Select(c => (Component)c.MemberwiseClone()).ToArray()) { tag = original.tag, transform = { position = position } };

    /// <summary>
    /// Components are removed at once here, while Unity destroys objects at the end of the current
    /// frame.
    /// </summary>
    public static void Destroy(GameObject obj) => all.RemoveAll(c => c.gameObject == obj);

    public static void Frame(float seconds)
    {
        Time.deltaTime = seconds * Time.timeScale;
        foreach (MonoBehaviour b in all.OfType<MonoBehaviour>().Where(b => b.gameObject.activeSelf).ToArray())
        {
            if (!b.started)
            {
                b.started = true;
                b.routine = b.GetType().GetMethod("Start")?.Invoke(b, null) as IEnumerator;
            }

            b.GetType().GetMethod("Update")?.Invoke(b, null);
            if ((b.wait -= Time.deltaTime) <= 0 && b.routine?.MoveNext() == true)
            {
                b.wait = ((WaitForSeconds)b.routine.Current).seconds;
            }

            if (b.invoke != null && (b.next -= Time.deltaTime) <= 0)
            {
                b.next += b.rate;
                b.GetType().GetMethod(b.invoke).Invoke(b, null);
            }
        }

        Input.pressed = Input.released = false;
    }
}

public class GameObject : Object
{
    public string tag;
    public bool activeSelf = true;
    public Transform transform = new();
    public Component[] components;

    public GameObject(params Component[] components)
    {
        this.components = components;
        foreach (Component c in components)
        {
            c.gameObject = this;
            all.Add(c);
        }
    }

    public void SetActive(bool value) => activeSelf = value;

    public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public string tag => gameObject.tag;
}

public class Collider : Component;

public class CharacterController : Collider
{
    public void Move(Vector3 motion) => transform.Translate(motion, Space.World);
}

public class MonoBehaviour : Component
{
    public bool started;
    public IEnumerator routine;
    public float wait, next, rate;
    public string invoke;

    public void InvokeRepeating(string methodName, float time, float repeatRate)
        => (invoke, next, rate) = (methodName, time, repeatRate);
}
