/*
 * Reloads the current level when a touch begins on this object's GUI texture.
 */
using System;
using UnityEngine;

[Serializable]
public class TouchReloadLevel : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (Input.touchCount > 0)
		{
			Touch firstTouch = Input.touches[0];
			// Only the first touch is checked, and only in the frame its phase is Began.
			if (firstTouch.phase == TouchPhase.Began && this.guiTexture.HitTest(firstTouch.position))
				Application.LoadLevel(Application.loadedLevel);
		}
		
	}

	public virtual void Main()
	{
	}
}
