/*
 * Closes the running application when its quit method is invoked.
 */
using System;
using UnityEngine;

[Serializable]
public class QuitButton : UnityEngine.MonoBehaviour
{
    public virtual void quit()
    {
        Application.Quit();
    }
}
