/*
 * Unpauses when the first touch begins on this GUITexture. It restores a time scale of 1,
 * activates the five assigned objects, plays the pause object's audio and hides the pause screen.
 */
using System;
using UnityEngine;

[Serializable]
public class resume : MonoBehaviour
{
	public GameObject bullet;

	public GameObject image;

	public GameObject uiobj;

	public GameObject joystick;

	public GameObject scope;

	public GameObject pausescreen;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (Input.touchCount > 0)
		{
			Touch touch = Input.touches[0];
			if (touch.phase == TouchPhase.Began && this.guiTexture.HitTest(touch.position))
			{
				Time.timeScale = 1f;
				joystick.active = true;
				scope.active = true;
				uiobj.active = true;
				bullet.active = true;
				image.active = true;
				// Find returns only active objects, so "pause" must be active here or the next
				// line throws.
				GameObject pauseobj = GameObject.Find("pause");
				pause pausescript = (pause)pauseobj.GetComponent(typeof(pause));
				pausescript.audio.Play();
				pausescreen.transform.active = false;
			}
		}
	}

	public virtual void Main()
	{
	}
}
