/*
 * Loads the Test_House scene when the object is clicked and sets synligt so OnGUI shows a loading
 * label.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

[System.Serializable]
public class TestHouseButton : MonoBehaviour {

	public int synligt;
	public int fireRate = 2;
	static public int maxhealth = 200;
	private float nextFire;
	
	public virtual void Start()
	{
		// Starting at time 3 with the default fireRate of 2, clicks count only after time 5.
		nextFire = Time.time + fireRate;
	}
	
	public virtual void OnGUI () {		
		if (synligt == 1) {
            GUILayout.Label("Loading.. demostudio.example");
        }
	}	

	public virtual void OnMouseDown () {	
		if (Time.time > nextFire) {
			SceneManager.LoadScene("Test_House");
			synligt = 1;
            OnGUI();   
		}	
	}
}
