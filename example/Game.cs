// Plays the Unity engine's part in a console.
using System;
using System.Linq;
using UnityEngine;

public class Game
{
    public static void Main()
    {
        PlayerController player = null;
        LevelLoader loader = null;
        QuitButton quitButton = null;
        // LoadLevel clears all components before calling this, so each load rebuilds the scene and
        // repoints player, loader and quitButton for the command loop.
        Application.load = level =>
        {
            GameObject gameOver = new(loader = new LevelLoader { level = level }, quitButton = new QuitButton()) { activeSelf = false };
            GameObject kaktus = new(new kaktussss { Speed = 4, lifetime = 3 }) { tag = "die", activeSelf = false };
            new GameObject(new Spawner { kaktus = kaktus }).transform.position = new Vector3(6, 0, 0);
            new GameObject(new CharacterController(), player = new PlayerController { gravity = 3, Speed = 0.01f, score_ui = new UnityEngine.UI.Text(), GameOver_UI = gameOver });
        };
        Application.LoadLevel("game");
        for (string line; !Application.hasQuit && (line = Console.ReadLine()) != null;)
        {
            // Or-ed flags last until the next Frame clears them, so "down" then "30" shows the
            // press to the first of those frames only.
            Input.pressed |= line == "down";
            Input.released |= line == "up";
            // Non-numeric lines leave n at 0 and run no frame; "30" runs 30 frames of 1/60 s.
            int.TryParse(line, out int n);
            while (n-- > 0)
            {
                UnityEngine.Object.Frame(1f / 60);
            }

            if (line.StartsWith("hit "))
            {
                // "hit die" hands the player a trigger on a bare object tagged "die", the text
                // after the prefix.
                player.OnTriggerEnter(new Collider { gameObject = new GameObject { tag = line[4..] } });
            }

            if (line == "restart")
            {
                loader.onload();
            }

            if (line == "quit")
            {
                quitButton.quit();
            }

            // Active cactus positions follow, one x,y pair each.
            Console.WriteLine($"score {player.score_ui.text} height {player.transform.position.y:0.00} time {Time.timeScale:0.000} game over {player.GameOver_UI.activeSelf} kaktus" + string.Concat(UnityEngine.Object.all.OfType<kaktussss>().Where(k => k.gameObject.activeSelf).Select(k => $" {k.transform.position.x:0.0},{k.transform.position.y:0.0}")));
        }
    }
}
