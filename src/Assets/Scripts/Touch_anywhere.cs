/*
 * Loads Lvl1 when the left mouse button goes down anywhere on screen, then sets synligt so OnGUI
 * shows a loading label.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

[System.Serializable]
public class Touch_anywhere : MonoBehaviour {

	public int synligt;
		
	public virtual void OnGUI () {		
		if (synligt == 1) {
            GUILayout.Label("Loading.. demostudio.example");
        }
	}	

    public virtual void Update ()
	{								
		if(Input.GetMouseButtonDown(0)){
			SceneManager.LoadScene("Lvl1");
			synligt = 1;
            OnGUI();     		
		}		
	}
}
