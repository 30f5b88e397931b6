/*
 * Tints the object's material white at Start and loads the Lvl1 scene on any click, with no delay,
 * setting synligt so OnGUI shows a loading label.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

[System.Serializable]
public class Lvl1Button : MonoBehaviour {

	public int synligt;

	public virtual void Start () {
		GetComponent<Renderer>().material.color = Color.white;
	}

	public virtual void OnGUI () {		
		if (synligt == 1) {
            GUILayout.Label("Loading.. demostudio.example");
        }
	}		
	
	public virtual void OnMouseDown () {
		SceneManager.LoadScene("Lvl1");		
		synligt = 1;
        OnGUI();   
	}
}
