/*
 * Clicking this object queues one forward step for Move1D through its shared static request.
 */
using UnityEngine;

[System.Serializable]
public class Move_up : MonoBehaviour {

	public virtual void OnMouseDown () {
		Move1D.Up();						
	}

}
