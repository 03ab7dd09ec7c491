/*
 * Each second, moves to a random whole-number height from -3 to 0 and spawns a copy of the kaktus
 * prefab there.
 */
using System;
using UnityEngine;

[Serializable]
public class Spawner : UnityEngine.MonoBehaviour
{
    public GameObject kaktus;

    public virtual void Start()
    {
        // Integer Random.Range excludes its maximum, so both delays are one second.
        InvokeRepeating("spawn", UnityEngine.Random.Range(1, 2), UnityEngine.Random.Range(1, 2));
    }

    public virtual void Update()
    {
    }

    public virtual void spawn()
    {
        Vector3 position = base.transform.position;
        position.y = UnityEngine.Random.Range(-3, 1);
        base.transform.position = position;
        UnityEngine.Object.Instantiate(kaktus, base.transform.position, base.transform.rotation);
    }
}
