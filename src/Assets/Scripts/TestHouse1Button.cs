/*
 * Loads the Test_House1 scene when the object is clicked and sets synligt so OnGUI shows a loading
 * label.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

[System.Serializable]
public class TestHouse1Button : MonoBehaviour {

	public int synligt;
	public int fireRate = 1;
	private float nextFire;
	
	public virtual void Start()
	{
		// Starting at time 3 with fireRate 1, clicks are ignored until Time.time passes 4.
		nextFire = Time.time + fireRate;						
	}
	
	public virtual void OnGUI () {		
		if (synligt == 1) {
            GUILayout.Label("Loading.. demostudio.example");
        }
	}	

	public virtual void OnMouseDown () {	
		if (Time.time > nextFire) {
			SceneManager.LoadScene("Test_House1");
			synligt = 1;
            OnGUI();   
		}	
	}
}
