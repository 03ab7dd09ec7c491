/*
 * Reloads the named scene after resetting the global time scale to normal.
 */
using System;
using UnityEngine;

[Serializable]
public class LevelLoader : UnityEngine.MonoBehaviour
{
    public string level;

    public virtual void onload()
    {
        Time.timeScale = 1f;
        Application.LoadLevel(level);
    }
}
