/*
 * Quits on a click once fireRate seconds have passed since Start; Debug.Break pauses the editor,
 * where Application.Quit is ignored. OnGUI shows its label while synligt is 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

[System.Serializable]
public class ExitButton : MonoBehaviour {

	public int synligt;
	public int fireRate = 1;
	private float nextFire;
	
	public virtual void Start()
	{
		nextFire = Time.time + fireRate;						
	}
	
	public virtual void OnGUI () {		
		if (synligt == 1) {
            GUILayout.Label("Exiting.. demostudio.example");
        }
	}	

	public virtual void OnMouseDown () {
		if (Time.time > nextFire) {
			Application.Quit();
       		Debug.Break();
		}		
	}
}
