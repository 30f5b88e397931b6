/*
 * Loads the Lvl2 scene as soon as this object is clicked.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

[System.Serializable]
public class Move_Lvl2 : MonoBehaviour {

	public virtual void OnMouseDown () {			
		SceneManager.LoadScene("Lvl2");							
	}
}
