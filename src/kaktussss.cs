/*
 * Slides its object toward negative x at Speed world units per scaled second, and destroys it
 * after lifetime seconds.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class kaktussss : UnityEngine.MonoBehaviour
{
    public float Speed;
    public float lifetime;

    public virtual IEnumerator Start()
    {
        yield return new WaitForSeconds(lifetime);
        UnityEngine.Object.Destroy(base.gameObject);
    }

    public virtual void Update()
    {
        base.transform.Translate(Vector3.right * -Speed * Time.deltaTime, Space.World);
    }
}
