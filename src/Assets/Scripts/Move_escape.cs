/*
 * Clicking logs a line and sets Move1D's exit flag, so an active Move1D quits on its next Update.
 */
using UnityEngine;

[System.Serializable]
public class Move_escape : MonoBehaviour {

	public virtual void OnMouseDown () {
		Debug.Log("tryk");
		Move1D.Escape();							
	}

}
