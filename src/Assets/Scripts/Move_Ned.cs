/*
 * Clicking this object queues one backward step for Move1D through its shared static request.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

[System.Serializable]
public class Move_Ned : MonoBehaviour {

	public virtual void OnMouseDown () {
		Move1D.Ned();						
	}

}
