/*
 * Quits when the left mouse button goes down anywhere, once fireRate seconds have passed since
 * Start; earlier presses are ignored, not queued.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

[System.Serializable]
public class Touch_anywhere_Escape : MonoBehaviour {

	public int fireRate = 1;
	private float nextFire;
	
	public virtual void Start()
	{
		nextFire = Time.time + fireRate;						
	}

    public virtual void Update ()
	{								
		if(Input.GetMouseButtonDown(0)){
			if (Time.time > nextFire) {
				Application.Quit();
		   		Debug.Break();																		     		
			}		
		}		
	}
}
