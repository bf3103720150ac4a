/*
 * Reloads the current scene when the first touch begins on this object's GUITexture.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class restart : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// Only touches[0] is tested, so a second finger on the button goes unnoticed while another
		// finger is down.
		if (Input.touchCount > 0)
		{
			Touch touch = Input.touches[0];
			if (touch.phase == TouchPhase.Began && this.guiTexture.HitTest(touch.position))
				StartCoroutine_Auto(press());
		}
	}

	public virtual IEnumerator press()
	{
		// Width and height insets are set to -8 for 0.2 seconds as press feedback and then reset
		// to 0 before the reload.
		Rect pixelInset = this.guiTexture.pixelInset;
		pixelInset.width = -8f;
		this.guiTexture.pixelInset = pixelInset;
		Rect pixelInset2 = this.guiTexture.pixelInset;
		pixelInset2.height = -8f;
		this.guiTexture.pixelInset = pixelInset2;
		yield return new WaitForSeconds(0.2f);
		Rect pixelInset3 = this.guiTexture.pixelInset;
		pixelInset3.width = 0f;
		this.guiTexture.pixelInset = pixelInset3;
		Rect pixelInset4 = this.guiTexture.pixelInset;
		pixelInset4.height = 0f;
		this.guiTexture.pixelInset = pixelInset4;
		Application.LoadLevel(Application.loadedLevel);
	}

	public virtual void Main()
	{
	}
}
