/*
 * Loads the Test_NMS scene when the object is clicked and sets synligt so OnGUI shows a loading
 * label.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

[System.Serializable]
public class TestNmsButton : MonoBehaviour {

	public int synligt;
	public int fireRate = 1;
	static public int maxhealth = 200;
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
			SceneManager.LoadScene("Test_NMS");  
			synligt = 1;
            OnGUI();   
		}	
	}
}
