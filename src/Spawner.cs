using System;
using UnityEngine;

[Serializable]
public class Spawner : UnityEngine.MonoBehaviour
{
    public GameObject kaktus;

    public virtual void Start()
    {
        // Integer Range excludes its maximum, so both delays are always 1 second. Renaming spawn
        // breaks this string lookup.
        InvokeRepeating("spawn", UnityEngine.Random.Range(1, 2), UnityEngine.Random.Range(1, 2));
    }

    public virtual void Update()
    {
    }

    public virtual void spawn()
    {
        float num;
        // Yields -3, -2, -1 or 0.
        num = (float)UnityEngine.Random.Range(-3, 1);
        Vector3 position = base.transform.position;
        float num2;
        num2 = num;
        position.y = num2;
        Vector3 vector3 = position;
        Vector3 vector;
        vector = vector3;
        base.transform.position = vector;
        UnityEngine.Object.Instantiate(kaktus, base.transform.position, base.transform.rotation);
    }
}
