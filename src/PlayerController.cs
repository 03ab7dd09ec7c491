/*
 * Moves the character up at the gravity rate while the left mouse button is held, and down
 * otherwise. Game speed rises through the global time scale until a "die" trigger freezes it and
 * shows the game-over panel; "score" triggers raise the displayed count.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class PlayerController : UnityEngine.MonoBehaviour
{
    public float gravity;
    public bool isJump;
    public int score;
    public Text score_ui;
    public float Speed;
    public bool isDie;
    public GameObject GameOver_UI;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        CharacterController characterController = (CharacterController)base.gameObject.GetComponent(typeof(CharacterController));
        score_ui.text = string.Empty + score;
        // The flag is read before this frame's mouse input, so a press or release takes effect on
        // the next frame.
        if (!isJump)
        {
            characterController.Move(Vector3.up * -gravity * Time.deltaTime);
        }

        if (isJump)
        {
            characterController.Move(Vector3.up * gravity * Time.deltaTime);
        }

        if (Input.GetMouseButtonDown(0))
        {
            isJump = true;
        }

        if (Input.GetMouseButtonUp(0))
        {
            isJump = false;
        }

        if (!isDie)
        {
            // Time.deltaTime is itself scaled, so this growth speeds up as timeScale rises.
            Time.timeScale = Time.timeScale + Speed * Time.deltaTime;
        }
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.tag == "die")
        {
            Time.timeScale = 0f;
            GameOver_UI.SetActive(true);
            isDie = true;
        }

        if (other.tag == "score")
        {
            ++score;
        }
    }
}
